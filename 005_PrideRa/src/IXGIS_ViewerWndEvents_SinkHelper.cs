/*
 * Receives viewer-window event calls arriving through COM interop and hands each one to a matching
 * delegate field, one method per event. Every method checks its own field and invokes it with the
 * same arguments in the same order, so a handler sees exactly what the caller passed. Each event
 * begins with a VARIANT_BOOL flag passed by reference, and some add more ref flags or a ref short.
 * A handler can therefore write values back, and interop returns them to the caller after the
 * call. The internal constructor clears every delegate, so nothing is forwarded until a field is
 * assigned.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace PrideRa {
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class IXGIS_ViewerWndEvents_SinkHelper {

/// <summary>
/// Every method below follows this pattern: a null field means the event is dropped silently and
/// the ref flag returns with the value it came in with, so a true that arrives goes back as true.
/// </summary>
public void OnZoomChange(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnZoomChangeDelegate != null)
      m_OnZoomChangeDelegate(ref a);
}

public void OnExtentChange(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnExtentChangeDelegate != null)
      m_OnExtentChangeDelegate(ref a);
}

public void OnBeforePaint(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnBeforePaintDelegate != null)
      m_OnBeforePaintDelegate(ref a);
}

public void OnAfterPaint(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnAfterPaintDelegate != null)
      m_OnAfterPaintDelegate(ref a);
}

public void OnPaint(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnPaintDelegate != null)
      m_OnPaintDelegate(ref a);
}

/// <summary>
/// The object parameter is marshalled as a bare IUnknown pointer, so the handler gets it typed only
/// as object and must cast it itself; a null pointer arrives as null.
/// </summary>
public void OnBeforePrint(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion

#region Marshalling for System.Object
    [MarshalAs(UnmanagedType.IUnknown)] object b
#endregion
) {
   if (m_OnBeforePrintDelegate != null)
      m_OnBeforePrintDelegate(ref a, b);
}

public void OnAfterPrint(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion

#region Marshalling for System.Object
    [MarshalAs(UnmanagedType.IUnknown)] object b
#endregion
) {
   if (m_OnAfterPrintDelegate != null)
      m_OnAfterPrintDelegate(ref a, b);
}

/// <summary>
/// A second ref flag follows the object, so the handler can write back two independent VARIANT_BOOL
/// results; changing one leaves the other as passed.
/// </summary>
public void OnPrintPage(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,

#endregion

#region Marshalling for System.Object
    [MarshalAs(UnmanagedType.IUnknown)] object b,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool c
#endregion
) {
   if (m_OnPrintPageDelegate != null)
      m_OnPrintPageDelegate(ref a, b, ref c);
}

/// <summary>
/// Same signature and forwarding as OnBusy in the topology sink helper, but with its own separate
/// delegate field here.
/// </summary>
public void OnBusy(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Int32
    int b,
#endregion
#region Marshalling for System.Int32
    int c,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool d
#endregion
) {
   if (m_OnBusyDelegate != null)
      m_OnBusyDelegate(ref a, b, c, ref d);
}

public void OnEditorChange(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnEditorChangeDelegate != null)
      m_OnEditorChangeDelegate(ref a);
}

/// <summary>
/// Layer add and delete both pass the object as IUnknown rather than as a typed interface, so the
/// handler decides what to cast it to.
/// </summary>
public void OnLayerAdd(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Object
    [MarshalAs(UnmanagedType.IUnknown)] object b
#endregion
) {
   if (m_OnLayerAddDelegate != null)
      m_OnLayerAddDelegate(ref a, b);
}

public void OnLayerDelete(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Object
    [MarshalAs(UnmanagedType.IUnknown)] object b
#endregion
) {
   if (m_OnLayerDeleteDelegate != null)
      m_OnLayerDeleteDelegate(ref a, b);
}

public void OnVisibleExtentChange(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnVisibleExtentChangeDelegate != null)
      m_OnVisibleExtentChangeDelegate(ref a);
}

public void OnProjectOpen(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnProjectOpenDelegate != null)
      m_OnProjectOpenDelegate(ref a);
}

public void OnProjectClose(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnProjectCloseDelegate != null)
      m_OnProjectCloseDelegate(ref a);
}

public void OnClick(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnClickDelegate != null)
      m_OnClickDelegate(ref a);
}

/// <summary>
/// XPoint sits by value between two ref flags, so reassigning b inside the handler is not seen by
/// the caller, while new values written to a and c are passed back.
/// </summary>
public void OnContextPopup(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XPoint
    XPoint b,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool c
#endregion
) {
   if (m_OnContextPopupDelegate != null)
      m_OnContextPopupDelegate(ref a, b, ref c);
}

public void OnDblClick(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnDblClickDelegate != null)
      m_OnDblClickDelegate(ref a);
}

public void OnEnter_(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnEnter_Delegate != null)
      m_OnEnter_Delegate(ref a);
}

public void OnExit_(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnExit_Delegate != null)
      m_OnExit_Delegate(ref a);
}

/// <summary>
/// The short is passed by reference, so a handler may replace it, for example turning 65 into 0,
/// and the caller receives the new value; the XShiftState argument is passed by value.
/// </summary>
public void OnKeyDown(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Int16
    ref short b,
#endregion
#region Marshalling for XShiftState
    XShiftState c
#endregion
) {
   if (m_OnKeyDownDelegate != null)
      m_OnKeyDownDelegate(ref a, ref b, c);
}

/// <summary>
/// Like OnKeyDown but without a shift-state argument; both the flag and the short go back to the
/// caller after the delegate returns.
/// </summary>
public void OnKeyPress(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Int16
    ref short b
#endregion
) {
   if (m_OnKeyPressDelegate != null)
      m_OnKeyPressDelegate(ref a, ref b);
}

/// <summary>
/// Same argument order and ref use as OnKeyDown, forwarded to its own delegate field.
/// </summary>
public void OnKeyUp(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for System.Int16
    ref short b,
#endregion
#region Marshalling for XShiftState
    XShiftState c
#endregion
) {
   if (m_OnKeyUpDelegate != null)
      m_OnKeyUpDelegate(ref a, ref b, c);
}

/// <summary>
/// Forwards button, shift state and two plain Int32 values in declared order; only the leading flag
/// is by reference, so the button and the two ints cannot be changed for the caller.
/// </summary>
public void OnMouseDown(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XMouseButton
    XMouseButton b,
#endregion
#region Marshalling for XShiftState
    XShiftState c,
#endregion
#region Marshalling for System.Int32
    int d,
#endregion
#region Marshalling for System.Int32
    int e
#endregion
) {
   if (m_OnMouseDownDelegate != null)
      m_OnMouseDownDelegate(ref a, b, c, d, e);
}

/// <summary>
/// Unlike the down and up events, there is no XMouseButton argument, so the shift state comes
/// second and the two ints move to third and fourth.
/// </summary>
public void OnMouseMove(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XShiftState
    XShiftState b,
#endregion
#region Marshalling for System.Int32
    int c,
#endregion
#region Marshalling for System.Int32
    int d
#endregion
) {
   if (m_OnMouseMoveDelegate != null)
      m_OnMouseMoveDelegate(ref a, b, c, d);
}

public void OnMouseUp(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XMouseButton
    XMouseButton b,
#endregion
#region Marshalling for XShiftState
    XShiftState c,
#endregion
#region Marshalling for System.Int32
    int d,
#endregion
#region Marshalling for System.Int32
    int e
#endregion
) {
   if (m_OnMouseUpDelegate != null)
      m_OnMouseUpDelegate(ref a, b, c, d, e);
}

/// <summary>
/// Carries both an Int32 and an XPoint between two ref flags; the delegate receives a, b, c, d, e
/// exactly as declared, and only a and e can be written back.
/// </summary>
public void OnMouseWheel(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XShiftState
    XShiftState b,
#endregion
#region Marshalling for System.Int32
    int c,
#endregion
#region Marshalling for XPoint
    XPoint d,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool e
#endregion
) {
   if (m_OnMouseWheelDelegate != null)
      m_OnMouseWheelDelegate(ref a, b, c, d, ref e);
}

/// <summary>
/// Wheel up and wheel down share one signature, lacking the Int32 of OnMouseWheel, and each invokes
/// its own delegate field.
/// </summary>
public void OnMouseWheelUp(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XShiftState
    XShiftState b,
#endregion
#region Marshalling for XPoint
    XPoint c,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool d
#endregion
) {
   if (m_OnMouseWheelUpDelegate != null)
      m_OnMouseWheelUpDelegate(ref a, b, c, ref d);
}

public void OnMouseWheelDown(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a,
#endregion
#region Marshalling for XShiftState
    XShiftState b,
#endregion
#region Marshalling for XPoint
    XPoint c,
#endregion
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool d
#endregion
) {
   if (m_OnMouseWheelDownDelegate != null)
      m_OnMouseWheelDownDelegate(ref a, b, c, ref d);
}

public void OnResize(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnResizeDelegate != null)
      m_OnResizeDelegate(ref a);
}

/// <summary>
/// Takes only the flag, like OnVisibleExtentChange, but invokes a separate field, so a handler
/// assigned to one is not called for the other.
/// </summary>
public void OnAfterVisibleExtentChanged(
#region Marshalling for System.Boolean
    [MarshalAs(UnmanagedType.VariantBool)] ref bool a
#endregion
) {
   if (m_OnAfterVisibleExtentChangedDelegate != null)
      m_OnAfterVisibleExtentChangedDelegate(ref a);
}

/// <summary>
/// Because the constructor is internal, only code in this assembly can create the helper; it zeroes
/// m_dwCookie before clearing the delegates.
/// </summary>
internal IXGIS_ViewerWndEvents_SinkHelper() {
    m_dwCookie = 0;
#region Resetting delegates
    // Thirty-one fields are cleared here, one for each forwarding method above, so right after
    // construction every event is a no-op.
    m_OnZoomChangeDelegate = null;
    m_OnExtentChangeDelegate = null;
    m_OnBeforePaintDelegate = null;
    m_OnAfterPaintDelegate = null;
    m_OnPaintDelegate = null;
    m_OnBeforePrintDelegate = null;
    m_OnAfterPrintDelegate = null;
    m_OnPrintPageDelegate = null;
    m_OnBusyDelegate = null;
    m_OnEditorChangeDelegate = null;
    m_OnLayerAddDelegate = null;
    m_OnLayerDeleteDelegate = null;
    m_OnVisibleExtentChangeDelegate = null;
    m_OnProjectOpenDelegate = null;
    m_OnProjectCloseDelegate = null;
    m_OnClickDelegate = null;
    m_OnContextPopupDelegate = null;
    m_OnDblClickDelegate = null;
    m_OnEnter_Delegate = null;
    m_OnExit_Delegate = null;
    m_OnKeyDownDelegate = null;
    m_OnKeyPressDelegate = null;
    m_OnKeyUpDelegate = null;
    m_OnMouseDownDelegate = null;
    m_OnMouseMoveDelegate = null;
    m_OnMouseUpDelegate = null;
    m_OnMouseWheelDelegate = null;
    m_OnMouseWheelUpDelegate = null;
    m_OnMouseWheelDownDelegate = null;
    m_OnResizeDelegate = null;
    m_OnAfterVisibleExtentChangedDelegate = null;
#endregion
}
}
}
