// Stand-in for the Delphi-style .NET runtime (not served by any registry): the COM/OLE DB records and callbacks
// that the library's interop declarations name: IDispatch, the OLE DB DBID and DBPARAMS records, the theme
// text-drawing callback and the dbExpress trace callback result.
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	/// <summary>An automation object, passed through to COM as it is.</summary>
	public interface IDispatch
	{
	}

	/// <summary>OLE DB identifier of a table, column or index: a GUID and/or a name or property id, as eKind says.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DBID
	{
		public Guid uGuid;
		public uint eKind;
		public IntPtr uName;
	}

	/// <summary>OLE DB command parameters: the data, the number of parameter sets and the accessor.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DBPARAMS
	{
		public IntPtr pData;
		public IntPtr cParamSets;
		public IntPtr hAccessor;
	}

	public delegate int DTT_CALLBACK_PROC(IntPtr hdc, [MarshalAs(UnmanagedType.LPWStr)] string pszText, int cchText, ref TRect prc, uint dwFlags, IntPtr lParam);

	/// <summary>What a dbExpress callback tells the driver to do.</summary>
	public enum CBRType
	{
		cbrUSEDEF,
		cbrCONTINUE,
		cbrABORT,
		cbrCHKINPUT,
		cbrYES,
		cbrNO,
		cbrPARTIAL,
		cbrSKIP,
		cbrRETRY
	}
}
