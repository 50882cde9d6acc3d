/*
 * Declares two plain data structs for passing to unmanaged code, where sequential layout keeps
 * each field at its written position: one holds four edge margins, the other a set of text drawing
 * options.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using sdk = Borland.Delphi;
using def = Borland.Vcl;
namespace Borland.Vcl
{
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
	/// <summary>
	/// Sequential layout means field order is the binary layout, so reordering these fields changes
	/// which margin each value lands in.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct _MARGINS {
    public Int32 cxLeftWidth ;
    public Int32 cxRightWidth ;
    public Int32 cyTopHeight ;
    public Int32 cyBottomHeight ;
}
}
namespace Borland.Vcl
{
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
	/// <summary>
	/// Order and types here fix the marshalled layout; inserting, removing or retyping a field
	/// shifts every later one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct DTTOPTS {
    public UInt32 dwSize ;
    public UInt32 dwFlags ;
    public UInt32 crText ;
    public UInt32 crBorder ;
    public UInt32 crShadow ;
    public Int32 iTextShadowType ;
    public Borland.Vcl.TPoint ptShadowOffset ;
    public Int32 iBorderSize ;
    public Int32 iFontPropId ;
    public Int32 iColorPropId ;
    public Int32 iStateId ;
    public Borland.Delphi.LongBool fApplyOverlay ;
    public Int32 iGlowSize ;
    public Borland.Vcl.DTT_CALLBACK_PROC pfnDrawTextCallback ;
    public IntPtr lParam ;
}
}
