/*
 * Declares the event side of the control library. For each source interface it gives the dispatch
 * interface the control calls, one delegate per event, and the fields of a sink helper that holds
 * handlers and its connection cookie. For some interfaces it also gives the fields, finalizer and
 * Dispose of an event provider, plus the *_Event interface that names that provider. When an event
 * fires, the control calls IDispatch::Invoke on a sink helper with a DISPID, the runtime picks the
 * sink method whose DispId matches, and the helper's delegate fields hold the handlers. When a
 * provider is disposed or finalized, EventProviderSinks.UnadviseAll unadvises each sink by its
 * m_dwCookie and releases the connection point.
 */
namespace PrideRa
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // Event plumbing of the type library: the source (dispatch) interfaces, one delegate per
    // event, the *_Event interfaces the event providers implement, and the halves of the partial
    // sink helpers and event providers that hold their fields. Signatures come from the sink
    // helpers. The DispIds of the events are not in the files: they are numbered from 1 in
    // declaration order. Source interfaces whose IID is not in an event provider carry no Guid.

    #region IXGIS_ControlScaleEvents
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ControlScaleEvents
    {
        /// <summary>
        /// TopLeft and BottomRight are XGIS_Point references passed by value, so a handler can use
        /// those points but not replace them. curScale and Units are ref, so new values a handler
        /// leaves in them go back to the control as by-reference arguments.
        /// </summary>
        [DispId(1)] void OnPrepare(ref bool Sender, XGIS_Point TopLeft, XGIS_Point BottomRight, ref double curScale, ref string Units);
        /// <summary>
        /// NewWidth, NewHeight and Resize are all ref, so a handler may overwrite any of them.
        /// IXGIS_GpsNmeaEvents.OnCanResize has exactly this signature.
        /// </summary>
        [DispId(2)] void OnCanResize(ref bool Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
        /// <summary>
        /// The control names each event by DISPID, so the DispId, not the method name, decides
        /// which sink method runs. Under the numbering from 1 in declaration order, a member
        /// inserted here would shift the ids of every member after it.
        /// </summary>
        [DispId(3)] void OnClick(ref bool Sender);
        /// <summary>
        /// MousePos is an XPoint reference passed by value and Handled is ref. The viewer window's
        /// OnContextPopup has the same shape under the names b and c.
        /// </summary>
        [DispId(4)] void OnContextPopup(ref bool Sender, XPoint MousePos, ref bool Handled);
        [DispId(5)] void OnDblClick(ref bool Sender);
        [DispId(6)] void OnEnter_(ref bool Sender);
        [DispId(7)] void OnExit_(ref bool Sender);
        /// <summary>
        /// Key is a ref short, a 16-bit value a handler can replace. Shift is an XShiftState, a
        /// type with no named members.
        /// </summary>
        [DispId(8)] void OnKeyDown(ref bool Sender, ref short Key, XShiftState Shift);
        [DispId(9)] void OnKeyPress(ref bool Sender, ref short Key);
        [DispId(10)] void OnKeyUp(ref bool Sender, ref short Key, XShiftState Shift);
        /// <summary>
        /// X and Y are plain ints passed by value; OnMouseUp has the same parameter list.
        /// </summary>
        [DispId(11)] void OnMouseDown(ref bool Sender, XMouseButton Button, XShiftState Shift, int X, int Y);
        [DispId(12)] void OnMouseMove(ref bool Sender, XShiftState Shift, int X, int Y);
        [DispId(13)] void OnMouseUp(ref bool Sender, XMouseButton Button, XShiftState Shift, int X, int Y);
        /// <summary>
        /// Shift comes before Delta and the point here. The legend and viewer window interfaces
        /// keep the same order, while the attributes interface has no XShiftState in its wheel
        /// events.
        /// </summary>
        [DispId(14)] void OnMouseWheel(ref bool Sender, XShiftState Shift, int Delta, XPoint pt, ref bool UsePt);
        [DispId(15)] void OnMouseWheelUp(ref bool Sender, XShiftState Shift, XPoint MousePos, ref bool Handled);
        [DispId(16)] void OnMouseWheelDown(ref bool Sender, XShiftState Shift, XPoint MousePos, ref bool Handled);
        /// <summary>
        /// OnResize takes only the ref bool; with DispId 17 it is the last of the seventeen
        /// members.
        /// </summary>
        [DispId(17)] void OnResize(ref bool Sender);
    }
    /// <summary>
    /// Each delegate has exactly the parameter list of the interface member with the same event
    /// name, ref modifiers included. A change to one has to be made to the other as well.
    /// </summary>
    public delegate void IXGIS_ControlScaleEvents_OnPrepareEventHandler(ref bool Sender, XGIS_Point TopLeft, XGIS_Point BottomRight, ref double curScale, ref string Units);
    public delegate void IXGIS_ControlScaleEvents_OnCanResizeEventHandler(ref bool Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
    public delegate void IXGIS_ControlScaleEvents_OnClickEventHandler(ref bool Sender);
    public delegate void IXGIS_ControlScaleEvents_OnContextPopupEventHandler(ref bool Sender, XPoint MousePos, ref bool Handled);
    public delegate void IXGIS_ControlScaleEvents_OnDblClickEventHandler(ref bool Sender);
    public delegate void IXGIS_ControlScaleEvents_OnEnter_EventHandler(ref bool Sender);
    public delegate void IXGIS_ControlScaleEvents_OnExit_EventHandler(ref bool Sender);
    public delegate void IXGIS_ControlScaleEvents_OnKeyDownEventHandler(ref bool Sender, ref short Key, XShiftState Shift);
    public delegate void IXGIS_ControlScaleEvents_OnKeyPressEventHandler(ref bool Sender, ref short Key);
    public delegate void IXGIS_ControlScaleEvents_OnKeyUpEventHandler(ref bool Sender, ref short Key, XShiftState Shift);
    public delegate void IXGIS_ControlScaleEvents_OnMouseDownEventHandler(ref bool Sender, XMouseButton Button, XShiftState Shift, int X, int Y);
    public delegate void IXGIS_ControlScaleEvents_OnMouseMoveEventHandler(ref bool Sender, XShiftState Shift, int X, int Y);
    public delegate void IXGIS_ControlScaleEvents_OnMouseUpEventHandler(ref bool Sender, XMouseButton Button, XShiftState Shift, int X, int Y);
    public delegate void IXGIS_ControlScaleEvents_OnMouseWheelEventHandler(ref bool Sender, XShiftState Shift, int Delta, XPoint pt, ref bool UsePt);
    public delegate void IXGIS_ControlScaleEvents_OnMouseWheelUpEventHandler(ref bool Sender, XShiftState Shift, XPoint MousePos, ref bool Handled);
    public delegate void IXGIS_ControlScaleEvents_OnMouseWheelDownEventHandler(ref bool Sender, XShiftState Shift, XPoint MousePos, ref bool Handled);
    public delegate void IXGIS_ControlScaleEvents_OnResizeEventHandler(ref bool Sender);
    public sealed partial class IXGIS_ControlScaleEvents_SinkHelper : IXGIS_ControlScaleEvents
    {
        /// <summary>
        /// The cookie IConnectionPoint.Advise returned for this sink. Unadvise must be given this
        /// same value to end this sink's connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One public field per event of the interface, in the same order, named
        /// m_&lt;event&gt;Delegate and typed with that event's delegate.
        /// </summary>
        public IXGIS_ControlScaleEvents_OnPrepareEventHandler m_OnPrepareDelegate;
        public IXGIS_ControlScaleEvents_OnCanResizeEventHandler m_OnCanResizeDelegate;
        public IXGIS_ControlScaleEvents_OnClickEventHandler m_OnClickDelegate;
        public IXGIS_ControlScaleEvents_OnContextPopupEventHandler m_OnContextPopupDelegate;
        public IXGIS_ControlScaleEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IXGIS_ControlScaleEvents_OnEnter_EventHandler m_OnEnter_Delegate;
        public IXGIS_ControlScaleEvents_OnExit_EventHandler m_OnExit_Delegate;
        public IXGIS_ControlScaleEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IXGIS_ControlScaleEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IXGIS_ControlScaleEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IXGIS_ControlScaleEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IXGIS_ControlScaleEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IXGIS_ControlScaleEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IXGIS_ControlScaleEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public IXGIS_ControlScaleEvents_OnMouseWheelUpEventHandler m_OnMouseWheelUpDelegate;
        public IXGIS_ControlScaleEvents_OnMouseWheelDownEventHandler m_OnMouseWheelDownDelegate;
        public IXGIS_ControlScaleEvents_OnResizeEventHandler m_OnResizeDelegate;
    }
    #endregion

    #region IXGIS_GpsNmeaEvents
    /// <summary>
    /// Seven events. OnCanResize, OnClick, OnDblClick and OnResize repeat the scale bar interface's
    /// signatures; OnPosition, OnNmea and OnNmeaMessage appear only here.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_GpsNmeaEvents
    {
        /// <summary>
        /// OnPosition's only parameter is the ref bool, here named Position.
        /// </summary>
        [DispId(1)] void OnPosition(ref bool Position);
        [DispId(2)] void OnCanResize(ref bool Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
        [DispId(3)] void OnClick(ref bool Sender);
        [DispId(4)] void OnDblClick(ref bool Sender);
        [DispId(5)] void OnResize(ref bool Sender);
        /// <summary>
        /// GPRMC is a ref string a handler can replace. GpsData is an object and arrives as
        /// whatever VARIANT the control passed. IsValid is passed by value, so a handler's
        /// assignment to it does not reach the caller.
        /// </summary>
        [DispId(6)] void OnNmea(ref bool Position, ref string GPRMC, object GpsData, bool IsValid);
        /// <summary>
        /// Nmea is ref, so a handler can replace the string the control receives back.
        /// </summary>
        [DispId(7)] void OnNmeaMessage(ref bool Sender, ref string Nmea);
    }
    public delegate void IXGIS_GpsNmeaEvents_OnPositionEventHandler(ref bool Position);
    public delegate void IXGIS_GpsNmeaEvents_OnCanResizeEventHandler(ref bool Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
    public delegate void IXGIS_GpsNmeaEvents_OnClickEventHandler(ref bool Sender);
    public delegate void IXGIS_GpsNmeaEvents_OnDblClickEventHandler(ref bool Sender);
    public delegate void IXGIS_GpsNmeaEvents_OnResizeEventHandler(ref bool Sender);
    public delegate void IXGIS_GpsNmeaEvents_OnNmeaEventHandler(ref bool Position, ref string GPRMC, object GpsData, bool IsValid);
    public delegate void IXGIS_GpsNmeaEvents_OnNmeaMessageEventHandler(ref bool Sender, ref string Nmea);
    public sealed partial class IXGIS_GpsNmeaEvents_SinkHelper : IXGIS_GpsNmeaEvents
    {
        /// <summary>
        /// As in every sink helper here, this is the value Unadvise receives to end this sink's
        /// connection.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_GpsNmeaEvents_OnPositionEventHandler m_OnPositionDelegate;
        public IXGIS_GpsNmeaEvents_OnCanResizeEventHandler m_OnCanResizeDelegate;
        public IXGIS_GpsNmeaEvents_OnClickEventHandler m_OnClickDelegate;
        public IXGIS_GpsNmeaEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IXGIS_GpsNmeaEvents_OnResizeEventHandler m_OnResizeDelegate;
        public IXGIS_GpsNmeaEvents_OnNmeaEventHandler m_OnNmeaDelegate;
        public IXGIS_GpsNmeaEvents_OnNmeaMessageEventHandler m_OnNmeaMessageDelegate;
    }
    #endregion

    #region IXGIS_ControlLegendEvents
    /// <summary>
    /// AxXGIS_ControlLegend.CreateSink asks the control's connection point for this interface. The
    /// legend's mouse-move and wheel event classes copy the parameters a to e of its members into
    /// named fields.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ControlLegendEvents
    {
        /// <summary>
        /// b is an object, so it arrives as whatever VARIANT the control passes;
        /// OnLayerActiveChange, OnLayerSelect and OnShowDialog take the same pair.
        /// </summary>
        [DispId(1)] void OnLayerParamsChange(ref bool a, object b);
        [DispId(2)] void OnLayerActiveChange(ref bool a, object b);
        [DispId(3)] void OnLayerSelect(ref bool a, object b);
        /// <summary>
        /// OnOrderChange carries only the ref bool.
        /// </summary>
        [DispId(4)] void OnOrderChange(ref bool a);
        [DispId(5)] void OnShowDialog(ref bool a, object b);
        [DispId(6)] void OnClick(ref bool a);
        [DispId(7)] void OnDblClick(ref bool a);
        [DispId(8)] void OnEnter_(ref bool a);
        [DispId(9)] void OnExit_(ref bool a);
        /// <summary>
        /// b is the key as a ref short and c is the shift state; OnKeyPress has no c.
        /// </summary>
        [DispId(10)] void OnKeyDown(ref bool a, ref short b, XShiftState c);
        [DispId(11)] void OnKeyPress(ref bool a, ref short b);
        [DispId(12)] void OnKeyUp(ref bool a, ref short b, XShiftState c);
        [DispId(13)] void OnMouseDown(ref bool a, XMouseButton b, XShiftState c, int d, int e);
        /// <summary>
        /// c and d are the ints the legend's mouse-move event object stores as x and y.
        /// </summary>
        [DispId(14)] void OnMouseMove(ref bool a, XShiftState b, int c, int d);
        [DispId(15)] void OnMouseUp(ref bool a, XMouseButton b, XShiftState c, int d, int e);
        /// <summary>
        /// a to e map in order onto the OnMouseWheel event object's translated, shift, wheelDelta,
        /// mousePos and handled fields.
        /// </summary>
        [DispId(16)] void OnMouseWheel(ref bool a, XShiftState b, int c, XPoint d, ref bool e);
        /// <summary>
        /// OnMouseWheelUp and OnMouseWheelDown share one shape with no int: the shift state b, the
        /// XPoint c and the ref bool d.
        /// </summary>
        [DispId(17)] void OnMouseWheelUp(ref bool a, XShiftState b, XPoint c, ref bool d);
        [DispId(18)] void OnMouseWheelDown(ref bool a, XShiftState b, XPoint c, ref bool d);
        /// <summary>
        /// b is a string passed by value, so a handler's assignment to it stays local to the
        /// handler.
        /// </summary>
        [DispId(19)] void OnHelp(ref bool a, string b);
    }
    /// <summary>
    /// The legend wrapper's public events are raised with a sender and an event object, so they are
    /// not of these delegate types; these delegates match the interface members above.
    /// </summary>
    public delegate void IXGIS_ControlLegendEvents_OnLayerParamsChangeEventHandler(ref bool a, object b);
    public delegate void IXGIS_ControlLegendEvents_OnLayerActiveChangeEventHandler(ref bool a, object b);
    public delegate void IXGIS_ControlLegendEvents_OnLayerSelectEventHandler(ref bool a, object b);
    public delegate void IXGIS_ControlLegendEvents_OnOrderChangeEventHandler(ref bool a);
    public delegate void IXGIS_ControlLegendEvents_OnShowDialogEventHandler(ref bool a, object b);
    public delegate void IXGIS_ControlLegendEvents_OnClickEventHandler(ref bool a);
    public delegate void IXGIS_ControlLegendEvents_OnDblClickEventHandler(ref bool a);
    public delegate void IXGIS_ControlLegendEvents_OnEnter_EventHandler(ref bool a);
    public delegate void IXGIS_ControlLegendEvents_OnExit_EventHandler(ref bool a);
    public delegate void IXGIS_ControlLegendEvents_OnKeyDownEventHandler(ref bool a, ref short b, XShiftState c);
    public delegate void IXGIS_ControlLegendEvents_OnKeyPressEventHandler(ref bool a, ref short b);
    public delegate void IXGIS_ControlLegendEvents_OnKeyUpEventHandler(ref bool a, ref short b, XShiftState c);
    public delegate void IXGIS_ControlLegendEvents_OnMouseDownEventHandler(ref bool a, XMouseButton b, XShiftState c, int d, int e);
    public delegate void IXGIS_ControlLegendEvents_OnMouseMoveEventHandler(ref bool a, XShiftState b, int c, int d);
    public delegate void IXGIS_ControlLegendEvents_OnMouseUpEventHandler(ref bool a, XMouseButton b, XShiftState c, int d, int e);
    public delegate void IXGIS_ControlLegendEvents_OnMouseWheelEventHandler(ref bool a, XShiftState b, int c, XPoint d, ref bool e);
    public delegate void IXGIS_ControlLegendEvents_OnMouseWheelUpEventHandler(ref bool a, XShiftState b, XPoint c, ref bool d);
    public delegate void IXGIS_ControlLegendEvents_OnMouseWheelDownEventHandler(ref bool a, XShiftState b, XPoint c, ref bool d);
    public delegate void IXGIS_ControlLegendEvents_OnHelpEventHandler(ref bool a, string b);
    public sealed partial class IXGIS_ControlLegendEvents_SinkHelper : IXGIS_ControlLegendEvents
    {
        /// <summary>
        /// The value UnadviseAll-style teardown hands to IConnectionPoint.Unadvise for this sink.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_ControlLegendEvents_OnLayerParamsChangeEventHandler m_OnLayerParamsChangeDelegate;
        public IXGIS_ControlLegendEvents_OnLayerActiveChangeEventHandler m_OnLayerActiveChangeDelegate;
        public IXGIS_ControlLegendEvents_OnLayerSelectEventHandler m_OnLayerSelectDelegate;
        public IXGIS_ControlLegendEvents_OnOrderChangeEventHandler m_OnOrderChangeDelegate;
        public IXGIS_ControlLegendEvents_OnShowDialogEventHandler m_OnShowDialogDelegate;
        public IXGIS_ControlLegendEvents_OnClickEventHandler m_OnClickDelegate;
        public IXGIS_ControlLegendEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IXGIS_ControlLegendEvents_OnEnter_EventHandler m_OnEnter_Delegate;
        public IXGIS_ControlLegendEvents_OnExit_EventHandler m_OnExit_Delegate;
        public IXGIS_ControlLegendEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IXGIS_ControlLegendEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IXGIS_ControlLegendEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IXGIS_ControlLegendEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IXGIS_ControlLegendEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IXGIS_ControlLegendEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IXGIS_ControlLegendEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public IXGIS_ControlLegendEvents_OnMouseWheelUpEventHandler m_OnMouseWheelUpDelegate;
        public IXGIS_ControlLegendEvents_OnMouseWheelDownEventHandler m_OnMouseWheelDownDelegate;
        public IXGIS_ControlLegendEvents_OnHelpEventHandler m_OnHelpDelegate;
    }
    #endregion

    #region IXGIS_ControlAttributesEvents
    /// <summary>
    /// AxXGIS_ControlAttributes.CreateSink asks the control's connection point for this interface,
    /// and that wrapper declares one event for each of these fifteen members.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ControlAttributesEvents
    {
        [DispId(1)] void OnClick(ref bool a);
        [DispId(2)] void OnDblClick(ref bool a);
        [DispId(3)] void OnEnter_(ref bool a);
        [DispId(4)] void OnExit_(ref bool a);
        [DispId(5)] void OnKeyDown(ref bool a, ref short b, XShiftState c);
        [DispId(6)] void OnKeyPress(ref bool a, ref short b);
        [DispId(7)] void OnKeyUp(ref bool a, ref short b, XShiftState c);
        [DispId(8)] void OnMouseDown(ref bool a, XMouseButton b, XShiftState c, int d, int e);
        /// <summary>
        /// Unlike the legend and viewer window interfaces, OnMouseMove here passes no coordinates,
        /// only the ref bool and the shift state.
        /// </summary>
        [DispId(9)] void OnMouseMove(ref bool a, XShiftState b);
        [DispId(10)] void OnMouseUp(ref bool a, XMouseButton b, XShiftState c, int d, int e);
        /// <summary>
        /// The three wheel events here take an int b and no XShiftState, so they share the shape a,
        /// b, c, d. The legend and scale bar pass XShiftState in that position.
        /// </summary>
        [DispId(11)] void OnMouseWheel(ref bool a, int b, XPoint c, ref bool d);
        [DispId(12)] void OnMouseWheelUp(ref bool a, int b, XPoint c, ref bool d);
        [DispId(13)] void OnMouseWheelDown(ref bool a, int b, XPoint c, ref bool d);
        [DispId(14)] void OnResize(ref bool a);
        /// <summary>
        /// b is a string passed by value, as in the legend's OnHelp.
        /// </summary>
        [DispId(15)] void OnHelp(ref bool a, string b);
    }
    /// <summary>
    /// These delegates follow the attributes interface exactly, including the shorter OnMouseMove
    /// and the int-first wheel events.
    /// </summary>
    public delegate void IXGIS_ControlAttributesEvents_OnClickEventHandler(ref bool a);
    public delegate void IXGIS_ControlAttributesEvents_OnDblClickEventHandler(ref bool a);
    public delegate void IXGIS_ControlAttributesEvents_OnEnter_EventHandler(ref bool a);
    public delegate void IXGIS_ControlAttributesEvents_OnExit_EventHandler(ref bool a);
    public delegate void IXGIS_ControlAttributesEvents_OnKeyDownEventHandler(ref bool a, ref short b, XShiftState c);
    public delegate void IXGIS_ControlAttributesEvents_OnKeyPressEventHandler(ref bool a, ref short b);
    public delegate void IXGIS_ControlAttributesEvents_OnKeyUpEventHandler(ref bool a, ref short b, XShiftState c);
    public delegate void IXGIS_ControlAttributesEvents_OnMouseDownEventHandler(ref bool a, XMouseButton b, XShiftState c, int d, int e);
    public delegate void IXGIS_ControlAttributesEvents_OnMouseMoveEventHandler(ref bool a, XShiftState b);
    public delegate void IXGIS_ControlAttributesEvents_OnMouseUpEventHandler(ref bool a, XMouseButton b, XShiftState c, int d, int e);
    public delegate void IXGIS_ControlAttributesEvents_OnMouseWheelEventHandler(ref bool a, int b, XPoint c, ref bool d);
    public delegate void IXGIS_ControlAttributesEvents_OnMouseWheelUpEventHandler(ref bool a, int b, XPoint c, ref bool d);
    public delegate void IXGIS_ControlAttributesEvents_OnMouseWheelDownEventHandler(ref bool a, int b, XPoint c, ref bool d);
    public delegate void IXGIS_ControlAttributesEvents_OnResizeEventHandler(ref bool a);
    public delegate void IXGIS_ControlAttributesEvents_OnHelpEventHandler(ref bool a, string b);
    public sealed partial class IXGIS_ControlAttributesEvents_SinkHelper : IXGIS_ControlAttributesEvents
    {
        /// <summary>
        /// Cookie for this sink's connection; Unadvise needs this exact value.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_ControlAttributesEvents_OnClickEventHandler m_OnClickDelegate;
        public IXGIS_ControlAttributesEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IXGIS_ControlAttributesEvents_OnEnter_EventHandler m_OnEnter_Delegate;
        public IXGIS_ControlAttributesEvents_OnExit_EventHandler m_OnExit_Delegate;
        public IXGIS_ControlAttributesEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IXGIS_ControlAttributesEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IXGIS_ControlAttributesEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IXGIS_ControlAttributesEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IXGIS_ControlAttributesEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IXGIS_ControlAttributesEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IXGIS_ControlAttributesEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public IXGIS_ControlAttributesEvents_OnMouseWheelUpEventHandler m_OnMouseWheelUpDelegate;
        public IXGIS_ControlAttributesEvents_OnMouseWheelDownEventHandler m_OnMouseWheelDownDelegate;
        public IXGIS_ControlAttributesEvents_OnResizeEventHandler m_OnResizeDelegate;
        public IXGIS_ControlAttributesEvents_OnHelpEventHandler m_OnHelpDelegate;
    }
    #endregion

    #region IXGIS_ControlPrintPreviewEvents
    /// <summary>
    /// Declares no member. AxXGIS_ControlPrintPreview's ConnectionPointCookie still looks up the
    /// connection point by the Guid above.
    /// </summary>
    [ComImport, Guid("7C6C3960-0B27-4A55-B68C-2113098EBB8E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ControlPrintPreviewEvents { }
    /// <summary>
    /// OnPrint takes only the ref bool, like the other single-parameter events here.
    /// </summary>
    public delegate void IXGIS_ControlPrintPreviewEvents_OnPrintEventHandler(ref bool Sender);
    public sealed partial class IXGIS_ControlPrintPreviewEvents_SinkHelper : IXGIS_ControlPrintPreviewEvents
    {
        public int m_dwCookie;
        public IXGIS_ControlPrintPreviewEvents_OnPrintEventHandler m_OnPrintDelegate;
    }
    internal sealed partial class IXGIS_ControlPrintPreviewEvents_EventProvider
    {
        /// <summary>
        /// The container the provider asks for its connection point; UnadviseAll neither reads nor
        /// clears it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means nothing is advised. UnadviseAll returns at once when it is null; otherwise it
        /// releases the object and sets this field back to null through its ref parameter.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds the advised sink helpers as untyped objects. Each provider therefore gives
        /// UnadviseAll a lambda that casts an entry to its own sink helper type to read m_dwCookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Runs when the garbage collector finalizes the provider and goes through the same
        /// teardown as Dispose. If a teardown already ran, m_ConnectionPoint is null and this
        /// returns at once.
        /// </summary>
        ~IXGIS_ControlPrintPreviewEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// The lambda's cast must name this provider's own sink helper type. A wrong type throws
        /// InvalidCastException, which UnadviseAll swallows; the release of the connection point is
        /// then skipped.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_ControlPrintPreviewEvents_SinkHelper)sink).m_dwCookie); }
    }
    #endregion

    #region IXGIS_ControlPrintPreviewSimpleEvents
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ControlPrintPreviewSimpleEvents
    {
        /// <summary>
        /// Handled is ref, so a value a handler leaves in it goes back to the control as a
        /// by-reference argument.
        /// </summary>
        [DispId(1)] void OnResize(ref bool Handled);
    }
    public delegate void IXGIS_ControlPrintPreviewSimpleEvents_OnResizeEventHandler(ref bool Handled);
    public sealed partial class IXGIS_ControlPrintPreviewSimpleEvents_SinkHelper : IXGIS_ControlPrintPreviewSimpleEvents
    {
        public int m_dwCookie;
        public IXGIS_ControlPrintPreviewSimpleEvents_OnResizeEventHandler m_OnResizeDelegate;
    }
    #endregion

    #region IXGIS_EditorEvents
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_EditorEvents
    {
        /// <summary>
        /// OnChange is the only event; its sink helper holds one delegate field beside the cookie.
        /// </summary>
        [DispId(1)] void OnChange(ref bool Sender);
    }
    public delegate void IXGIS_EditorEvents_OnChangeEventHandler(ref bool Sender);
    public sealed partial class IXGIS_EditorEvents_SinkHelper : IXGIS_EditorEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// The delegate field for OnChange, typed with IXGIS_EditorEvents_OnChangeEventHandler.
        /// </summary>
        public IXGIS_EditorEvents_OnChangeEventHandler m_OnChangeDelegate;
    }
    #endregion

    #region IXGIS_ViewerWndEvents
    /// <summary>
    /// The first fifteen members match IXGIS_ViewerEvents member for member, with the same names,
    /// parameters and DispIds 1 to 15. The window adds sixteen more events at DispIds 16 to 31.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ViewerWndEvents
    {
        [DispId(1)] void OnZoomChange(ref bool a);
        [DispId(2)] void OnExtentChange(ref bool a);
        [DispId(3)] void OnBeforePaint(ref bool a);
        [DispId(4)] void OnAfterPaint(ref bool a);
        [DispId(5)] void OnPaint(ref bool a);
        /// <summary>
        /// b is an object, so its value is whatever VARIANT the control passes. OnAfterPrint takes
        /// the same pair, and OnPrintPage adds the ref bool c.
        /// </summary>
        [DispId(6)] void OnBeforePrint(ref bool a, object b);
        [DispId(7)] void OnAfterPrint(ref bool a, object b);
        [DispId(8)] void OnPrintPage(ref bool a, object b, ref bool c);
        /// <summary>
        /// b and c are ints passed by value and d is a ref bool. IXGIS_ViewerEvents.OnBusy and
        /// IXGIS_TopologyEvents.OnBusy have the same shape.
        /// </summary>
        [DispId(9)] void OnBusy(ref bool a, int b, int c, ref bool d);
        [DispId(10)] void OnEditorChange(ref bool a);
        /// <summary>
        /// OnLayerAdd and OnLayerDelete pass b as an object, arriving as a VARIANT.
        /// </summary>
        [DispId(11)] void OnLayerAdd(ref bool a, object b);
        [DispId(12)] void OnLayerDelete(ref bool a, object b);
        [DispId(13)] void OnVisibleExtentChange(ref bool a);
        [DispId(14)] void OnProjectOpen(ref bool a);
        [DispId(15)] void OnProjectClose(ref bool a);
        /// <summary>
        /// OnClick at DispId 16 is the first member IXGIS_ViewerEvents does not have.
        /// </summary>
        [DispId(16)] void OnClick(ref bool a);
        [DispId(17)] void OnContextPopup(ref bool a, XPoint b, ref bool c);
        [DispId(18)] void OnDblClick(ref bool a);
        [DispId(19)] void OnEnter_(ref bool a);
        [DispId(20)] void OnExit_(ref bool a);
        [DispId(21)] void OnKeyDown(ref bool a, ref short b, XShiftState c);
        [DispId(22)] void OnKeyPress(ref bool a, ref short b);
        [DispId(23)] void OnKeyUp(ref bool a, ref short b, XShiftState c);
        [DispId(24)] void OnMouseDown(ref bool a, XMouseButton b, XShiftState c, int d, int e);
        [DispId(25)] void OnMouseMove(ref bool a, XShiftState b, int c, int d);
        [DispId(26)] void OnMouseUp(ref bool a, XMouseButton b, XShiftState c, int d, int e);
        [DispId(27)] void OnMouseWheel(ref bool a, XShiftState b, int c, XPoint d, ref bool e);
        [DispId(28)] void OnMouseWheelUp(ref bool a, XShiftState b, XPoint c, ref bool d);
        [DispId(29)] void OnMouseWheelDown(ref bool a, XShiftState b, XPoint c, ref bool d);
        [DispId(30)] void OnResize(ref bool a);
        /// <summary>
        /// OnAfterVisibleExtentChanged at DispId 31 is a different event from OnVisibleExtentChange
        /// at DispId 13.
        /// </summary>
        [DispId(31)] void OnAfterVisibleExtentChanged(ref bool a);
    }
    /// <summary>
    /// The first fifteen delegates have the same parameters as their IXGIS_ViewerEvents
    /// counterparts but are distinct delegate types. One method can back both, but an instance of
    /// one type cannot be assigned to the other.
    /// </summary>
    public delegate void IXGIS_ViewerWndEvents_OnZoomChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnExtentChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnBeforePaintEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnAfterPaintEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnPaintEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnBeforePrintEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerWndEvents_OnAfterPrintEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerWndEvents_OnPrintPageEventHandler(ref bool a, object b, ref bool c);
    public delegate void IXGIS_ViewerWndEvents_OnBusyEventHandler(ref bool a, int b, int c, ref bool d);
    public delegate void IXGIS_ViewerWndEvents_OnEditorChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnLayerAddEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerWndEvents_OnLayerDeleteEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerWndEvents_OnVisibleExtentChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnProjectOpenEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnProjectCloseEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnClickEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnContextPopupEventHandler(ref bool a, XPoint b, ref bool c);
    public delegate void IXGIS_ViewerWndEvents_OnDblClickEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnEnter_EventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnExit_EventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnKeyDownEventHandler(ref bool a, ref short b, XShiftState c);
    public delegate void IXGIS_ViewerWndEvents_OnKeyPressEventHandler(ref bool a, ref short b);
    public delegate void IXGIS_ViewerWndEvents_OnKeyUpEventHandler(ref bool a, ref short b, XShiftState c);
    public delegate void IXGIS_ViewerWndEvents_OnMouseDownEventHandler(ref bool a, XMouseButton b, XShiftState c, int d, int e);
    public delegate void IXGIS_ViewerWndEvents_OnMouseMoveEventHandler(ref bool a, XShiftState b, int c, int d);
    public delegate void IXGIS_ViewerWndEvents_OnMouseUpEventHandler(ref bool a, XMouseButton b, XShiftState c, int d, int e);
    public delegate void IXGIS_ViewerWndEvents_OnMouseWheelEventHandler(ref bool a, XShiftState b, int c, XPoint d, ref bool e);
    public delegate void IXGIS_ViewerWndEvents_OnMouseWheelUpEventHandler(ref bool a, XShiftState b, XPoint c, ref bool d);
    public delegate void IXGIS_ViewerWndEvents_OnMouseWheelDownEventHandler(ref bool a, XShiftState b, XPoint c, ref bool d);
    public delegate void IXGIS_ViewerWndEvents_OnResizeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerWndEvents_OnAfterVisibleExtentChangedEventHandler(ref bool a);
    public sealed partial class IXGIS_ViewerWndEvents_SinkHelper : IXGIS_ViewerWndEvents
    {
        /// <summary>
        /// Cookie the window's sink passes back to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_ViewerWndEvents_OnZoomChangeEventHandler m_OnZoomChangeDelegate;
        public IXGIS_ViewerWndEvents_OnExtentChangeEventHandler m_OnExtentChangeDelegate;
        public IXGIS_ViewerWndEvents_OnBeforePaintEventHandler m_OnBeforePaintDelegate;
        public IXGIS_ViewerWndEvents_OnAfterPaintEventHandler m_OnAfterPaintDelegate;
        public IXGIS_ViewerWndEvents_OnPaintEventHandler m_OnPaintDelegate;
        public IXGIS_ViewerWndEvents_OnBeforePrintEventHandler m_OnBeforePrintDelegate;
        public IXGIS_ViewerWndEvents_OnAfterPrintEventHandler m_OnAfterPrintDelegate;
        public IXGIS_ViewerWndEvents_OnPrintPageEventHandler m_OnPrintPageDelegate;
        public IXGIS_ViewerWndEvents_OnBusyEventHandler m_OnBusyDelegate;
        public IXGIS_ViewerWndEvents_OnEditorChangeEventHandler m_OnEditorChangeDelegate;
        public IXGIS_ViewerWndEvents_OnLayerAddEventHandler m_OnLayerAddDelegate;
        public IXGIS_ViewerWndEvents_OnLayerDeleteEventHandler m_OnLayerDeleteDelegate;
        public IXGIS_ViewerWndEvents_OnVisibleExtentChangeEventHandler m_OnVisibleExtentChangeDelegate;
        public IXGIS_ViewerWndEvents_OnProjectOpenEventHandler m_OnProjectOpenDelegate;
        public IXGIS_ViewerWndEvents_OnProjectCloseEventHandler m_OnProjectCloseDelegate;
        public IXGIS_ViewerWndEvents_OnClickEventHandler m_OnClickDelegate;
        public IXGIS_ViewerWndEvents_OnContextPopupEventHandler m_OnContextPopupDelegate;
        public IXGIS_ViewerWndEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IXGIS_ViewerWndEvents_OnEnter_EventHandler m_OnEnter_Delegate;
        public IXGIS_ViewerWndEvents_OnExit_EventHandler m_OnExit_Delegate;
        public IXGIS_ViewerWndEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IXGIS_ViewerWndEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IXGIS_ViewerWndEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IXGIS_ViewerWndEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IXGIS_ViewerWndEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IXGIS_ViewerWndEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IXGIS_ViewerWndEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        public IXGIS_ViewerWndEvents_OnMouseWheelUpEventHandler m_OnMouseWheelUpDelegate;
        public IXGIS_ViewerWndEvents_OnMouseWheelDownEventHandler m_OnMouseWheelDownDelegate;
        public IXGIS_ViewerWndEvents_OnResizeEventHandler m_OnResizeDelegate;
        public IXGIS_ViewerWndEvents_OnAfterVisibleExtentChangedEventHandler m_OnAfterVisibleExtentChangedDelegate;
    }
    #endregion

    #region IXGIS_ViewerEvents
    /// <summary>
    /// Source interface for the viewer's own events. Its provider's Dispose casts sink entries to
    /// IXGIS_ViewerEvents_SinkHelper to read their cookies.
    /// </summary>
    [ComImport, Guid("58D02157-C068-4527-B657-06D8125FC30A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ViewerEvents
    {
        [DispId(1)] void OnZoomChange(ref bool a);
        [DispId(2)] void OnExtentChange(ref bool a);
        [DispId(3)] void OnBeforePaint(ref bool a);
        [DispId(4)] void OnAfterPaint(ref bool a);
        [DispId(5)] void OnPaint(ref bool a);
        [DispId(6)] void OnBeforePrint(ref bool a, object b);
        [DispId(7)] void OnAfterPrint(ref bool a, object b);
        [DispId(8)] void OnPrintPage(ref bool a, object b, ref bool c);
        [DispId(9)] void OnBusy(ref bool a, int b, int c, ref bool d);
        [DispId(10)] void OnEditorChange(ref bool a);
        [DispId(11)] void OnLayerAdd(ref bool a, object b);
        [DispId(12)] void OnLayerDelete(ref bool a, object b);
        [DispId(13)] void OnVisibleExtentChange(ref bool a);
        [DispId(14)] void OnProjectOpen(ref bool a);
        [DispId(15)] void OnProjectClose(ref bool a);
    }
    /// <summary>
    /// Each delegate matches the IXGIS_ViewerEvents member of the same event name.
    /// </summary>
    public delegate void IXGIS_ViewerEvents_OnZoomChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnExtentChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnBeforePaintEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnAfterPaintEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnPaintEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnBeforePrintEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerEvents_OnAfterPrintEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerEvents_OnPrintPageEventHandler(ref bool a, object b, ref bool c);
    public delegate void IXGIS_ViewerEvents_OnBusyEventHandler(ref bool a, int b, int c, ref bool d);
    public delegate void IXGIS_ViewerEvents_OnEditorChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnLayerAddEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerEvents_OnLayerDeleteEventHandler(ref bool a, object b);
    public delegate void IXGIS_ViewerEvents_OnVisibleExtentChangeEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnProjectOpenEventHandler(ref bool a);
    public delegate void IXGIS_ViewerEvents_OnProjectCloseEventHandler(ref bool a);
    internal sealed partial class IXGIS_ViewerEvents_EventProvider
    {
        /// <summary>
        /// Same roles as in the print preview provider: the container, the connection point that
        /// null marks as unadvised, and the untyped list of advised sinks.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Finalizer and Dispose follow the same teardown through UnadviseAll; once the teardown
        /// has run, a second call returns at once.
        /// </summary>
        ~IXGIS_ViewerEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// The cookie lambda casts entries to IXGIS_ViewerEvents_SinkHelper; any other entry type
        /// ends the teardown early with a swallowed exception.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_ViewerEvents_SinkHelper)sink).m_dwCookie); }
    }
    #endregion

    #region IXGIS_TopologyEvents
    /// <summary>
    /// A single event, OnBusy, with the shape it has in the viewer interfaces.
    /// </summary>
    [ComImport, Guid("DD5C5812-7381-4ABC-BC6D-7454E181AD12"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_TopologyEvents
    {
        /// <summary>
        /// b and c are ints passed by value; only a and d can carry a handler's values back.
        /// </summary>
        [DispId(1)] void OnBusy(ref bool a, int b, int c, ref bool d);
    }
    public delegate void IXGIS_TopologyEvents_OnBusyEventHandler(ref bool a, int b, int c, ref bool d);
    public sealed partial class IXGIS_TopologyEvents_SinkHelper : IXGIS_TopologyEvents
    {
        /// <summary>
        /// The cookie this provider's lambda reads for each entry when it unadvises.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_TopologyEvents_OnBusyEventHandler m_OnBusyDelegate;
    }
    internal sealed partial class IXGIS_TopologyEvents_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        ~IXGIS_TopologyEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// Same teardown as the other providers, with the lambda casting to
        /// IXGIS_TopologyEvents_SinkHelper.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_TopologyEvents_SinkHelper)sink).m_dwCookie); }
    }
    #endregion

    #region IXGIS_ShortestPathEvents
    /// <summary>
    /// Three events, each with an object b beside the ref bool a.
    /// </summary>
    [ComImport, Guid("26C4DBFA-024F-466B-A470-29986879DCFC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_ShortestPathEvents
    {
        /// <summary>
        /// c and d are bools passed by value, so a handler's assignment to them does not reach the
        /// control; only a is ref.
        /// </summary>
        [DispId(1)] void OnPath(ref bool a, object b, bool c, bool d);
        /// <summary>
        /// c and d are ref doubles, so values a handler leaves in them go back to the control as
        /// by-reference arguments.
        /// </summary>
        [DispId(2)] void OnLinkCost(ref bool a, object b, ref double c, ref double d);
        /// <summary>
        /// c is a ref int a handler can replace.
        /// </summary>
        [DispId(3)] void OnLinkType(ref bool a, object b, ref int c);
    }
    public delegate void IXGIS_ShortestPathEvents_OnPathEventHandler(ref bool a, object b, bool c, bool d);
    public delegate void IXGIS_ShortestPathEvents_OnLinkCostEventHandler(ref bool a, object b, ref double c, ref double d);
    public delegate void IXGIS_ShortestPathEvents_OnLinkTypeEventHandler(ref bool a, object b, ref int c);
    public sealed partial class IXGIS_ShortestPathEvents_SinkHelper : IXGIS_ShortestPathEvents
    {
        public int m_dwCookie;
        public IXGIS_ShortestPathEvents_OnPathEventHandler m_OnPathDelegate;
        public IXGIS_ShortestPathEvents_OnLinkCostEventHandler m_OnLinkCostDelegate;
        /// <summary>
        /// One delegate field per event, in the interface's order: OnPath, OnLinkCost, OnLinkType.
        /// </summary>
        public IXGIS_ShortestPathEvents_OnLinkTypeEventHandler m_OnLinkTypeDelegate;
    }
    internal sealed partial class IXGIS_ShortestPathEvents_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        ~IXGIS_ShortestPathEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// Teardown reads each cookie through a cast to IXGIS_ShortestPathEvents_SinkHelper.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_ShortestPathEvents_SinkHelper)sink).m_dwCookie); }
    }
    #endregion

    #region IXGIS_GeocodingEvents
    [ComImport, Guid("E0DCB81C-0FC4-4854-9539-CFA046D83478"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_GeocodingEvents
    {
        /// <summary>
        /// b and c are strings passed by value, so only a can bring a handler's value back.
        /// </summary>
        [DispId(1)] void OnAddress(ref bool a, string b, string c);
    }
    public delegate void IXGIS_GeocodingEvents_OnAddressEventHandler(ref bool a, string b, string c);
    public sealed partial class IXGIS_GeocodingEvents_SinkHelper : IXGIS_GeocodingEvents
    {
        public int m_dwCookie;
        public IXGIS_GeocodingEvents_OnAddressEventHandler m_OnAddressDelegate;
    }
    internal sealed partial class IXGIS_GeocodingEvents_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        ~IXGIS_GeocodingEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// Teardown reads each cookie through a cast to IXGIS_GeocodingEvents_SinkHelper.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_GeocodingEvents_SinkHelper)sink).m_dwCookie); }
    }
    #endregion

    #region IXGIS_LayerAbstractEvents
    /// <summary>
    /// The XGIS_LayerAbstract coclass interface inherits this interface's *_Event interface, so
    /// subscriptions made there go through the provider below.
    /// </summary>
    [ComImport, Guid("9DB62FB0-7AD4-4EBC-B6C6-BE422ED987DF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_LayerAbstractEvents
    {
        [DispId(1)] void OnPaintLayer(ref bool a, object b);
        [DispId(2)] void OnPaintLabel(ref bool a, object b);
        [DispId(3)] void OnPaintChart(ref bool a, object b);
        /// <summary>
        /// c is an int and d is a ref object, so a handler can place any value in d and it returns
        /// as a by-reference VARIANT; OnWrite has the same shape.
        /// </summary>
        [DispId(4)] void OnRead(ref bool a, object b, int c, ref object d);
        [DispId(5)] void OnWrite(ref bool a, object b, int c, ref object d);
    }
    public delegate void IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerAbstractEvents_OnPaintChartEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerAbstractEvents_OnReadEventHandler(ref bool a, object b, int c, ref object d);
    public delegate void IXGIS_LayerAbstractEvents_OnWriteEventHandler(ref bool a, object b, int c, ref object d);
    /// <summary>
    /// ComEventInterface pairs the source interface with the provider class the runtime creates to
    /// carry out add and remove on this event interface. TypeLibType 16 is
    /// TypeLibTypeFlags.FHidden, and ComVisible(false) keeps the interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(IXGIS_LayerAbstractEvents), typeof(IXGIS_LayerAbstractEvents_EventProvider)), TypeLibType((short)16), ComVisible(false)]
    public interface IXGIS_LayerAbstractEvents_Event
    {
        /// <summary>
        /// Each event uses the delegate of the same event name, so a handler's parameters match
        /// IXGIS_LayerAbstractEvents member for member.
        /// </summary>
        event IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler OnPaintLayer;
        event IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler OnPaintLabel;
        event IXGIS_LayerAbstractEvents_OnPaintChartEventHandler OnPaintChart;
        event IXGIS_LayerAbstractEvents_OnReadEventHandler OnRead;
        event IXGIS_LayerAbstractEvents_OnWriteEventHandler OnWrite;
    }
    internal sealed partial class IXGIS_LayerAbstractEvents_EventProvider
    {
        /// <summary>
        /// Same three fields as every provider here; UnadviseAll reads and clears the last two.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        ~IXGIS_LayerAbstractEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// Teardown reads each cookie through a cast to IXGIS_LayerAbstractEvents_SinkHelper.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_LayerAbstractEvents_SinkHelper)sink).m_dwCookie); }
        /// <summary>
        /// Explicit implementations are reached only through an IXGIS_LayerAbstractEvents_Event
        /// reference. Each one forwards the handler to the provider's add_ or remove_ method for
        /// the same event.
        /// </summary>
        event IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler IXGIS_LayerAbstractEvents_Event.OnPaintLayer { add { add_OnPaintLayer(value); } remove { remove_OnPaintLayer(value); } }
        event IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler IXGIS_LayerAbstractEvents_Event.OnPaintLabel { add { add_OnPaintLabel(value); } remove { remove_OnPaintLabel(value); } }
        event IXGIS_LayerAbstractEvents_OnPaintChartEventHandler IXGIS_LayerAbstractEvents_Event.OnPaintChart { add { add_OnPaintChart(value); } remove { remove_OnPaintChart(value); } }
        event IXGIS_LayerAbstractEvents_OnReadEventHandler IXGIS_LayerAbstractEvents_Event.OnRead { add { add_OnRead(value); } remove { remove_OnRead(value); } }
        event IXGIS_LayerAbstractEvents_OnWriteEventHandler IXGIS_LayerAbstractEvents_Event.OnWrite { add { add_OnWrite(value); } remove { remove_OnWrite(value); } }
    }
    #endregion

    #region IXGIS_LayerVectorEvents
    /// <summary>
    /// The first five members repeat IXGIS_LayerAbstractEvents with the same DispIds; OnPaintShape
    /// through OnShapeFieldChange follow at 6 to 11.
    /// </summary>
    [ComImport, Guid("281A9C14-542F-40ED-8A09-2031FF68E9A4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_LayerVectorEvents
    {
        [DispId(1)] void OnPaintLayer(ref bool a, object b);
        [DispId(2)] void OnPaintLabel(ref bool a, object b);
        [DispId(3)] void OnPaintChart(ref bool a, object b);
        [DispId(4)] void OnRead(ref bool a, object b, int c, ref object d);
        [DispId(5)] void OnWrite(ref bool a, object b, int c, ref object d);
        [DispId(6)] void OnPaintShape(ref bool a, object b);
        [DispId(7)] void OnPaintShapeLabel(ref bool a, object b);
        [DispId(8)] void OnPaintShapeChart(ref bool a, object b);
        /// <summary>
        /// c is an XGIS_LabelPosition, an enum with no named members. d and e are XPoint and XRect
        /// references passed by value, so a handler can use those objects but not replace them.
        /// </summary>
        [DispId(9)] void OnLabelPos(ref bool a, object b, XGIS_LabelPosition c, XPoint d, XRect e);
        [DispId(10)] void OnShapeGeometryChange(ref bool a, object b);
        /// <summary>
        /// c is an int passed by value beside the object b.
        /// </summary>
        [DispId(11)] void OnShapeFieldChange(ref bool a, object b, int c);
    }
    public delegate void IXGIS_LayerVectorEvents_OnPaintLayerEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnPaintLabelEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnPaintChartEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnReadEventHandler(ref bool a, object b, int c, ref object d);
    public delegate void IXGIS_LayerVectorEvents_OnWriteEventHandler(ref bool a, object b, int c, ref object d);
    public delegate void IXGIS_LayerVectorEvents_OnPaintShapeEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnLabelPosEventHandler(ref bool a, object b, XGIS_LabelPosition c, XPoint d, XRect e);
    public delegate void IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler(ref bool a, object b, int c);
    /// <summary>
    /// Pairs IXGIS_LayerVectorEvents with its provider in the same way as the layer abstract event
    /// interface; the hidden and non-COM-visible flags are the same.
    /// </summary>
    [ComEventInterface(typeof(IXGIS_LayerVectorEvents), typeof(IXGIS_LayerVectorEvents_EventProvider)), TypeLibType((short)16), ComVisible(false)]
    public interface IXGIS_LayerVectorEvents_Event
    {
        /// <summary>
        /// Eleven events, one per source member, each typed with the delegate of the same event
        /// name.
        /// </summary>
        event IXGIS_LayerVectorEvents_OnPaintLayerEventHandler OnPaintLayer;
        event IXGIS_LayerVectorEvents_OnPaintLabelEventHandler OnPaintLabel;
        event IXGIS_LayerVectorEvents_OnPaintChartEventHandler OnPaintChart;
        event IXGIS_LayerVectorEvents_OnReadEventHandler OnRead;
        event IXGIS_LayerVectorEvents_OnWriteEventHandler OnWrite;
        event IXGIS_LayerVectorEvents_OnPaintShapeEventHandler OnPaintShape;
        event IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler OnPaintShapeLabel;
        event IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler OnPaintShapeChart;
        event IXGIS_LayerVectorEvents_OnLabelPosEventHandler OnLabelPos;
        event IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler OnShapeGeometryChange;
        event IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler OnShapeFieldChange;
    }
    public sealed partial class IXGIS_LayerVectorEvents_SinkHelper
    {
        /// <summary>
        /// Cookie for this sink's connection; the vector provider's teardown reads it by casting
        /// each list entry to this class.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_LayerVectorEvents_OnPaintLayerEventHandler m_OnPaintLayerDelegate;
        public IXGIS_LayerVectorEvents_OnPaintLabelEventHandler m_OnPaintLabelDelegate;
        public IXGIS_LayerVectorEvents_OnPaintChartEventHandler m_OnPaintChartDelegate;
        public IXGIS_LayerVectorEvents_OnReadEventHandler m_OnReadDelegate;
        public IXGIS_LayerVectorEvents_OnWriteEventHandler m_OnWriteDelegate;
        public IXGIS_LayerVectorEvents_OnPaintShapeEventHandler m_OnPaintShapeDelegate;
        public IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler m_OnPaintShapeLabelDelegate;
        public IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler m_OnPaintShapeChartDelegate;
        public IXGIS_LayerVectorEvents_OnLabelPosEventHandler m_OnLabelPosDelegate;
        public IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler m_OnShapeGeometryChangeDelegate;
        public IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler m_OnShapeFieldChangeDelegate;
    }
    internal sealed partial class IXGIS_LayerVectorEvents_EventProvider
    {
        /// <summary>
        /// Same three fields as every provider here.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        ~IXGIS_LayerVectorEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// Teardown reads each cookie through a cast to IXGIS_LayerVectorEvents_SinkHelper.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_LayerVectorEvents_SinkHelper)sink).m_dwCookie); }
        /// <summary>
        /// Explicit accessors reached through IXGIS_LayerVectorEvents_Event; each forwards to the
        /// add_ or remove_ method named after its event.
        /// </summary>
        event IXGIS_LayerVectorEvents_OnPaintLayerEventHandler IXGIS_LayerVectorEvents_Event.OnPaintLayer { add { add_OnPaintLayer(value); } remove { remove_OnPaintLayer(value); } }
        event IXGIS_LayerVectorEvents_OnPaintLabelEventHandler IXGIS_LayerVectorEvents_Event.OnPaintLabel { add { add_OnPaintLabel(value); } remove { remove_OnPaintLabel(value); } }
        event IXGIS_LayerVectorEvents_OnPaintChartEventHandler IXGIS_LayerVectorEvents_Event.OnPaintChart { add { add_OnPaintChart(value); } remove { remove_OnPaintChart(value); } }
        event IXGIS_LayerVectorEvents_OnReadEventHandler IXGIS_LayerVectorEvents_Event.OnRead { add { add_OnRead(value); } remove { remove_OnRead(value); } }
        event IXGIS_LayerVectorEvents_OnWriteEventHandler IXGIS_LayerVectorEvents_Event.OnWrite { add { add_OnWrite(value); } remove { remove_OnWrite(value); } }
        event IXGIS_LayerVectorEvents_OnPaintShapeEventHandler IXGIS_LayerVectorEvents_Event.OnPaintShape { add { add_OnPaintShape(value); } remove { remove_OnPaintShape(value); } }
        event IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler IXGIS_LayerVectorEvents_Event.OnPaintShapeLabel { add { add_OnPaintShapeLabel(value); } remove { remove_OnPaintShapeLabel(value); } }
        event IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler IXGIS_LayerVectorEvents_Event.OnPaintShapeChart { add { add_OnPaintShapeChart(value); } remove { remove_OnPaintShapeChart(value); } }
        event IXGIS_LayerVectorEvents_OnLabelPosEventHandler IXGIS_LayerVectorEvents_Event.OnLabelPos { add { add_OnLabelPos(value); } remove { remove_OnLabelPos(value); } }
        event IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler IXGIS_LayerVectorEvents_Event.OnShapeGeometryChange { add { add_OnShapeGeometryChange(value); } remove { remove_OnShapeGeometryChange(value); } }
        event IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler IXGIS_LayerVectorEvents_Event.OnShapeFieldChange { add { add_OnShapeFieldChange(value); } remove { remove_OnShapeFieldChange(value); } }
    }
    #endregion

    #region IXGIS_LayerSqlEvents
    /// <summary>
    /// Members 1 to 11 repeat IXGIS_LayerVectorEvents with the same parameters and DispIds; the two
    /// dialect events follow at 12 and 13.
    /// </summary>
    [ComImport, Guid("2221D306-F033-4D9E-A9AF-9E07CF871005"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)] public interface IXGIS_LayerSqlEvents
    {
        [DispId(1)] void OnPaintLayer(ref bool a, object b);
        [DispId(2)] void OnPaintLabel(ref bool a, object b);
        [DispId(3)] void OnPaintChart(ref bool a, object b);
        [DispId(4)] void OnRead(ref bool a, object b, int c, ref object d);
        [DispId(5)] void OnWrite(ref bool a, object b, int c, ref object d);
        [DispId(6)] void OnPaintShape(ref bool a, object b);
        [DispId(7)] void OnPaintShapeLabel(ref bool a, object b);
        [DispId(8)] void OnPaintShapeChart(ref bool a, object b);
        [DispId(9)] void OnLabelPos(ref bool a, object b, XGIS_LabelPosition c, XPoint d, XRect e);
        [DispId(10)] void OnShapeGeometryChange(ref bool a, object b);
        [DispId(11)] void OnShapeFieldChange(ref bool a, object b, int c);
        /// <summary>
        /// OnBeforeDialectChange and OnAfterDialectChange carry only the ref bool.
        /// </summary>
        [DispId(12)] void OnBeforeDialectChange(ref bool a);
        [DispId(13)] void OnAfterDialectChange(ref bool a);
    }
    public delegate void IXGIS_LayerSqlEvents_OnPaintLayerEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnPaintLabelEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnPaintChartEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnReadEventHandler(ref bool a, object b, int c, ref object d);
    public delegate void IXGIS_LayerSqlEvents_OnWriteEventHandler(ref bool a, object b, int c, ref object d);
    public delegate void IXGIS_LayerSqlEvents_OnPaintShapeEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnPaintShapeLabelEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnPaintShapeChartEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnLabelPosEventHandler(ref bool a, object b, XGIS_LabelPosition c, XPoint d, XRect e);
    public delegate void IXGIS_LayerSqlEvents_OnShapeGeometryChangeEventHandler(ref bool a, object b);
    public delegate void IXGIS_LayerSqlEvents_OnShapeFieldChangeEventHandler(ref bool a, object b, int c);
    public delegate void IXGIS_LayerSqlEvents_OnBeforeDialectChangeEventHandler(ref bool a);
    public delegate void IXGIS_LayerSqlEvents_OnAfterDialectChangeEventHandler(ref bool a);
    /// <summary>
    /// Pairs IXGIS_LayerSqlEvents with its provider; the thirteen events below follow the source
    /// members in order.
    /// </summary>
    [ComEventInterface(typeof(IXGIS_LayerSqlEvents), typeof(IXGIS_LayerSqlEvents_EventProvider)), TypeLibType((short)16), ComVisible(false)]
    public interface IXGIS_LayerSqlEvents_Event
    {
        event IXGIS_LayerSqlEvents_OnPaintLayerEventHandler OnPaintLayer;
        event IXGIS_LayerSqlEvents_OnPaintLabelEventHandler OnPaintLabel;
        event IXGIS_LayerSqlEvents_OnPaintChartEventHandler OnPaintChart;
        event IXGIS_LayerSqlEvents_OnReadEventHandler OnRead;
        event IXGIS_LayerSqlEvents_OnWriteEventHandler OnWrite;
        event IXGIS_LayerSqlEvents_OnPaintShapeEventHandler OnPaintShape;
        event IXGIS_LayerSqlEvents_OnPaintShapeLabelEventHandler OnPaintShapeLabel;
        event IXGIS_LayerSqlEvents_OnPaintShapeChartEventHandler OnPaintShapeChart;
        event IXGIS_LayerSqlEvents_OnLabelPosEventHandler OnLabelPos;
        event IXGIS_LayerSqlEvents_OnShapeGeometryChangeEventHandler OnShapeGeometryChange;
        event IXGIS_LayerSqlEvents_OnShapeFieldChangeEventHandler OnShapeFieldChange;
        event IXGIS_LayerSqlEvents_OnBeforeDialectChangeEventHandler OnBeforeDialectChange;
        event IXGIS_LayerSqlEvents_OnAfterDialectChangeEventHandler OnAfterDialectChange;
    }
    public sealed partial class IXGIS_LayerSqlEvents_SinkHelper
    {
        /// <summary>
        /// Cookie for this sink's connection; the SQL provider's teardown reads it by casting each
        /// list entry to this class.
        /// </summary>
        public int m_dwCookie;
        public IXGIS_LayerSqlEvents_OnPaintLayerEventHandler m_OnPaintLayerDelegate;
        public IXGIS_LayerSqlEvents_OnPaintLabelEventHandler m_OnPaintLabelDelegate;
        public IXGIS_LayerSqlEvents_OnPaintChartEventHandler m_OnPaintChartDelegate;
        public IXGIS_LayerSqlEvents_OnReadEventHandler m_OnReadDelegate;
        public IXGIS_LayerSqlEvents_OnWriteEventHandler m_OnWriteDelegate;
        public IXGIS_LayerSqlEvents_OnPaintShapeEventHandler m_OnPaintShapeDelegate;
        public IXGIS_LayerSqlEvents_OnPaintShapeLabelEventHandler m_OnPaintShapeLabelDelegate;
        public IXGIS_LayerSqlEvents_OnPaintShapeChartEventHandler m_OnPaintShapeChartDelegate;
        public IXGIS_LayerSqlEvents_OnLabelPosEventHandler m_OnLabelPosDelegate;
        public IXGIS_LayerSqlEvents_OnShapeGeometryChangeEventHandler m_OnShapeGeometryChangeDelegate;
        public IXGIS_LayerSqlEvents_OnShapeFieldChangeEventHandler m_OnShapeFieldChangeDelegate;
        public IXGIS_LayerSqlEvents_OnBeforeDialectChangeEventHandler m_OnBeforeDialectChangeDelegate;
        public IXGIS_LayerSqlEvents_OnAfterDialectChangeEventHandler m_OnAfterDialectChangeDelegate;
    }
    internal sealed partial class IXGIS_LayerSqlEvents_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;
        ~IXGIS_LayerSqlEvents_EventProvider() { Dispose(false); }
        /// <summary>
        /// Teardown reads each cookie through a cast to IXGIS_LayerSqlEvents_SinkHelper.
        /// </summary>
        private void Dispose(bool disposing) { EventProviderSinks.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, sink => ((IXGIS_LayerSqlEvents_SinkHelper)sink).m_dwCookie); }
        /// <summary>
        /// Explicit accessors reached through IXGIS_LayerSqlEvents_Event; each forwards to the add_
        /// or remove_ method named after its event.
        /// </summary>
        event IXGIS_LayerSqlEvents_OnPaintLayerEventHandler IXGIS_LayerSqlEvents_Event.OnPaintLayer { add { add_OnPaintLayer(value); } remove { remove_OnPaintLayer(value); } }
        event IXGIS_LayerSqlEvents_OnPaintLabelEventHandler IXGIS_LayerSqlEvents_Event.OnPaintLabel { add { add_OnPaintLabel(value); } remove { remove_OnPaintLabel(value); } }
        event IXGIS_LayerSqlEvents_OnPaintChartEventHandler IXGIS_LayerSqlEvents_Event.OnPaintChart { add { add_OnPaintChart(value); } remove { remove_OnPaintChart(value); } }
        event IXGIS_LayerSqlEvents_OnReadEventHandler IXGIS_LayerSqlEvents_Event.OnRead { add { add_OnRead(value); } remove { remove_OnRead(value); } }
        event IXGIS_LayerSqlEvents_OnWriteEventHandler IXGIS_LayerSqlEvents_Event.OnWrite { add { add_OnWrite(value); } remove { remove_OnWrite(value); } }
        event IXGIS_LayerSqlEvents_OnPaintShapeEventHandler IXGIS_LayerSqlEvents_Event.OnPaintShape { add { add_OnPaintShape(value); } remove { remove_OnPaintShape(value); } }
        event IXGIS_LayerSqlEvents_OnPaintShapeLabelEventHandler IXGIS_LayerSqlEvents_Event.OnPaintShapeLabel { add { add_OnPaintShapeLabel(value); } remove { remove_OnPaintShapeLabel(value); } }
        event IXGIS_LayerSqlEvents_OnPaintShapeChartEventHandler IXGIS_LayerSqlEvents_Event.OnPaintShapeChart { add { add_OnPaintShapeChart(value); } remove { remove_OnPaintShapeChart(value); } }
        event IXGIS_LayerSqlEvents_OnLabelPosEventHandler IXGIS_LayerSqlEvents_Event.OnLabelPos { add { add_OnLabelPos(value); } remove { remove_OnLabelPos(value); } }
        event IXGIS_LayerSqlEvents_OnShapeGeometryChangeEventHandler IXGIS_LayerSqlEvents_Event.OnShapeGeometryChange { add { add_OnShapeGeometryChange(value); } remove { remove_OnShapeGeometryChange(value); } }
        event IXGIS_LayerSqlEvents_OnShapeFieldChangeEventHandler IXGIS_LayerSqlEvents_Event.OnShapeFieldChange { add { add_OnShapeFieldChange(value); } remove { remove_OnShapeFieldChange(value); } }
        event IXGIS_LayerSqlEvents_OnBeforeDialectChangeEventHandler IXGIS_LayerSqlEvents_Event.OnBeforeDialectChange { add { add_OnBeforeDialectChange(value); } remove { remove_OnBeforeDialectChange(value); } }
        event IXGIS_LayerSqlEvents_OnAfterDialectChangeEventHandler IXGIS_LayerSqlEvents_Event.OnAfterDialectChange { add { add_OnAfterDialectChange(value); } remove { remove_OnAfterDialectChange(value); } }
    }
    #endregion

    /// <summary>
    /// What each event provider does when it is disposed or finalized: unadvise every sink it
    /// advised and release the connection point, as the type library importer's providers do.
    /// </summary>
    internal static class EventProviderSinks
    {
        /// <summary>
        /// Shared teardown for every provider here. point and sinks are ref parameters, so the
        /// nulls written in finally land in the provider's own m_ConnectionPoint and
        /// m_aEventSinkHelpers. The cookie function reads the cookie out of an untyped list entry.
        /// </summary>
        internal static void UnadviseAll(object provider, ref IConnectionPoint point, ref ArrayList sinks, System.Func<object, int> cookie)
        {
            // Locks on the provider itself, the same object a provider's lock(this) would use, so
            // teardown does not run alongside other code holding that lock.
            lock (provider)
            {
                try
                {
                    // Null means nothing is advised or teardown already ran, but the return still
                    // passes through finally, which clears sinks as well. For example, after
                    // Dispose the finalizer's call finds point null and only clears sinks again.
                    if (point == null) return;
                    // Unadvise needs the cookie Advise returned for that sink. If any Unadvise or
                    // the cookie function throws, the loop stops and the release below is skipped;
                    // the exception is swallowed, and finally still clears both fields.
                    foreach (object sink in sinks) point.Unadvise(cookie(sink));
                    // Decrements the reference count of the runtime callable wrapper around the
                    // connection point; finally then clears the field so this provider does not
                    // use it again.
                    Marshal.ReleaseComObject(point);
                }
                catch (System.Exception) { }
                finally { point = null; sinks = null; }
            }
        }
    }
}
