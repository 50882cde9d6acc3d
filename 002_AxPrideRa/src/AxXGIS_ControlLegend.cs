/*
 * Hosts the legend ActiveX control on a Windows Forms surface, turns its COM events into .NET
 * events and defines three of the event objects those events carry. CreateSink, which AxHost calls
 * when it attaches the control, connects a multicaster bound to this wrapper to the control's
 * connection point for IXGIS_ControlLegendEvents. DetachSink ends the connection through the saved
 * cookie. The multicaster calls the internal RaiseOn* methods, and each fires its public event
 * only when a handler is attached. The nineteen events match the nineteen members of that events
 * interface.
 */
namespace AxPrideRa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the legend control, as the ActiveX importer writes it: the multicaster
    /// connected in CreateSink raises these events. The control's CLSID and default interface are
    /// not in the files (see the README), so the wrapper forwards no property or method.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("OnLayerParamsChange")]
    public class AxXGIS_ControlLegend : AxHost
    {
        /// <summary>
        /// Built in CreateSink with this wrapper passed in; it is the object the control's
        /// connection point calls.
        /// </summary>
        private AxXGIS_ControlLegendEventMulticaster eventMulticaster;
        /// <summary>
        /// Null until the advise in CreateSink succeeds; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxXGIS_ControlLegend() : base("00000000-0000-0000-0000-000000000000")
        {
        }

        /// <summary>
        /// OnLayerParamsChange is the class's DefaultEvent, so the Windows Forms designer adds a
        /// handler for it when the control is double-clicked there.
        /// </summary>
        public event IXGIS_ControlLegendEvents_OnLayerParamsChangeEventHandler OnLayerParamsChange;
        public event IXGIS_ControlLegendEvents_OnLayerActiveChangeEventHandler OnLayerActiveChange;
        public event IXGIS_ControlLegendEvents_OnLayerSelectEventHandler OnLayerSelect;
        public event IXGIS_ControlLegendEvents_OnOrderChangeEventHandler OnOrderChange;
        public event IXGIS_ControlLegendEvents_OnShowDialogEventHandler OnShowDialog;
        public event IXGIS_ControlLegendEvents_OnClickEventHandler OnClick;
        public event IXGIS_ControlLegendEvents_OnDblClickEventHandler OnDblClick;
        public event IXGIS_ControlLegendEvents_OnEnter_EventHandler OnEnter_;
        public event IXGIS_ControlLegendEvents_OnExit_EventHandler OnExit_;
        public event IXGIS_ControlLegendEvents_OnKeyDownEventHandler OnKeyDown;
        public event IXGIS_ControlLegendEvents_OnKeyPressEventHandler OnKeyPress;
        public event IXGIS_ControlLegendEvents_OnKeyUpEventHandler OnKeyUp;
        public event IXGIS_ControlLegendEvents_OnMouseDownEventHandler OnMouseDown;
        public event IXGIS_ControlLegendEvents_OnMouseMoveEventHandler OnMouseMove;
        public event IXGIS_ControlLegendEvents_OnMouseUpEventHandler OnMouseUp;
        public event IXGIS_ControlLegendEvents_OnMouseWheelEventHandler OnMouseWheel;
        public event IXGIS_ControlLegendEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;
        public event IXGIS_ControlLegendEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;
        public event IXGIS_ControlLegendEvents_OnHelpEventHandler OnHelp;

        protected override void CreateSink()
        {
            // Any exception is swallowed, whether it comes from the multicaster's constructor or
            // from finding and advising the connection point. The control keeps running but raises
            // none of these events.
            try
            {
                this.eventMulticaster = new AxXGIS_ControlLegendEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(PrideRa.IXGIS_ControlLegendEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            // If CreateSink failed, cookie is still null and this call throws; the catch swallows
            // that exception together with any failure of Disconnect.
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster. A null event field means no handler is attached, and the call
        /// then does nothing.
        /// </summary>
        internal void RaiseOnOnLayerParamsChange(object sender, IXGIS_ControlLegendEvents_OnLayerParamsChangeEvent e) { if (this.OnLayerParamsChange != null) this.OnLayerParamsChange(sender, e); }
        internal void RaiseOnOnLayerActiveChange(object sender, IXGIS_ControlLegendEvents_OnLayerActiveChangeEvent e) { if (this.OnLayerActiveChange != null) this.OnLayerActiveChange(sender, e); }
        internal void RaiseOnOnLayerSelect(object sender, IXGIS_ControlLegendEvents_OnLayerSelectEvent e) { if (this.OnLayerSelect != null) this.OnLayerSelect(sender, e); }
        internal void RaiseOnOnOrderChange(object sender, IXGIS_ControlLegendEvents_OnOrderChangeEvent e) { if (this.OnOrderChange != null) this.OnOrderChange(sender, e); }
        internal void RaiseOnOnShowDialog(object sender, IXGIS_ControlLegendEvents_OnShowDialogEvent e) { if (this.OnShowDialog != null) this.OnShowDialog(sender, e); }
        internal void RaiseOnOnClick(object sender, IXGIS_ControlLegendEvents_OnClickEvent e) { if (this.OnClick != null) this.OnClick(sender, e); }
        internal void RaiseOnOnDblClick(object sender, IXGIS_ControlLegendEvents_OnDblClickEvent e) { if (this.OnDblClick != null) this.OnDblClick(sender, e); }
        internal void RaiseOnOnEnter_(object sender, IXGIS_ControlLegendEvents_OnEnter_Event e) { if (this.OnEnter_ != null) this.OnEnter_(sender, e); }
        internal void RaiseOnOnExit_(object sender, IXGIS_ControlLegendEvents_OnExit_Event e) { if (this.OnExit_ != null) this.OnExit_(sender, e); }
        internal void RaiseOnOnKeyDown(object sender, IXGIS_ControlLegendEvents_OnKeyDownEvent e) { if (this.OnKeyDown != null) this.OnKeyDown(sender, e); }
        internal void RaiseOnOnKeyPress(object sender, IXGIS_ControlLegendEvents_OnKeyPressEvent e) { if (this.OnKeyPress != null) this.OnKeyPress(sender, e); }
        internal void RaiseOnOnKeyUp(object sender, IXGIS_ControlLegendEvents_OnKeyUpEvent e) { if (this.OnKeyUp != null) this.OnKeyUp(sender, e); }
        internal void RaiseOnOnMouseDown(object sender, IXGIS_ControlLegendEvents_OnMouseDownEvent e) { if (this.OnMouseDown != null) this.OnMouseDown(sender, e); }
        internal void RaiseOnOnMouseMove(object sender, IXGIS_ControlLegendEvents_OnMouseMoveEvent e) { if (this.OnMouseMove != null) this.OnMouseMove(sender, e); }
        internal void RaiseOnOnMouseUp(object sender, IXGIS_ControlLegendEvents_OnMouseUpEvent e) { if (this.OnMouseUp != null) this.OnMouseUp(sender, e); }
        internal void RaiseOnOnMouseWheel(object sender, IXGIS_ControlLegendEvents_OnMouseWheelEvent e) { if (this.OnMouseWheel != null) this.OnMouseWheel(sender, e); }
        internal void RaiseOnOnMouseWheelUp(object sender, IXGIS_ControlLegendEvents_OnMouseWheelUpEvent e) { if (this.OnMouseWheelUp != null) this.OnMouseWheelUp(sender, e); }
        internal void RaiseOnOnMouseWheelDown(object sender, IXGIS_ControlLegendEvents_OnMouseWheelDownEvent e) { if (this.OnMouseWheelDown != null) this.OnMouseWheelDown(sender, e); }
        internal void RaiseOnOnHelp(object sender, IXGIS_ControlLegendEvents_OnHelpEvent e) { if (this.OnHelp != null) this.OnHelp(sender, e); }
    }

    /// <summary>
    /// Event object for the legend's OnMouseMove. The constructor's four parameters follow a, b, c
    /// and d of IXGIS_ControlLegendEvents.OnMouseMove in order, and each is stored in a public
    /// field. The attributes control's OnMouseMove passes only a and b, so this class does not fit
    /// that event.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnMouseMoveEvent
    {
        /// <summary>
        /// Holds the ref bool that is the first parameter of every legend event. A handler may
        /// assign it, and the new value stays in this object for whatever code reads it afterwards.
        /// </summary>
        public bool translated;
        /// <summary>
        /// XShiftState has no named members, so code can test this value only by casting it to its
        /// underlying int.
        /// </summary>
        public PrideRa.XShiftState shift;
        public int x;
        public int y;
        public IXGIS_ControlLegendEvents_OnMouseMoveEvent(bool translated, PrideRa.XShiftState shift, int x, int y)
        {
            this.translated = translated;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Event object for the legend's OnMouseWheel. The parameters follow a to e of
    /// IXGIS_ControlLegendEvents.OnMouseWheel: wheelDelta takes the int c, mousePos takes the
    /// XPoint d and handled takes the ref bool e.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnMouseWheelEvent
    {
        public bool translated;
        public PrideRa.XShiftState shift;
        public int wheelDelta;
        /// <summary>
        /// XPoint is a COM interface, so this field refers to the point object the control passed;
        /// it holds no coordinates itself.
        /// </summary>
        public PrideRa.XPoint mousePos;
        /// <summary>
        /// Public and writable so a handler can set it; it starts with the value the control passed
        /// in e.
        /// </summary>
        public bool handled;
        public IXGIS_ControlLegendEvents_OnMouseWheelEvent(bool translated, PrideRa.XShiftState shift, int wheelDelta, PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.shift = shift;
            this.wheelDelta = wheelDelta;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }

    /// <summary>
    /// Event object for OnMouseWheelUp. It has the fields of the OnMouseWheel class except
    /// wheelDelta, in the order a, b, c, d of IXGIS_ControlLegendEvents.OnMouseWheelUp. The
    /// attributes control's wheel events pass an int where the legend passes XShiftState, so this
    /// class fits only the legend.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnMouseWheelUpEvent
    {
        public bool translated;
        public PrideRa.XShiftState shift;
        public PrideRa.XPoint mousePos;
        public bool handled;
        public IXGIS_ControlLegendEvents_OnMouseWheelUpEvent(bool translated, PrideRa.XShiftState shift, PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.shift = shift;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
}
