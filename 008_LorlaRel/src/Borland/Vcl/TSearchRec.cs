/*
 * A value type holding one file search result: time, size, attributes, name, excluded attributes,
 * search handle and raw find data. Its static constructor first runs the SysUtils class
 * constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl.Units;

namespace Borland.Vcl;

[StructLayout(LayoutKind.Auto)]
public struct TSearchRec
{
	public int Time;

	public long Size;

	public int Attr;

	public string Name;

	public int ExcludeAttr;

	public IntPtr FindHandle;

	public _WIN32_FIND_DATA FindData;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static TSearchRec()
	{
		RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
	}
}
