/*
 * Wraps a COM ActiveX mapping control for Windows Forms by deriving from AxHost. The constructor
 * passes the control's class id to the base class, and AttachInterfaces later stores the live COM
 * object in the ocx field. Every property and method forwards to that object and throws
 * InvalidActiveXStateException while ocx is still null. For events, CreateSink connects an
 * AxGWControlEventMulticaster to the control's _IGWControlEvents connection point, and the
 * internal RaiseOn methods invoke the delegates that callers added through the public events. The
 * six small classes at the end carry each event's arguments as public, writable fields.
 */
namespace AxGWXLib
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id in ClsidAttribute is the same string the constructor passes to AxHost.
    /// DefaultEvent makes MouseAction the event the Windows Forms designer wires up when the
    /// control is double-clicked, and DesignTimeVisible keeps the control listed in the designer.
    /// </summary>
    [AxHost.ClsidAttribute("{fa7a5eb0-d402-11d2-a719-00c00cb08f5b}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEventAttribute("MouseAction")]
    public class AxGWControl : AxHost
    {
        /// <summary>
        /// Runtime COM interface of the hosted control, and the only route to it. It is null until
        /// AttachInterfaces succeeds. If the cast there fails, the exception is swallowed and the
        /// field stays null, so every later property or method call throws
        /// InvalidActiveXStateException.
        /// </summary>
        private GWXLib.IGWControl ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is constructed with a
        /// reference back to this wrapper.
        /// </summary>
        private AxGWControlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle created in CreateSink and disconnected in DetachSink. It stays null if
        /// CreateSink threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegate for the DrawCoordGrid event. It is null while no handler is subscribed,
        /// which RaiseOnDrawCoordGrid checks before invoking it. The five delegate fields below
        /// follow the same pattern for their own events.
        /// </summary>
        private _IGWControlEvents_DrawCoordGridEventHandler _IGWControlEvents_DrawCoordGridEvent;

        private _IGWControlEvents_RouteProgressEventHandler _IGWControlEvents_RouteProgressEvent;

        private _IGWControlEvents_KeyboardActionEventHandler _IGWControlEvents_KeyboardActionEvent;

        private _IGWControlEvents_SelectEventHandler _IGWControlEvents_SelectEvent;

        private _IGWControlEvents_SelfDrawEventHandler _IGWControlEvents_SelfDrawEvent;

        private _IGWControlEvents_MouseActionEventHandler _IGWControlEvents_MouseActionEvent;

        /// <summary>
        /// Only the class id string is handed on here. The ActiveX object is not bound in the
        /// constructor, so ocx is still null when it returns and any property access at this point
        /// throws.
        /// </summary>
        public AxGWControl() : 
                base("fa7a5eb0-d402-11d2-a719-00c00cb08f5b")
        {
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this property into generated code,
        /// and a read while ocx is null would throw. DispId 1 is the dispatch id this member
        /// carries on the COM side. Every member below repeats the same guard: a null ocx raises
        /// InvalidActiveXStateException naming the member and whether it was a property get, a
        /// property set or a method call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string MapName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MapName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MapName = value;
            }
        }

        /// <summary>
        /// The double goes straight to ocx.CurScale. No range or sign check is made on this side,
        /// so zero or negative values reach the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual double CurScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurScale = value;
            }
        }

        /// <summary>
        /// Exposed as an int rather than a bool, as are CoordGrid, SmoothDrawing, ScrollBars,
        /// ClientEdge and QuickRedraw below. The wrapper passes the number through without mapping
        /// it to true or false.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int InfoTooltip
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InfoTooltip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InfoTooltip;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InfoTooltip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InfoTooltip = value;
            }
        }

        /// <summary>
        /// Read-only, because there is no setter, so assigning it does not compile. Each read
        /// queries ocx again, since nothing is cached here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int MapAttached
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MapAttached", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MapAttached;
            }
        }

        /// <summary>
        /// Returned as a plain object, so callers must cast it to whatever type the control
        /// delivers. The wrapper keeps no copy, and each read calls into the control again.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual object DBFLoadedList
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DBFLoadedList", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DBFLoadedList;
            }
        }

        /// <summary>
        /// Typed with the GWXLib.GWX_MouseType enum from the interop assembly, and the lower-case
        /// name matches ocx.mouseLeftType. mouseRightType below works the same way for the other
        /// button.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
        public virtual GWXLib.GWX_MouseType mouseLeftType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("mouseLeftType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.mouseLeftType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("mouseLeftType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.mouseLeftType = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual GWXLib.GWX_MouseType mouseRightType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("mouseRightType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.mouseRightType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("mouseRightType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.mouseRightType = value;
            }
        }

        /// <summary>
        /// Passed through unchanged as a double. The unit is whatever ocx.CurAngle uses, because no
        /// conversion happens in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual double CurAngle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurAngle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurAngle = value;
            }
        }

        /// <summary>
        /// DispIds 41 to 45 are consecutive int properties, and each is wrapped identically with a
        /// get and a set that forward to the matching ocx member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        public virtual int CoordGrid
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CoordGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CoordGrid;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CoordGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CoordGrid = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(42)]
        public virtual int SmoothDrawing
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SmoothDrawing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SmoothDrawing;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SmoothDrawing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SmoothDrawing = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(43)]
        public virtual int ScrollBars
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollBars;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollBars = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(44)]
        public virtual int ClientEdge
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientEdge", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientEdge;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClientEdge", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClientEdge = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(45)]
        public virtual int QuickRedraw
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QuickRedraw", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.QuickRedraw;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QuickRedraw", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.QuickRedraw = value;
            }
        }

        /// <summary>
        /// The setter forwards any value of GWX_ProjectionType. That includes an int cast to the
        /// enum that names no defined member, because the wrapper does not check it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(46)]
        public virtual GWXLib.GWX_ProjectionType Projection
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Projection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Projection;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Projection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Projection = value;
            }
        }

        /// <summary>
        /// Read-only and untyped, like DBFLoadedList. The caller must cast the result.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(47)]
        public virtual object LoadedMaps
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoadedMaps", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoadedMaps;
            }
        }

        /// <summary>
        /// The accessors keep handlers in the private delegate field that RaiseOnDrawCoordGrid
        /// reads. The Synchronized option locks this instance for each add and remove, so two
        /// concurrent subscriptions cannot overwrite each other. For example, adding h1 and then h2
        /// gives the invocation list h1, h2; removing h1 leaves h2; removing h2 yields null, and
        /// the raise method then does nothing.
        /// </summary>
        public event _IGWControlEvents_DrawCoordGridEventHandler DrawCoordGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._IGWControlEvents_DrawCoordGridEvent = ((_IGWControlEvents_DrawCoordGridEventHandler)(System.Delegate.Combine(this._IGWControlEvents_DrawCoordGridEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._IGWControlEvents_DrawCoordGridEvent = ((_IGWControlEvents_DrawCoordGridEventHandler)(System.Delegate.Remove(this._IGWControlEvents_DrawCoordGridEvent, value)));
            }
        }

        /// <summary>
        /// Delegate.Remove with a handler that was never added returns the list unchanged, so a
        /// second unsubscribe has no effect.
        /// </summary>
        public event _IGWControlEvents_RouteProgressEventHandler RouteProgress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._IGWControlEvents_RouteProgressEvent = ((_IGWControlEvents_RouteProgressEventHandler)(System.Delegate.Combine(this._IGWControlEvents_RouteProgressEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._IGWControlEvents_RouteProgressEvent = ((_IGWControlEvents_RouteProgressEventHandler)(System.Delegate.Remove(this._IGWControlEvents_RouteProgressEvent, value)));
            }
        }

        /// <summary>
        /// Adding the same handler twice puts it in the list twice, so it runs twice for each
        /// event. One Remove takes out only its last occurrence.
        /// </summary>
        public event _IGWControlEvents_KeyboardActionEventHandler KeyboardAction
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._IGWControlEvents_KeyboardActionEvent = ((_IGWControlEvents_KeyboardActionEventHandler)(System.Delegate.Combine(this._IGWControlEvents_KeyboardActionEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._IGWControlEvents_KeyboardActionEvent = ((_IGWControlEvents_KeyboardActionEventHandler)(System.Delegate.Remove(this._IGWControlEvents_KeyboardActionEvent, value)));
            }
        }

        /// <summary>
        /// The argument class for this event carries south, west, north and east bounds in the same
        /// order GetInfoRect takes them.
        /// </summary>
        public event _IGWControlEvents_SelectEventHandler SelectEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._IGWControlEvents_SelectEvent = ((_IGWControlEvents_SelectEventHandler)(System.Delegate.Combine(this._IGWControlEvents_SelectEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._IGWControlEvents_SelectEvent = ((_IGWControlEvents_SelectEventHandler)(System.Delegate.Remove(this._IGWControlEvents_SelectEvent, value)));
            }
        }

        /// <summary>
        /// Same accessor pattern as the other events. The argument carries a device context handle
        /// and a rectangle given as left, top, right and bottom ints.
        /// </summary>
        public event _IGWControlEvents_SelfDrawEventHandler SelfDraw
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._IGWControlEvents_SelfDrawEvent = ((_IGWControlEvents_SelfDrawEventHandler)(System.Delegate.Combine(this._IGWControlEvents_SelfDrawEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._IGWControlEvents_SelfDrawEvent = ((_IGWControlEvents_SelfDrawEventHandler)(System.Delegate.Remove(this._IGWControlEvents_SelfDrawEvent, value)));
            }
        }

        /// <summary>
        /// This is the default event named in the class attribute. Its argument's x and y are ints,
        /// the same types Dev2Geo accepts.
        /// </summary>
        public event _IGWControlEvents_MouseActionEventHandler MouseAction
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._IGWControlEvents_MouseActionEvent = ((_IGWControlEvents_MouseActionEventHandler)(System.Delegate.Combine(this._IGWControlEvents_MouseActionEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._IGWControlEvents_MouseActionEvent = ((_IGWControlEvents_MouseActionEventHandler)(System.Delegate.Remove(this._IGWControlEvents_MouseActionEvent, value)));
            }
        }

        /// <summary>
        /// The id and the mode string reach the control unchanged. The wrapper does not check
        /// whether the id exists.
        /// </summary>
        public virtual void setObjectVisibility(int iD, string visMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setObjectVisibility", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setObjectVisibility(iD, visMode);
        }

        /// <summary>
        /// Looks up by the same int id used by setObjectVisibility, getObject and selectObject. The
        /// result comes back untyped.
        /// </summary>
        public virtual object getObjectTable(int iD)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getObjectTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getObjectTable(iD);
        }

        /// <summary>
        /// Takes latitude before longitude, the order also used by GetInfo, Geo2Dev and
        /// SetGeoCenter. Swapping the two still compiles, because both are doubles.
        /// </summary>
        public virtual string FindNearestAddress(double lat, double lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindNearestAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindNearestAddress(lat, lon);
        }

        /// <summary>
        /// The two points are given as lat1, lon1 and then lat2, lon2. resType is an int chosen by
        /// the caller and passed through, and the result is an untyped object.
        /// </summary>
        public virtual object GetDistancePath(double lat1, double lon1, double lat2, double lon2, int resType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDistancePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDistancePath(lat1, lon1, lat2, lon2, resType);
        }

        /// <summary>
        /// The map name goes through as a string, and the returned COM object arrives as a plain
        /// object for the caller to cast.
        /// </summary>
        public virtual object CreateGWRoute(string mapName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateGWRoute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateGWRoute(mapName);
        }

        /// <summary>
        /// Takes no arguments. The object the control creates is returned untyped.
        /// </summary>
        public virtual object CreateGWTable()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateGWTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateGWTable();
        }

        /// <summary>
        /// Returns the control's GWX_Errors value unchanged. The wrapper itself throws only in the
        /// null ocx case, so callers must inspect the result to detect a failed load. AddMap
        /// reports its result the same way.
        /// </summary>
        public virtual GWXLib.GWX_Errors Table2Map(string loadCmd, string style, object pTable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Table2Map", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Table2Map(loadCmd, style, pTable);
        }

        /// <summary>
        /// The single string is forwarded as is, and the untyped result must be cast by the caller.
        /// </summary>
        public virtual object GetAvailableLookups(string mapOrCodifierName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetAvailableLookups", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvailableLookups(mapOrCodifierName);
        }

        /// <summary>
        /// Returns the control's int status unchanged. Unlike AddMap and Table2Map, the result is
        /// not typed as GWX_Errors.
        /// </summary>
        public virtual int SetLookup(string lookupName, string mapName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLookup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLookup(lookupName, mapName);
        }

        /// <summary>
        /// Void, so nothing comes back through the wrapper to show whether the name matched a
        /// loaded map.
        /// </summary>
        public virtual void RemoveMap(string mapName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveMap(mapName);
        }

        /// <summary>
        /// The lookup name is the second argument here but the first in SetLookup. Both are
        /// strings, so swapping them is not caught at compile time.
        /// </summary>
        public virtual GWXLib.GWX_Errors AddMap(string mapName, string lookupName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddMap(mapName, lookupName);
        }

        /// <summary>
        /// Converts an int device point to latitude and longitude through out parameters. When ocx
        /// is null, the throw happens before the outs are assigned. The compiler allows this
        /// because the method then does not return normally.
        /// </summary>
        public virtual void Dev2Geo(int x, int y, out double lat, out double lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Dev2Geo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Dev2Geo(x, y, out lat, out lon);
        }

        /// <summary>
        /// Same inputs as Dev2Geo, but both outputs are strings produced by the control rather than
        /// doubles.
        /// </summary>
        public virtual void Dev2GeoString(int x, int y, out string lat, out string lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Dev2GeoString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Dev2GeoString(x, y, out lat, out lon);
        }

        /// <summary>
        /// The reverse direction of Dev2Geo: latitude and longitude go in, and int device
        /// coordinates come out. Any position finer than one whole unit cannot be returned.
        /// </summary>
        public virtual void Geo2Dev(double lat, double lon, out int x, out int y)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Geo2Dev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Geo2Dev(lat, lon, out x, out y);
        }

        /// <summary>
        /// The string is passed straight to the control, and this wrapper stores no copy of it.
        /// </summary>
        public virtual void setPassWord(string pw)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setPassWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setPassWord(pw);
        }

        /// <summary>
        /// Has the same name, set and type signature as exploreApply below, but the two forward to
        /// different ocx methods. Calling the wrong one is not caught at compile time.
        /// </summary>
        public virtual void exploreDbApply(string name, int set, string type)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("exploreDbApply", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.exploreDbApply(name, set, type);
        }

        /// <summary>
        /// Parameterless, and the result is untyped. getExplore below has the same shape but calls
        /// a different ocx method.
        /// </summary>
        public virtual object getExploreDb()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getExploreDb", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getExploreDb();
        }

        public virtual void exploreApply(string name, int set, string type)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("exploreApply", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.exploreApply(name, set, type);
        }

        public virtual object getExplore()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getExplore", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getExplore();
        }

        /// <summary>
        /// The bounds come in north, west, south, east order. GetInfoRect and the SelectEvent
        /// arguments use south, west, north, east instead, and mixing the orders up gives no error
        /// here. The file name, sizes and font size are forwarded unchanged.
        /// </summary>
        public virtual void getBitmap(string sFileName, double north, double west, double south, double east, int pixWidth, int pixHeight, int nFontSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.getBitmap(sFileName, north, west, south, east, pixWidth, pixHeight, nFontSize);
        }

        /// <summary>
        /// The polygon is passed as an untyped object, so the wrapper cannot check its shape or its
        /// point count. The mode is forwarded as an int.
        /// </summary>
        public virtual object GetInfoPolygon(object paPolygon, int mode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetInfoPolygon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetInfoPolygon(paPolygon, mode);
        }

        /// <summary>
        /// Returns the control's int result for the address string. SearchAddress also hands back
        /// coordinates through out parameters.
        /// </summary>
        public virtual int showAddress(string address)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("showAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.showAddress(address);
        }

        /// <summary>
        /// Parameterless call, and the result is returned untyped.
        /// </summary>
        public virtual object getUnloaderDBF()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getUnloaderDBF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getUnloaderDBF();
        }

        /// <summary>
        /// The coord argument goes in as an object and an int comes back. No conversion happens on
        /// this side.
        /// </summary>
        public virtual int getMeasure(object coord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getMeasure(coord);
        }

        /// <summary>
        /// Four out values: a tagGWX_MapType, an int scale and two untyped frames. None of them is
        /// assigned if the null guard throws.
        /// </summary>
        public virtual void getMapInfo(out GWXLib.tagGWX_MapType typeMap, out int scale, out object paGeoFrame, out object paMetreFrame)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getMapInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.getMapInfo(out typeMap, out scale, out paGeoFrame, out paMetreFrame);
        }

        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string getModulePath()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getModulePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getModulePath();
        }

        /// <summary>
        /// Uses the same int id as getObjectTable, setObjectVisibility and selectObject.
        /// </summary>
        public virtual object getObject(int iD)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getObject(iD);
        }

        /// <summary>
        /// The alias attributes and alias codes below are fetched by two separate parameterless
        /// calls, and each returns an untyped object.
        /// </summary>
        public virtual object getAliasAttributes()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getAliasAttributes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getAliasAttributes();
        }

        public virtual object getAliasCodes()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getAliasCodes", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.getAliasCodes();
        }

        /// <summary>
        /// Calls the ActiveX control's own Refresh method. Because this member has a different
        /// name, Control.Refresh, inherited through AxHost, stays the separate Windows Forms
        /// method.
        /// </summary>
        public virtual void CtlRefresh()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// select is an int rather than a bool, and the value passes through unchanged.
        /// </summary>
        public virtual void selectObject(int iD, int select)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("selectObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.selectObject(iD, select);
        }

        /// <summary>
        /// The bounds are in south, west, north, east order, the reverse of getBitmap's north and
        /// south positions.
        /// </summary>
        public virtual object GetInfoRect(double south, double west, double north, double east)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetInfoRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetInfoRect(south, west, north, east);
        }

        /// <summary>
        /// Both the int result and the coordinates come from the control. The wrapper does not
        /// interpret the result, so callers decide from it whether lat and lon are usable.
        /// </summary>
        public virtual int SearchAddress(string address, out double lat, out double lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SearchAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SearchAddress(address, out lat, out lon);
        }

        /// <summary>
        /// The context string is forwarded as is, and the matches come back as an untyped object.
        /// </summary>
        public virtual object Search(string context)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Search", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Search(context);
        }

        /// <summary>
        /// Point query in latitude, longitude order. The result is an untyped object.
        /// </summary>
        public virtual object GetInfo(double lat, double lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetInfo(lat, lon);
        }

        /// <summary>
        /// Takes a name, whereas DBF2Map below takes a path name. Both strings are forwarded
        /// unchanged.
        /// </summary>
        public virtual void DeleteDBF(string dBFName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDBF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDBF(dBFName);
        }

        /// <summary>
        /// Returns a tagGWX_DBF2MapResult value from the control. The path and style strings go
        /// through as given.
        /// </summary>
        public virtual GWXLib.tagGWX_DBF2MapResult DBF2Map(string dBFPathName, string style)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DBF2Map", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DBF2Map(dBFPathName, style);
        }

        /// <summary>
        /// Parameterless call forwarded to ocx.Overview.
        /// </summary>
        public virtual void Overview()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Overview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Overview();
        }

        /// <summary>
        /// Reads the centre point through out parameters. SetGeoCenter below takes the same
        /// latitude, longitude order, so a value read here can be passed straight back.
        /// </summary>
        public virtual void GetGeoCenter(out double lat, out double lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetGeoCenter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetGeoCenter(out lat, out lon);
        }

        public virtual void SetGeoCenter(double lat, double lon)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetGeoCenter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetGeoCenter(lat, lon);
        }

        /// <summary>
        /// AxHost calls this override to hook up events. The multicaster is built around this
        /// wrapper, and ConnectionPointCookie then connects it to the control's _IGWControlEvents
        /// source interface. Any exception is swallowed. The control still answers method calls
        /// afterwards, but the connection is absent and cookie may be null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Create an instance of the delegate that points to all the component's event handlers.
                //
                this.eventMulticaster = new AxGWControlEventMulticaster(this);
                // Create the connection.
                //
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GWXLib._IGWControlEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink never assigned cookie, the resulting exception is caught here along with
        /// any COM error, so detaching never lets an exception escape.
        /// </summary>
        protected override void DetachSink()
        {
            // Disconnect connection point cookie.
            //
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast to GWXLib.IGWControl binds ocx.
        /// If either step throws, the exception is swallowed and ocx keeps its previous value,
        /// which is null on first attach.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Bind controls ocx variable to the embedded ActiveX control's runtime interface.
                //
                this.ocx = ((GWXLib.IGWControl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire the event. The call is skipped when no
        /// handler is subscribed. Otherwise every handler runs in subscription order with the same
        /// sender and argument object, so a change one handler makes to e is seen by the next
        /// handler.
        /// </summary>
        internal void RaiseOnDrawCoordGrid(object sender, _IGWControlEvents_DrawCoordGridEvent e)
        {
            if ((this._IGWControlEvents_DrawCoordGridEvent != null))
            {
                this._IGWControlEvents_DrawCoordGridEvent(sender, e);
            }
        }

        /// <summary>
        /// The handlers share one argument object, so a canContinue value written by one handler is
        /// visible to later handlers and to the caller after this returns.
        /// </summary>
        internal void RaiseOnRouteProgress(object sender, _IGWControlEvents_RouteProgressEvent e)
        {
            if ((this._IGWControlEvents_RouteProgressEvent != null))
            {
                this._IGWControlEvents_RouteProgressEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern. Any handler can set bHandled on the shared argument, and the caller can
        /// read it afterwards.
        /// </summary>
        internal void RaiseOnKeyboardAction(object sender, _IGWControlEvents_KeyboardActionEvent e)
        {
            if ((this._IGWControlEvents_KeyboardActionEvent != null))
            {
                this._IGWControlEvents_KeyboardActionEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards the selected bounds unchanged to every subscribed handler.
        /// </summary>
        internal void RaiseOnSelectEvent(object sender, _IGWControlEvents_SelectEvent e)
        {
            if ((this._IGWControlEvents_SelectEvent != null))
            {
                this._IGWControlEvents_SelectEvent(sender, e);
            }
        }

        /// <summary>
        /// Passes the same device context and rectangle to each handler in turn.
        /// </summary>
        internal void RaiseOnSelfDraw(object sender, _IGWControlEvents_SelfDrawEvent e)
        {
            if ((this._IGWControlEvents_SelfDrawEvent != null))
            {
                this._IGWControlEvents_SelfDrawEvent(sender, e);
            }
        }

        /// <summary>
        /// Last of the six raise methods. Like the others, it does nothing when the delegate field
        /// is null.
        /// </summary>
        internal void RaiseOnMouseAction(object sender, _IGWControlEvents_MouseActionEvent e)
        {
            if ((this._IGWControlEvents_MouseActionEvent != null))
            {
                this._IGWControlEvents_MouseActionEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Argument for DrawCoordGrid: four ints set by the constructor and exposed as writable public
    /// fields.
    /// </summary>
    public class _IGWControlEvents_DrawCoordGridEvent
    {
        public int deltaLat;

        public int deltaLon;

        public int lineColor;

        public int zOrder;

        public _IGWControlEvents_DrawCoordGridEvent(int deltaLat, int deltaLon, int lineColor, int zOrder)
        {
            this.deltaLat = deltaLat;
            this.deltaLon = deltaLon;
            this.lineColor = lineColor;
            this.zOrder = zOrder;
        }
    }

    /// <summary>
    /// Argument for RouteProgress. Only percentDone comes from the constructor.
    /// </summary>
    public class _IGWControlEvents_RouteProgressEvent
    {
        public int percentDone;

        /// <summary>
        /// Not set by the constructor, so it starts at 0 until a handler assigns it.
        /// </summary>
        public int canContinue;

        public _IGWControlEvents_RouteProgressEvent(int percentDone)
        {
            this.percentDone = percentDone;
        }
    }

    /// <summary>
    /// Argument for KeyboardAction. The action is typed with GWX_KeyboardAction, and uMsg and
    /// keyCode are raw ints.
    /// </summary>
    public class _IGWControlEvents_KeyboardActionEvent
    {
        public GWXLib.GWX_KeyboardAction action;

        public int uMsg;

        public int keyCode;

        /// <summary>
        /// Not set by the constructor, so it starts at 0 until a handler writes to it.
        /// </summary>
        public int bHandled;

        public _IGWControlEvents_KeyboardActionEvent(GWXLib.GWX_KeyboardAction action, int uMsg, int keyCode)
        {
            this.action = action;
            this.uMsg = uMsg;
            this.keyCode = keyCode;
        }
    }

    /// <summary>
    /// Selected bounds as four doubles, in the same south, west, north, east order as GetInfoRect's
    /// parameters.
    /// </summary>
    public class _IGWControlEvents_SelectEvent
    {
        public double south;

        public double west;

        public double north;

        public double east;

        public _IGWControlEvents_SelectEvent(double south, double west, double north, double east)
        {
            this.south = south;
            this.west = west;
            this.north = north;
            this.east = east;
        }
    }

    /// <summary>
    /// Argument for SelfDraw. The device context handle is carried as a 32-bit int alongside the
    /// four edges of the rectangle.
    /// </summary>
    public class _IGWControlEvents_SelfDrawEvent
    {
        public int hDC;

        public int left;

        public int top;

        public int right;

        public int bottom;

        public _IGWControlEvents_SelfDrawEvent(int hDC, int left, int top, int right, int bottom)
        {
            this.hDC = hDC;
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }
    }

    /// <summary>
    /// Argument for MouseAction. The action is typed with tagGWX_MouseAction, whereas the keyboard
    /// argument uses GWX_KeyboardAction.
    /// </summary>
    public class _IGWControlEvents_MouseActionEvent
    {
        public GWXLib.tagGWX_MouseAction action;

        public int uMsg;

        public int x;

        public int y;

        /// <summary>
        /// Not set by the constructor, so it stays 0 unless a handler assigns it.
        /// </summary>
        public int bHandled;

        public _IGWControlEvents_MouseActionEvent(GWXLib.tagGWX_MouseAction action, int uMsg, int x, int y)
        {
            this.action = action;
            this.uMsg = uMsg;
            this.x = x;
            this.y = y;
        }
    }
}
