/*
 * Wraps an ActiveX control, chosen by the class id in the attributes, as a Windows Forms control
 * that forms and the designer can host. AttachInterfaces stores the control's COM interface in the
 * ocx field. Nearly every property and method then forwards to ocx, and throws
 * InvalidActiveXStateException while that field is null. CreateSink connects an event multicaster
 * to the control's event interface through a connection point, and DetachSink drops that
 * connection. Subscribers are stored by the synchronized event accessors and called by the
 * internal RaiseOn methods, with the small classes at the end carrying each event's arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AxPrideRa
{
    /// <summary>
    /// DesignTimeVisible lets the designer show the control, ClsidAttribute ties this type to the
    /// same class id the constructor passes, and DefaultEvent makes OnPosition the event the
    /// designer picks when a handler is added by double-clicking.
    /// </summary>
    [DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e7ea309e-de39-4bd6-accd-42d8e0d2233d}")]
    [DefaultEvent("OnPosition")]
    public class AxXGIS_GpsNmea : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// COM interface of the hosted control. It stays null until AttachInterfaces succeeds, and
        /// it stays null if that cast fails; every guarded member below tests it first.
        /// </summary>
        private PrideRa.IXGIS_GpsNmea ocx;
        /// <summary>
        /// Sink object created in CreateSink with a reference back to this wrapper; the connection
        /// point delivers the control's events to it.
        /// </summary>
        private AxXGIS_GpsNmeaEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned when the multicaster is advised in CreateSink; DetachSink
        /// disconnects through it. It is never assigned if CreateSink fails before or during the
        /// cookie's construction.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Each of the seven handler fields holds the combined subscribers of one event. A field is
        /// null while its event has no subscriber, which is why every RaiseOn method tests it
        /// before invoking.
        /// </summary>
        private IXGIS_GpsNmeaEvents_OnPositionEventHandler onPositionHandler;
        private IXGIS_GpsNmeaEvents_OnCanResizeEventHandler onCanResizeHandler;
        private IXGIS_GpsNmeaEvents_OnClickEventHandler onClickHandler;
        private IXGIS_GpsNmeaEvents_OnDblClickEventHandler onDblClickHandler;
        private IXGIS_GpsNmeaEvents_OnResizeEventHandler onResizeHandler;
        private IXGIS_GpsNmeaEvents_OnNmeaEventHandler onNmeaHandler;
        private IXGIS_GpsNmeaEvents_OnNmeaMessageEventHandler onNmeaMessageHandler;

        /// <summary>
        /// The string handed to AxHost is the class id the base class uses to create the ActiveX
        /// instance; it matches the ClsidAttribute value above.
        /// </summary>
        public AxXGIS_GpsNmea() : base("e7ea309e-de39-4bd6-accd-42d8e0d2233d")
        {
            // Registers AboutBox as the delegate AxHost calls when the host asks for the about
            // box. That call reaches the same ocx guard, so it throws if the control has not been
            // created yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Browsable(false) hides DelphiObj from the property grid, and Hidden keeps the designer
        /// from writing it into form code; it has only a getter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(100000301)]
        public virtual int DelphiObj
        {
            get
            {
                // Same guard as in every member below except Enabled and Font. Before
                // AttachInterfaces has set ocx, or after it failed, the access throws
                // InvalidActiveXStateException naming the member and whether it was a get, a set
                // or a method call. Without the guard, the access would end in a
                // NullReferenceException instead.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DelphiObj", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DelphiObj;
            }
        }

        /// <summary>
        /// Hidden serialization means the designer never saves this value, so Active can only be
        /// set at run time once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(301)]
        public virtual bool Active
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Active;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged; this wrapper does no range or state
                // check of its own on any setter.
                ocx.Active = value;
            }
        }

        /// <summary>
        /// Longitude, Latitude, Speed, Course, Altitude, Satellites, PositionTime and PositionPrec
        /// have only getters, and each access reads the control afresh; this wrapper keeps no copy,
        /// so two reads can differ.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(302)]
        public virtual double Longitude
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Longitude", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Longitude;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(303)]
        public virtual double Latitude
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Latitude", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Latitude;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(304)]
        public virtual double Speed
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Speed;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(305)]
        public virtual double Course
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Course", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Course;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(306)]
        public virtual double Altitude
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Altitude", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Altitude;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(307)]
        public virtual int Satellites
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Satellites", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Satellites;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(308)]
        public virtual uint Timeout
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Timeout;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Timeout = value;
            }
        }

        /// <summary>
        /// Com and BaudRate are plain integers passed through in both directions without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(309)]
        public virtual int Com
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Com", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Com;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Com", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Com = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(310)]
        public virtual int BaudRate
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BaudRate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BaudRate;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BaudRate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BaudRate = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(311)]
        public virtual DateTime PositionTime
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionTime;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(312)]
        public virtual double PositionPrec
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionPrec", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionPrec;
            }
        }

        /// <summary>
        /// Align, BevelInner, BevelOuter and BorderStyle use the enum types of the PrideRa interop
        /// assembly, and the values cross unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(313)]
        public virtual PrideRa.XAlign Align
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Align", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Align;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Align", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Align = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(315)]
        public virtual PrideRa.XBevelCut BevelInner
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelInner;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelInner = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(316)]
        public virtual PrideRa.XBevelCut BevelOuter
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BevelOuter;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BevelOuter = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(317)]
        public virtual PrideRa.XBorderStyle BorderStyle
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// DispId -501 is the standard COM dispatch id for a back color, and ComAliasName records
        /// that the COM side stores the color as a 32-bit unsigned value rather than a Color.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public virtual Color Color
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control returns an OLE color whose low byte is red, then green, then blue.
                // For example, 0x000000FF comes back as Color.Red.
                return AxHost.GetColorFromOleColor(ocx.Color);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converts the other way before writing. Color.Red becomes 0x000000FF, and
                // Color.Blue becomes 0x00FF0000.
                ocx.Color = (uint)AxHost.GetOleColorFromColor(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(318)]
        public virtual bool Ctl3D
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctl3D;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctl3D = value;
            }
        }

        /// <summary>
        /// Overrides Control.Enabled rather than adding a new property, and uses the standard
        /// Enabled dispatch id -514. Browsable(true) keeps it in the property grid.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // Reads from the control only when ocx exists and PropsValid reports that the
                // control's properties can be queried. Otherwise it falls back to the Windows
                // Forms value, so this getter never throws the state exception.
                if ((ocx != null) && this.PropsValid())
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set first, so the Windows Forms state changes even when no
                // control exists yet. The control is updated only if ocx is present, and this
                // setter never throws for a missing control.
                base.Enabled = value;
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(323)]
        public virtual bool FullRepaint
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullRepaint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FullRepaint;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullRepaint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FullRepaint = value;
            }
        }

        /// <summary>
        /// Font also overrides the Control property. ComAliasName marks the COM type as the stdole
        /// font object, so values are converted at each crossing.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        public override Font Font
        {
            get
            {
                if ((ocx != null) && this.PropsValid())
                {
                    // get_Font returns the control's COM font, which AxHost turns into a
                    // System.Drawing.Font. Before the control is ready, the base font is returned
                    // instead.
                    return AxHost.GetFontFromIFont(ocx.get_Font());
                }
                return base.Font;
            }
            set
            {
                // The conversion runs before base.Font is assigned. If the conversion or the cast
                // to StdFont throws, the host's font stays as it was. let_Font is the by-value
                // property put of the COM interface.
                stdole.StdFont oleFont = (stdole.StdFont)AxHost.GetIFontFromFont(value);
                base.Font = value;
                if (ocx != null)
                {
                    ocx.let_Font(oleFont);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(324)]
        public virtual bool Locked
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Locked;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Locked = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(325)]
        public virtual bool ParentColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentColor;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentColor = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(326)]
        public virtual bool ParentCtl3D
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ParentCtl3D;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ParentCtl3D = value;
            }
        }

        /// <summary>
        /// Exposed as CtlVisible while forwarding to the control's Visible, so Control.Visible of
        /// the host window keeps its own meaning.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(327)]
        public virtual bool CtlVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Visible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Visible = value;
            }
        }

        /// <summary>
        /// Reads and writes the hosted control's DoubleBuffered, not the Control.DoubleBuffered of
        /// the host window; it is hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(328)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DoubleBuffered;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// AlignDisabled and VisibleDockClientCount are read-only, hidden from the grid and never
        /// serialized.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(329)]
        public virtual bool AlignDisabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AlignDisabled;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(330)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// Each of the seven events uses explicit accessors marked Synchronized, which lock this
        /// instance, so concurrent subscribe and unsubscribe calls cannot lose an update to the
        /// handler field. Removing a handler that was never added leaves the field unchanged.
        /// </summary>
        public event IXGIS_GpsNmeaEvents_OnPositionEventHandler OnPosition
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onPositionHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onPositionHandler -= value;
            }
        }

        public event IXGIS_GpsNmeaEvents_OnCanResizeEventHandler OnCanResize
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onCanResizeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onCanResizeHandler -= value;
            }
        }

        public event IXGIS_GpsNmeaEvents_OnClickEventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onClickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onClickHandler -= value;
            }
        }

        public event IXGIS_GpsNmeaEvents_OnDblClickEventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onDblClickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onDblClickHandler -= value;
            }
        }

        public event IXGIS_GpsNmeaEvents_OnResizeEventHandler OnResize
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onResizeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onResizeHandler -= value;
            }
        }

        public event IXGIS_GpsNmeaEvents_OnNmeaEventHandler OnNmea
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onNmeaHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onNmeaHandler -= value;
            }
        }

        public event IXGIS_GpsNmeaEvents_OnNmeaMessageEventHandler OnNmeaMessage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onNmeaMessageHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onNmeaMessageHandler -= value;
            }
        }

        /// <summary>
        /// From here to AttachDelphiObj, each method forwards one call to the control with the
        /// MethodInvoke guard, and returns the control's result unchanged where there is one.
        /// </summary>
        public virtual int DrawTextBiDiModeFlagsReadingOnly()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retval = ocx.DrawTextBiDiModeFlagsReadingOnly();
            return retval;
        }

        public virtual void InitiateAction()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InitiateAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.InitiateAction();
        }

        public virtual bool IsRightToLeft()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsRightToLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval = ocx.IsRightToLeft();
            return retval;
        }

        public virtual bool UseRightToLeftReading()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseRightToLeftReading", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval = ocx.UseRightToLeftReading();
            return retval;
        }

        public virtual bool UseRightToLeftScrollBar()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retval = ocx.UseRightToLeftScrollBar();
            return retval;
        }

        public virtual void SetSubComponent(bool _isSubComponent)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSubComponent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSubComponent(_isSubComponent);
        }

        /// <summary>
        /// The string is passed as given, including null or empty; any parsing and any resulting
        /// events happen inside the control.
        /// </summary>
        public virtual void ParseMessage(string _message)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ParseMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ParseMessage(_message);
        }

        /// <summary>
        /// Same forwarding as ParseMessage, through the control's separate ParseText entry.
        /// </summary>
        public virtual void ParseText(string _text)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ParseText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ParseText(_text);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the host's about-box
        /// request obeys the same guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Both arguments reach the control unchanged; this wrapper keeps no record of what was
        /// attached.
        /// </summary>
        public virtual void AttachDelphiObj(int _obj, bool _own)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AttachDelphiObj", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AttachDelphiObj(_obj, _own);
        }
        /// <summary>
        /// AxHost calls this to hook up events, and it needs ocx to be set by AttachInterfaces
        /// first. ConnectionPointCookie finds the connection point for the IXGIS_GpsNmeaEvents
        /// interface on ocx and advises the multicaster there. Any exception is caught, so the
        /// control stays usable, but its events are then not connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster must exist before the cookie because the cookie constructor
                // takes it as the sink to advise.
                this.eventMulticaster = new AxXGIS_GpsNmeaEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PrideRa.IXGIS_GpsNmeaEvents));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Disconnect removes the advise made in CreateSink. Any exception is caught, including the
        /// one raised when CreateSink never assigned cookie, so teardown of the control goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// GetOcx returns the created ActiveX object, and the cast gives the typed interface every
        /// forwarding member uses. If the cast throws, the exception is caught, and ocx stays null
        /// so later accesses raise InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (PrideRa.IXGIS_GpsNmea)this.GetOcx();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. The sender and argument
        /// object are handed to subscribers unchanged, and the null test skips the call when nobody
        /// has subscribed.
        /// </summary>
        internal void RaiseOnOnPosition(object sender, IXGIS_GpsNmeaEvents_OnPositionEvent e)
        {
            if (this.onPositionHandler != null)
            {
                this.onPositionHandler(sender, e);
            }
        }
        /// <summary>
        /// Subscribers receive the same argument object, so all of them see the width, height and
        /// resize values it was built with, and any changes earlier handlers made to its public
        /// fields.
        /// </summary>
        internal void RaiseOnOnCanResize(object sender, IXGIS_GpsNmeaEvents_OnCanResizeEvent e)
        {
            if (this.onCanResizeHandler != null)
            {
                this.onCanResizeHandler(sender, e);
            }
        }
        internal void RaiseOnOnClick(object sender, IXGIS_GpsNmeaEvents_OnClickEvent e)
        {
            if (this.onClickHandler != null)
            {
                this.onClickHandler(sender, e);
            }
        }
        internal void RaiseOnOnDblClick(object sender, IXGIS_GpsNmeaEvents_OnDblClickEvent e)
        {
            if (this.onDblClickHandler != null)
            {
                this.onDblClickHandler(sender, e);
            }
        }
        internal void RaiseOnOnResize(object sender, IXGIS_GpsNmeaEvents_OnResizeEvent e)
        {
            if (this.onResizeHandler != null)
            {
                this.onResizeHandler(sender, e);
            }
        }
        /// <summary>
        /// Fires OnNmea with the name, items and parsed values packed into one argument object.
        /// </summary>
        internal void RaiseOnOnNmea(object sender, IXGIS_GpsNmeaEvents_OnNmeaEvent e)
        {
            if (this.onNmeaHandler != null)
            {
                this.onNmeaHandler(sender, e);
            }
        }
        /// <summary>
        /// Fires OnNmeaMessage; the message text reaches subscribers exactly as it was put into the
        /// argument object.
        /// </summary>
        internal void RaiseOnOnNmeaMessage(object sender, IXGIS_GpsNmeaEvents_OnNmeaMessageEvent e)
        {
            if (this.onNmeaMessageHandler != null)
            {
                this.onNmeaMessageHandler(sender, e);
            }
        }
    }
    /// <summary>
    /// Each argument class copies its constructor parameters into public fields, and those fields
    /// stay writable, so a handler can read or change them.
    /// </summary>
    public class IXGIS_GpsNmeaEvents_OnPositionEvent
    {
        public bool translated;
        public IXGIS_GpsNmeaEvents_OnPositionEvent(bool translated)
        { this.translated = translated; }
    }

    /// <summary>
    /// Besides translated, carries the proposed newWidth and newHeight and a resize flag, all set
    /// in one constructor call.
    /// </summary>
    public class IXGIS_GpsNmeaEvents_OnCanResizeEvent
    {
        public bool translated;
        public int newWidth;
        public int newHeight;
        public bool resize;
        public IXGIS_GpsNmeaEvents_OnCanResizeEvent(bool translated, int newWidth, int newHeight, bool resize)
        {
            this.translated = translated;
            this.newWidth = newWidth;
            this.newHeight = newHeight;
            this.resize = resize;
        }
    }

    public class IXGIS_GpsNmeaEvents_OnClickEvent
    {
        public bool translated;
        public IXGIS_GpsNmeaEvents_OnClickEvent(bool translated)
        { this.translated = translated; }
    }

    public class IXGIS_GpsNmeaEvents_OnDblClickEvent
    {
        public bool translated;
        public IXGIS_GpsNmeaEvents_OnDblClickEvent(bool translated)
        { this.translated = translated; }
    }

    public class IXGIS_GpsNmeaEvents_OnResizeEvent
    {
        public bool translated;
        public IXGIS_GpsNmeaEvents_OnResizeEvent(bool translated)
        { this.translated = translated; }
    }

    /// <summary>
    /// items is typed object, so a handler must cast it to whatever the control supplied; name and
    /// parsed are stored exactly as passed.
    /// </summary>
    public class IXGIS_GpsNmeaEvents_OnNmeaEvent
    {
        public bool translated;
        public string name;
        public object items;
        public bool parsed;
        public IXGIS_GpsNmeaEvents_OnNmeaEvent(bool translated, string name, object items, bool parsed)
        {
            this.translated = translated;
            this.name = name;
            this.items = items;
            this.parsed = parsed;
        }
    }

    /// <summary>
    /// Holds one message string next to the translated flag; null is stored as given.
    /// </summary>
    public class IXGIS_GpsNmeaEvents_OnNmeaMessageEvent
    {
        public bool translated;
        public string message;
        public IXGIS_GpsNmeaEvents_OnNmeaMessageEvent(bool translated, string message)
        {
            this.translated = translated;
            this.message = message;
        }
    }
}
