/*
 * Declares two field-only structs: one holds counts, maximum lengths and a _FILETIME for a
 * registry key, the other holds a data type and a size.
 */
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using Microsoft.Win32;

using Borland.Vcl.Units;

namespace Borland.Vcl {
	/// <summary>
	/// LayoutKind.Auto lets the runtime choose the order of these fields in memory.
	/// </summary>
	[StructLayout (LayoutKind.Auto, CharSet = CharSet.Ansi)]
	public struct TRegKeyInfo { 
		public uint NumSubKeys; 
		public uint MaxSubKeyLen; 
		public uint NumValues; 
		public uint MaxValueLen; 
		public uint MaxDataLen; 
		public _FILETIME FileTime;
	}

	[StructLayout (LayoutKind.Auto, CharSet = CharSet.Ansi)]
	public struct TRegDataInfo {
		public TRegDataType RegData;
		public uint DataSize;
	} 
	
} // .Borland.Vcl
