/*
 * Marks Extended as an alias of double; GetImplType reports that underlying type.
 */
using System;

namespace Borland.Delphi
{
	[TAlias(typeof(double))]
	public class Extended : TUniqueTypeModifier
	{
		static public Type GetImplType()
		{
			return typeof(double);
		}
	}
};
