/*
 * A class with only a parameterless, non-inlined constructor, adding no members to its base type.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl;

public class TAnsiCharSet : TUniqueTypeModifier
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public TAnsiCharSet()
	{
	}
}
