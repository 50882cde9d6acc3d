/*
 * Declares COM interop interfaces for a 3D point, three printer kinds, a layer registry and a
 * scale control, so managed code can call objects that live on the COM side. Each interface is
 * ComImport, dual and dispatchable, and derives from IXBaseObject, so a call reaches the object
 * either through its vtable or through IDispatch using each member's DispId. The runtime maps
 * ComImport members to vtable slots in declaration order, after the base interface's slots, so
 * members and property accessors must keep their shown order. The interfaces meet in their
 * parameters: IXGIS_Scale.PrintRect takes an IXGIS_Printer, and IXGIS_RegistredLayers.CreateLayer
 * returns an IXGIS_LayerAbstract.
 */
namespace PrideRa
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  /// <summary>
  /// The Guid must equal the IID the COM object answers in QueryInterface, otherwise casting a COM
  /// object to this interface throws InvalidCastException.
  /// </summary>
  [ComImport]
  [Guid( "9C15A08A-02DC-4740-B587-0F2732908122" )]
  [TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
  public interface IXGIS_Point3D : IXBaseObject
  {

    /// <summary>
    /// TypeLibFunc 0x0040 is TypeLibFuncFlags.FHidden, which hides the member from type-library
    /// browsers but still lets it be called. The object handle travels as a 32-bit int.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 100000302 )]
    [TypeLibFunc( 0x0040 )]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own ) ;

    /// <summary>
    /// DispId 301 here and 0x12E (302) on Assign_ follow on from each other; late-bound callers
    /// pick the member by this number, not by its name.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 301 )]
    void Prepare(
      [In] double _x,
      [In] double _y,
      [In] double _z,
      [In] double _m ) ;

    /// <summary>
    /// The parameter is the class XGIS_Point3D rather than an interface, but it is marshaled as a
    /// COM interface pointer, so the caller passes a live COM object.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x12E )]
    void Assign_(
      [In, MarshalAs( UnmanagedType.Interface )] XGIS_Point3D _source ) ;
  }


  /// <summary>
  /// IXGIS_Printer, IXGIS_PrinterPDF and IXGIS_PrinterPreview declare the same members with the
  /// same DispIds (0x142 to 0x147) but have different Guids. They are unrelated C# types, so a PDF
  /// or preview printer is not accepted where IXGIS_Printer is the parameter type unless the object
  /// also implements IXGIS_Printer.
  /// </summary>
  [ComImport]
  [Guid( "6CF04E02-CCA1-4BB5-9757-52A1AADDB3A0" )]
  [TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
  public interface IXGIS_Printer : IXBaseObject
  {

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [TypeLibFunc( 0x0040 )]
    [DispId( 100000302 )]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own ) ;

    /// <summary>
    /// Abort, BeginDoc, EndDoc and NewPage take no arguments, so any state of the print job is held
    /// by the COM object between calls.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x142 )]
    void Abort() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x143 )]
    void BeginDoc() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x144 )]
    void EndDoc() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x145 )]
    void NewPage() ;

    /// <summary>
    /// Takes and returns plain ints, so any rounding of the converted size happens on the COM side
    /// and the caller receives a whole number.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x146 )]
    int TwipsToX(
      [In] int _size ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x147 )]
    int TwipsToY(
      [In] int _size ) ;
  }


  /// <summary>
  /// Its slots after IXBaseObject line up one for one with IXGIS_Printer, so reordering members in
  /// one interface but not the others changes which native method a call reaches.
  /// </summary>
  [ComImport]
  [Guid( "4DE012BC-8FA1-4AC3-A9DB-C2893E99D135" )]
  [TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
  public interface IXGIS_PrinterPDF : IXBaseObject
  {

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 100000302 )]
    [TypeLibFunc( 0x0040 )]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x142 )]
    void Abort() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x143 )]
    void BeginDoc() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x144 )]
    void EndDoc() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x145 )]
    void NewPage() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x146 )]
    int TwipsToX(
      [In] int _size ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x147 )]
    int TwipsToY(
      [In] int _size ) ;
  }


  /// <summary>
  /// Same layout as IXGIS_Printer, under its own Guid.
  /// </summary>
  [ComImport]
  [Guid( "E42D766C-17AE-4727-8CAC-8EC690167B97" )]
  [TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
  public interface IXGIS_PrinterPreview : IXBaseObject
  {

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [TypeLibFunc( 0x0040 )]
    [DispId( 100000302 )]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x142 )]
    void Abort() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x143 )]
    void BeginDoc() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x144 )]
    void EndDoc() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x145 )]
    void NewPage() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x146 )]
    int TwipsToX(
      [In] int _size ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x147 )]
    int TwipsToY(
      [In] int _size ) ;
  }


  /// <summary>
  /// Unlike the printer interfaces, this one exposes the DelphiObj getter (DispId 100000301) just
  /// before AttachDelphiObj (100000302), so its vtable has one more slot ahead of CreateLayer.
  /// </summary>
  [ComImport]
  [Guid( "94227039-9424-483F-8B63-61FC39C97D73" )]
  [TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
  public interface IXGIS_RegistredLayers : IXBaseObject
  {

    /// <summary>
    /// Read-only: only a get accessor is declared, and it is hidden from browsers by FHidden.
    /// </summary>
    [DispId( 100000301 )]
    int DelphiObj
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 100000301 )]
      [TypeLibFunc( 0x0040 )]
      get ;
    }

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 100000302 )]
    [TypeLibFunc( 0x0040 )]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own ) ;

    /// <summary>
    /// Both strings are marshaled as BSTRs, which the runtime allocates for the call and frees
    /// afterwards. The returned interface pointer is wrapped in a runtime callable wrapper.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 301 )]
    [return: MarshalAs( UnmanagedType.Interface )]
    IXGIS_LayerAbstract CreateLayer(
      [In, MarshalAs( UnmanagedType.BStr )] string _name,
      [In, MarshalAs( UnmanagedType.BStr )] string _path ) ;
  }


  /// <summary>
  /// Besides its drawing and printing calls, this interface exposes control-style properties such
  /// as Color, Font, Visible and HWnd, all reached by DispIds from 303 up to 0x156 (342).
  /// </summary>
  [ComImport]
  [Guid( "AD8C3C64-8F4C-47C4-953A-9D12E7B5C87F" )]
  [TypeLibType( TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable )]
  public interface IXGIS_Scale : IXBaseObject
  {

    [DispId( 100000301 )]
    int DelphiObj
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 100000301 )]
      [TypeLibFunc( 0x0040 )]
      get ;
    }

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 100000302 )]
    [TypeLibFunc( 0x0040 )]
    void AttachDelphiObj(
      [In] int _obj,
      [In] bool _own ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 303 )]
    void Update() ;

    /// <summary>
    /// XRect is marshaled as an interface pointer, so the rectangle is passed by reference to a COM
    /// object, not copied as a struct.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x130 )]
    void PrintRect(
      [In, MarshalAs( UnmanagedType.Interface )] IXGIS_Printer _printer,
      [In, MarshalAs( UnmanagedType.Interface )] XRect _rect,
      [In] double _zoom ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x131 )]
    void InitiateAction() ;

    /// <summary>
    /// Getter and setter share DispId 0x134. For IDispatch callers this is one property with a
    /// propget and a propput entry.
    /// </summary>
    [DispId( 0x134 )]
    int Dividers
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x134 )]
      get ;
      // The Optional marker on the setter's value is carried into the COM signature.
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x134 )]
      [param: In, Optional]
      set ;
    }

    /// <summary>
    /// ComAliasName tags the uint as stdole.OLE_COLOR, so type-library tools show it as a color
    /// while managed code sees a 32-bit unsigned value.
    /// </summary>
    [DispId( 0x13b )]
    [ComAliasName( "stdole.OLE_COLOR" )]
    uint Color
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [return: ComAliasName( "stdole.OLE_COLOR" )]
      [DispId( 0x13b )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13b )]
      [param: In, ComAliasName( "stdole.OLE_COLOR" )]
      set ;
    }

    [DispId( 0x13c )]
    bool Ctl3D
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13c )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13c )]
      [param: In]
      set ;
    }

    [DispId( 0x13d )]
    bool Enabled
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13d )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13d )]
      [param: In]
      set ;
    }

    [DispId( 0x13e )]
    bool FullRepaint
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13e )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x13e )]
      [param: In]
      set ;
    }

    /// <summary>
    /// Font is split into three SpecialName methods on DispId 0x13f instead of a C# property:
    /// get_Font is propget, let_Font is propput by value, and set_Font is propputref by reference.
    /// Their declaration order fixes their vtable slots.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [SpecialName]
    [DispId( 0x13f )]
    [return: MarshalAs( UnmanagedType.Interface )]
    stdole.StdFont get_Font() ;

    /// <summary>
    /// The parameter is named _retval, but here it carries the font being assigned in.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [SpecialName]
    [DispId( 0x13f )]
    void let_Font(
      [In, MarshalAs( UnmanagedType.Interface )] stdole.StdFont _retval ) ;

    /// <summary>
    /// Takes the font by ref, matching a propputref that passes an interface pointer by reference.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x13f )]
    [SpecialName]
    void set_Font(
      [In, MarshalAs( UnmanagedType.Interface )] ref stdole.StdFont _retval ) ;

    /// <summary>
    /// DispId 320 is decimal and equals 0x140, so it falls between Font (0x13f) and ParentColor
    /// (0x141).
    /// </summary>
    [DispId( 320 )]
    [ComAliasName( "stdole.OLE_COLOR" )]
    uint FontColor
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [return: ComAliasName( "stdole.OLE_COLOR" )]
      [DispId( 320 )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 320 )]
      [param: In, ComAliasName( "stdole.OLE_COLOR" )]
      set ;
    }

    /// <summary>
    /// These Parent* flags, DoubleBuffered and AlignDisabled are hidden with FHidden 0x0040 but
    /// keep their vtable slots.
    /// </summary>
    [DispId( 0x141 )]
    bool ParentColor
    {
      [DispId( 0x141 )]
      [TypeLibFunc( 0x0040 )]
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      get ;
      [DispId( 0x141 )]
      [TypeLibFunc( 0x0040 )]
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [param: In]
      set ;
    }

    [DispId( 0x142 )]
    bool ParentCtl3D
    {
      [DispId( 0x142 )]
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [TypeLibFunc( 0x0040 )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x142 )]
      [TypeLibFunc( 0x0040 )]
      [param: In]
      set ;
    }

    [DispId( 0x143 )]
    bool ParentFont
    {
      [DispId( 0x143 )]
      [TypeLibFunc( 0x0040 )]
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [TypeLibFunc( 0x0040 )]
      [DispId( 0x143 )]
      [param: In]
      set ;
    }

    [DispId( 0x144 )]
    bool Visible
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x144 )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x144 )]
      [param: In]
      set ;
    }

    [DispId( 0x145 )]
    bool ParentBackground
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [TypeLibFunc( 0x0040 )]
      [DispId( 0x145 )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [TypeLibFunc( 0x0040 )]
      [DispId( 0x145 )]
      [param: In]
      set ;
    }

    [DispId( 0x146 )]
    bool DoubleBuffered
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [TypeLibFunc( 0x0040 )]
      [DispId( 0x146 )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x146 )]
      [param: In]
      [TypeLibFunc( 0x0040 )]
      set ;
    }

    /// <summary>
    /// AlignDisabled and VisibleDockClientCount declare only getters, so assigning them from C#
    /// does not compile.
    /// </summary>
    [DispId( 0x147 )]
    bool AlignDisabled
    {
      [DispId( 0x147 )]
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [TypeLibFunc( 0x0040 )]
      get ;
    }

    [DispId( 0x148 )]
    int VisibleDockClientCount
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x148 )]
      [TypeLibFunc( 0x0040 )]
      get ;
    }

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x149 )]
    int DrawTextBiDiModeFlagsReadingOnly() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x14A )]
    bool IsRightToLeft() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x14B )]
    bool UseRightToLeftReading() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x14C )]
    bool UseRightToLeftScrollBar() ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x14D )]
    void SetSubComponent(
      [In] bool _isSubComponent ) ;

    /// <summary>
    /// The window handle comes back as a 32-bit int.
    /// </summary>
    [DispId( 0x14F )]
    int HWnd
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x14F )]
      get ;
    }

    [DispId( 0x151 )]
    int UnitsEPSG
    {
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [DispId( 0x151 )]
      get ;
      [MethodImplAttribute( MethodImplOptions.InternalCall )]
      [param: In]
      [DispId( 0x151 )]
      set ;
    }

    /// <summary>
    /// In, Out with ref means the COM side may replace the picture object, and the caller's
    /// variable then refers to whatever object comes back.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x152 )]
    void PrintBmp(
      [In, Out, MarshalAs( UnmanagedType.Interface )] ref stdole.StdPicture _bmp,
      [In] double _scale ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x153 )]
    void PrintWMF(
      [In, Out, MarshalAs( UnmanagedType.Interface )] ref stdole.StdPicture _wmf,
      [In] double _scale ) ;

    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x154 )]
    void PrintClipboard(
      [In] double _scale ) ;

    /// <summary>
    /// The device context is passed as a plain int, along with a dpi value and the target rectangle
    /// as an XRect interface.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x155 )]
    void PrintDC(
      [In] int _dc,
      [In] int _dpi,
      [In, MarshalAs( UnmanagedType.Interface )] XRect _rect,
      [In] double _scale ) ;

    /// <summary>
    /// Last member of IXGIS_Scale, at DispId 0x156; a new member added after it takes the next
    /// vtable slot.
    /// </summary>
    [MethodImplAttribute( MethodImplOptions.InternalCall )]
    [DispId( 0x156 )]
    void Draw() ;
  }

}
