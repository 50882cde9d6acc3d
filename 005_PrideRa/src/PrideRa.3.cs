#pragma warning disable 1591

namespace PrideRa
{

	/// <summary>
	/// Interface IXGIS_ControlScale
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("65FAC2D5-5944-4013-A3EA-5CAFFBEAAA0C")]
	[System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IXGIS_ControlScale : IXBaseObject
	{
		/// <summary>
		/// The interface carries TypeLibType 4160, which is the flags FDual and FDispatchable, so
		/// early-bound calls go through the vtable in member declaration order. Inserting, removing
		/// or reordering any member below shifts every later slot and binds calls to the wrong
		/// native method. TypeLibFunc 64 is FHidden, which keeps this getter out of type-library
		/// browsers. Its DispId sits far outside the 301–357 range the other members of both
		/// interfaces use, so it cannot clash with them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100000301)]
		int DelphiObj { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [System.Runtime.InteropServices.DispId(100000301)] get; }
		/// <summary>
		/// Takes an int and a bool by value, both marked In, so the call cannot write back to the
		/// caller's variables. It shares the hidden flag and the high DispId block with DelphiObj.
		/// As with every member here, the signature returns the COM result implicitly, so a failing
		/// HRESULT surfaces as an exception rather than a return code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [System.Runtime.InteropServices.DispId(100000302)] void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);
		/// <summary>
		/// Marshalled as UnmanagedType.Interface in both directions, so XGIS_CSUnits must be a
		/// COM-visible interface type. The getter hands back a runtime-callable wrapper around
		/// whatever object the control currently holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(301)]
		XGIS_CSUnits Units { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(301)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(301)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Takes nothing and returns nothing, so any effect is on state held inside the COM object.
		/// DispIds in this interface skip some numbers, for example 302, 307, 309 and 310, so
		/// late-bound callers must use the exact values declared.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(303)] void Update();
		/// <summary>
		/// The rectangle is passed as an interface pointer rather than a struct, so the caller must
		/// supply an XRect COM object. The zoom travels as a plain double by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(304)] void PrintRect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IXGIS_Printer _printer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XRect _rect, [System.Runtime.InteropServices.In] double _zoom);
		/// <summary>
		/// Parameterless and void like Update, so it relies only on state inside the control.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(305)] void InitiateAction();
		/// <summary>
		/// Read and written as an interface pointer under DispId 306. A caller can therefore assign
		/// any object implementing XGIS_Viewer, including one obtained from another COM component.
		/// </summary>
		[System.Runtime.InteropServices.DispId(306)]
		XGIS_Viewer GIS_Viewer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(306)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(306)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		[System.Runtime.InteropServices.DispId(308)]
		int Dividers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(308)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(308)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.Optional] set; }
		/// <summary>
		/// Declared without MarshalAs, so the default marshalling of the XAlign type applies on
		/// both get and set. The same holds for the bevel and border-style properties that follow.
		/// </summary>
		[System.Runtime.InteropServices.DispId(311)]
		XAlign Align { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(311)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(311)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(312)]
		XBevelCut BevelInner { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(312)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(312)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(313)]
		XBevelCut BevelOuter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(313)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(313)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(314)]
		XBorderStyle BorderStyle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(314)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(314)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// ComAliasName only records in metadata that the type library called this OLE_COLOR; the
		/// managed value is a plain uint. System.Drawing.ColorTranslator.ToOle returns an int, so
		/// its result needs an unchecked cast before assignment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(315)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint Color { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(315)] [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(315)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] set; }
		/// <summary>
		/// Under COM interop a bool parameter or return value marshals as VARIANT_BOOL by default.
		/// The native side therefore sees -1 for true and 0 for false, as it does for the other
		/// bool members of both interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(316)]
		bool Ctl3D { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(316)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(316)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(317)]
		bool Enabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(317)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(317)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(318)]
		bool FullRepaint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(318)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(318)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// The font is exposed as raw accessor methods rather than a C# property because DispId 319
		/// has both a by-value put and a by-reference putref. A C# property cannot carry two
		/// setters. SpecialName marks these as property accessors in metadata.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(319)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont get_Font();
		/// <summary>
		/// The by-value put of DispId 319, which corresponds to a property-put on IDispatch. It
		/// takes the StdFont as an In interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(319)] void let_Font([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdFont _retval);
		/// <summary>
		/// The by-reference putref of DispId 319, declared with ref. C# callers must pass a
		/// variable, as in `var f = font; ctl.set_Font(ref f);`, even though the parameter is only
		/// marshalled In.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(319)] void set_Font([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.StdFont _retval);
		/// <summary>
		/// Same OLE_COLOR aliasing as Color, so the same int-to-uint conversion applies when coming
		/// from ColorTranslator.ToOle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(320)]
		[System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
		uint FontColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(320)] [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(320)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] set; }
		/// <summary>
		/// Both accessors carry TypeLibFunc 64 (FHidden), like the other Parent flags and
		/// DoubleBuffered below. They stay callable from C# but are not listed by type-library
		/// browsers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(321)]
		bool ParentColor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(321)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(321)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(322)]
		bool ParentCtl3D { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(322)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(322)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(323)]
		bool ParentFont { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(323)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(323)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(324)]
		bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(324)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(324)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(325)]
		bool ParentBackground { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(325)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(325)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(326)]
		bool DoubleBuffered { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(326)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(326)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Read-only and hidden. Having no setter, assignment from C# fails at compile time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(327)]
		bool AlignDisabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [System.Runtime.InteropServices.DispId(327)] get; }
		/// <summary>
		/// Read-only hidden int under DispId 328, returned by value on each call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(328)]
		int VisibleDockClientCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [System.Runtime.InteropServices.DispId(328)] get; }
		/// <summary>
		/// Returns an int with no arguments, so the value depends only on the control's current
		/// state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(329)] int DrawTextBiDiModeFlagsReadingOnly();
		/// <summary>
		/// This and the two queries after it take no arguments and return VARIANT_BOOL-marshalled
		/// bools read from the control.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(330)] bool IsRightToLeft();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(331)] bool UseRightToLeftReading();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(332)] bool UseRightToLeftScrollBar();
		/// <summary>
		/// The single bool is passed by value and marked In.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(333)] void SetSubComponent([System.Runtime.InteropServices.In] bool _isSubComponent);
		/// <summary>
		/// The handle comes back as a 32-bit int. Code that needs an IntPtr must wrap it, for
		/// example `new IntPtr(ctl.HWnd)`.
		/// </summary>
		[System.Runtime.InteropServices.DispId(335)]
		int HWnd { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(335)] get; }
		/// <summary>
		/// Read-only interface pointer with no setter. The scale object can be obtained through
		/// this member but never replaced.
		/// </summary>
		[System.Runtime.InteropServices.DispId(336)]
		XGIS_Scale Scale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(336)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read and written as an int under its own DispId 337, separate from Units at 301.
		/// </summary>
		[System.Runtime.InteropServices.DispId(337)]
		int UnitsEPSG { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(337)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(337)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// The picture is marshalled In and Out by reference, so the variable the caller passes may
		/// hold a different StdPicture after the call. The caller should read the result from that
		/// variable, not from a copy taken beforehand. The scale is a double passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(338)] void PrintBmp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.StdPicture _bmp, [System.Runtime.InteropServices.In] double _scale);
		/// <summary>
		/// Same by-reference In/Out picture pattern as PrintBmp under a separate DispId 339, so
		/// both share the rule about reading the variable after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(339)] void PrintWMF([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.StdPicture _wmf, [System.Runtime.InteropServices.In] double _scale);
		/// <summary>
		/// Takes only the scale. Whatever it produces goes outside the call, since nothing is
		/// returned or passed by reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(340)] void PrintClipboard([System.Runtime.InteropServices.In] double _scale);
		/// <summary>
		/// The device context and resolution travel as 32-bit ints and the target area as an XRect
		/// interface pointer. Unlike PrintRect, this overload takes a raw DC handle instead of a
		/// printer object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(341)] void PrintDC([System.Runtime.InteropServices.In] int _dc, [System.Runtime.InteropServices.In] int _dpi, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XRect _rect, [System.Runtime.InteropServices.In] double _scale);
		/// <summary>
		/// Parameterless and void, so it acts on the control's own state and target.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(342)] void Draw();
		/// <summary>
		/// DispId 334 belongs between SetSubComponent and HWnd numerically, but declaration order
		/// decides the vtable slot. Late-bound calls reach this member by 334, while early-bound
		/// calls use the last slot, so moving this line changes which native method early binding
		/// reaches.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(334)] void AboutBox();
	}

	/// <summary>
	/// Interface IXGIS_Editor
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("46BBC0BD-8BCB-4D47-83AA-23465050DC9A")]
	[System.Runtime.InteropServices.TypeLibType((short)4160)]
	public interface IXGIS_Editor : IXBaseObject
	{
		/// <summary>
		/// The editor interface uses the same dual layout as the scale interface, so its vtable
		/// follows declaration order exactly and any reordering here misroutes calls. This hidden
		/// getter and the attach method below reuse the same high DispIds as in the scale
		/// interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100000301)]
		int DelphiObj { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [System.Runtime.InteropServices.DispId(100000301)] get; }
		/// <summary>
		/// Same int and bool In signature and hidden flag as the scale interface's counterpart.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFunc((short)(64))] [System.Runtime.InteropServices.DispId(100000302)] void AttachDelphiObj([System.Runtime.InteropServices.In] int _obj, [System.Runtime.InteropServices.In] bool _own);
		/// <summary>
		/// Passes the shape as an interface pointer together with an int part index. The methods
		/// after it take no shape argument, so they act on what the editor object holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(302)] void EditShape([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IXGIS_Shape _shp, [System.Runtime.InteropServices.In] int _part);
		/// <summary>
		/// This and the methods through DeletePart, apart from CreatePart, take no arguments. Their
		/// effect depends entirely on state inside the editor object, which InEdit, CurrentShape
		/// and Part below expose.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(304)] void EndEdit();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(305)] void DeleteShape();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(306)] void RevertShape();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(307)] void Undo();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(308)] void Redo();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(309)] void ChangeWinding();
		/// <summary>
		/// The only part-level method with an argument: a single XGIS_Point3D interface pointer.
		/// The point must be a COM object, not a struct.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(310)] void CreatePart([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _ptg);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(311)] void DeletePart();
		/// <summary>
		/// MouseBegin, MouseMove and MouseEnd take an XPoint interface pointer; only MouseBegin
		/// adds a bool. Their DispIds are 312, 313 and 320, not contiguous, so late-bound callers
		/// must not derive one from another.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(312)] void MouseBegin([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XPoint _pt, [System.Runtime.InteropServices.In] bool _nearest);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(313)] void MouseMove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XPoint _pt);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(320)] void MouseEnd([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XPoint _pt);
		/// <summary>
		/// Adds an XGIS_Point3D passed as an interface pointer. AddPointEx later has the same
		/// parameter shape under a different DispId, so the two cannot be swapped by id.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(330)] void AddPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _ptg);
		/// <summary>
		/// Position is a plain int with no range checking on the managed side. An out-of-range
		/// position is handled by the COM object, and any failing HRESULT it returns arrives as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(331)] void InsertPoint([System.Runtime.InteropServices.In] int _pos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _ptg);
		/// <summary>
		/// Same int position and point-pointer pair as InsertPoint, so the same rule applies to
		/// out-of-range positions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(332)] void MovePoint([System.Runtime.InteropServices.In] int _pos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _ptg);
		/// <summary>
		/// Takes only the int position; the point list it indexes is the one PointCount and the
		/// Point indexer report.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(333)] void DeletePoint([System.Runtime.InteropServices.In] int _pos);
		/// <summary>
		/// Read-only interface pointer. C# cannot assign it; the shape is supplied through
		/// EditShape instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(334)]
		IXGIS_Shape CurrentShape { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(334)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read-only VARIANT_BOOL-marshalled flag with no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(335)]
		bool InEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(335)] get; }
		/// <summary>
		/// Uid and Part are read-only ints returned by value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(337)]
		int Uid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(337)] get; }
		[System.Runtime.InteropServices.DispId(338)]
		int Part { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(338)] get; }
		/// <summary>
		/// Read-only here, while SnapLayer below is read-write. The editor's own layer is therefore
		/// set only inside the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(339)]
		IXGIS_LayerVector Layer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(339)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// IndexerName gives the C# indexer the metadata name Point, so `editor[i]` compiles to a
		/// get_Point call matching the type library. The indexer has no setter, so points change
		/// only through MovePoint and the other point methods.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Point")]
		[System.Runtime.InteropServices.DispId(340)]
		XGIS_Point3D this [[System.Runtime.InteropServices.In] int _pos]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(340)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
		}
		/// <summary>
		/// Read-only int.
		/// </summary>
		[System.Runtime.InteropServices.DispId(341)]
		int PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(341)] get; }
		/// <summary>
		/// PointPos is exposed as raw accessors because its setter takes the value by reference,
		/// which a C# property setter cannot do. Reading is `int p = editor.get_PointPos();` and
		/// writing needs a variable, as in `int p = 3; editor.set_PointPos(ref p);`.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(342)] int get_PointPos();
		/// <summary>
		/// The ref is marshalled In only, so the variable passed is not updated by the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.CompilerServices.SpecialName, System.Runtime.InteropServices.DispId(342)] void set_PointPos([System.Runtime.InteropServices.In] ref int _retval);
		/// <summary>
		/// Read-write interface pointer of the same IXGIS_LayerVector type that Layer returns, so
		/// any vector layer wrapper can be assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(343)]
		IXGIS_LayerVector SnapLayer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(343)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(343)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// CanUndo and CanRedo are read-only flags with no setters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(344)]
		bool CanUndo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(344)] get; }
		[System.Runtime.InteropServices.DispId(345)]
		bool CanRedo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(345)] get; }
		/// <summary>
		/// MinMove, SnapMargin and SelectTolerance are plain read-write ints under DispIds 346, 347
		/// and 353. No range is enforced on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(346)]
		int MinMove { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(346)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(346)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(347)]
		int SnapMargin { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(347)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(347)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// This and the following Show flags are read-write VARIANT_BOOL-marshalled bools, each
		/// with its own DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(348)]
		bool ShowTracking { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(348)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(348)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(349)]
		bool ShowFast { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(349)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(349)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(350)]
		bool ShowPointsNumbers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(350)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(350)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.InteropServices.DispId(353)]
		int SelectTolerance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(353)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(353)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Same single point-pointer parameter as AddPoint but under DispId 354, so it is a
		/// separate native method with no shared binding.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(354)] void AddPointEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XGIS_Point3D _ptg);
		/// <summary>
		/// Parameterless and void, acting on the editor's current shape state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(355)] void RefreshShape();
		/// <summary>
		/// DispIds 351 and 352 are not declared between ShowPointsNumbers and SelectTolerance, so
		/// ids in this interface cannot be assumed contiguous.
		/// </summary>
		[System.Runtime.InteropServices.DispId(356)]
		bool ShowPoints3D { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(356)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(356)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// The last vtable slot of the editor interface. New members can be appended after it
		/// without shifting existing slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(357)]
		bool ShowDraggingTrack { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(357)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(357)] [param: System.Runtime.InteropServices.In] set; }
	}

}
#pragma warning restore 1591
