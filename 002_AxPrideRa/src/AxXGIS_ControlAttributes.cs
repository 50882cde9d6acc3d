/*
 * Hosts the attributes ActiveX control on a Windows Forms surface and turns its COM events into
 * .NET events. AxHost calls CreateSink when it attaches the control. CreateSink builds a
 * multicaster that holds a reference to this wrapper and connects it to the control's connection
 * point for IXGIS_ControlAttributesEvents. DetachSink later ends that connection through the saved
 * cookie. The multicaster calls the internal RaiseOn* methods, and each one fires its public event
 * only when a handler is attached; there is one event for each of the fifteen members of that
 * events interface.
 */
namespace AxPrideRa
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the attributes control: the multicaster connected in CreateSink raises
    /// these events. The control's CLSID and default interface are not in the files (see the
    /// README), so the wrapper forwards no property or method.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("OnClick")]
    public class AxXGIS_ControlAttributes : AxHost
    {
        /// <summary>
        /// The sink the control calls into. It is built with this wrapper passed in, which is how
        /// it reaches the RaiseOn* methods.
        /// </summary>
        private AxXGIS_ControlAttributesEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only when the advise in CreateSink succeeds; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost creates the ActiveX control from the CLSID string given to its base constructor.
        /// </summary>
        public AxXGIS_ControlAttributes() : base("00000000-0000-0000-0000-000000000000")
        {
        }

        /// <summary>
        /// OnClick is the class's DefaultEvent, so double-clicking the control in the Windows Forms
        /// designer adds a handler for this event.
        /// </summary>
        public event IXGIS_ControlAttributesEvents_OnClickEventHandler OnClick;
        public event IXGIS_ControlAttributesEvents_OnDblClickEventHandler OnDblClick;
        public event IXGIS_ControlAttributesEvents_OnEnter_EventHandler OnEnter_;
        public event IXGIS_ControlAttributesEvents_OnExit_EventHandler OnExit_;
        public event IXGIS_ControlAttributesEvents_OnKeyDownEventHandler OnKeyDown;
        public event IXGIS_ControlAttributesEvents_OnKeyPressEventHandler OnKeyPress;
        public event IXGIS_ControlAttributesEvents_OnKeyUpEventHandler OnKeyUp;
        public event IXGIS_ControlAttributesEvents_OnMouseDownEventHandler OnMouseDown;
        public event IXGIS_ControlAttributesEvents_OnMouseMoveEventHandler OnMouseMove;
        public event IXGIS_ControlAttributesEvents_OnMouseUpEventHandler OnMouseUp;
        public event IXGIS_ControlAttributesEvents_OnMouseWheelEventHandler OnMouseWheel;
        public event IXGIS_ControlAttributesEvents_OnMouseWheelUpEventHandler OnMouseWheelUp;
        public event IXGIS_ControlAttributesEvents_OnMouseWheelDownEventHandler OnMouseWheelDown;
        public event IXGIS_ControlAttributesEvents_OnResizeEventHandler OnResize;
        public event IXGIS_ControlAttributesEvents_OnHelpEventHandler OnHelp;

        protected override void CreateSink()
        {
            // A failure in building the multicaster, or in finding and advising the connection
            // point, is swallowed. The control still runs, but none of these events fires, and
            // cookie is left as it was (null on a first attach).
            try
            {
                this.eventMulticaster = new AxXGIS_ControlAttributesEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(PrideRa.IXGIS_ControlAttributesEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            // If CreateSink never connected, cookie is null and this call throws; the catch
            // swallows that exception as it does any failure inside Disconnect.
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The multicaster calls each RaiseOn* with the sender and event object it built. When no
        /// handler is attached the event field is null and nothing runs.
        /// </summary>
        internal void RaiseOnOnClick(object sender, IXGIS_ControlAttributesEvents_OnClickEvent e) { if (this.OnClick != null) this.OnClick(sender, e); }
        internal void RaiseOnOnDblClick(object sender, IXGIS_ControlAttributesEvents_OnDblClickEvent e) { if (this.OnDblClick != null) this.OnDblClick(sender, e); }
        internal void RaiseOnOnEnter_(object sender, IXGIS_ControlAttributesEvents_OnEnter_Event e) { if (this.OnEnter_ != null) this.OnEnter_(sender, e); }
        internal void RaiseOnOnExit_(object sender, IXGIS_ControlAttributesEvents_OnExit_Event e) { if (this.OnExit_ != null) this.OnExit_(sender, e); }
        internal void RaiseOnOnKeyDown(object sender, IXGIS_ControlAttributesEvents_OnKeyDownEvent e) { if (this.OnKeyDown != null) this.OnKeyDown(sender, e); }
        internal void RaiseOnOnKeyPress(object sender, IXGIS_ControlAttributesEvents_OnKeyPressEvent e) { if (this.OnKeyPress != null) this.OnKeyPress(sender, e); }
        internal void RaiseOnOnKeyUp(object sender, IXGIS_ControlAttributesEvents_OnKeyUpEvent e) { if (this.OnKeyUp != null) this.OnKeyUp(sender, e); }
        internal void RaiseOnOnMouseDown(object sender, IXGIS_ControlAttributesEvents_OnMouseDownEvent e) { if (this.OnMouseDown != null) this.OnMouseDown(sender, e); }
        internal void RaiseOnOnMouseMove(object sender, IXGIS_ControlAttributesEvents_OnMouseMoveEvent e) { if (this.OnMouseMove != null) this.OnMouseMove(sender, e); }
        internal void RaiseOnOnMouseUp(object sender, IXGIS_ControlAttributesEvents_OnMouseUpEvent e) { if (this.OnMouseUp != null) this.OnMouseUp(sender, e); }
        internal void RaiseOnOnMouseWheel(object sender, IXGIS_ControlAttributesEvents_OnMouseWheelEvent e) { if (this.OnMouseWheel != null) this.OnMouseWheel(sender, e); }
        internal void RaiseOnOnMouseWheelUp(object sender, IXGIS_ControlAttributesEvents_OnMouseWheelUpEvent e) { if (this.OnMouseWheelUp != null) this.OnMouseWheelUp(sender, e); }
        internal void RaiseOnOnMouseWheelDown(object sender, IXGIS_ControlAttributesEvents_OnMouseWheelDownEvent e) { if (this.OnMouseWheelDown != null) this.OnMouseWheelDown(sender, e); }
        internal void RaiseOnOnResize(object sender, IXGIS_ControlAttributesEvents_OnResizeEvent e) { if (this.OnResize != null) this.OnResize(sender, e); }
        internal void RaiseOnOnHelp(object sender, IXGIS_ControlAttributesEvents_OnHelpEvent e) { if (this.OnHelp != null) this.OnHelp(sender, e); }
    }
}
