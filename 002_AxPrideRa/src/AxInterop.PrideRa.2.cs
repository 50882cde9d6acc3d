/*
 * Carries the scale control's COM callbacks into .NET events. AxXGIS_ControlScaleEventMulticaster
 * implements the COM event interface IXGIS_ControlScaleEvents. Each callback copies its arguments
 * into the matching event class below and passes that object to a Raise method on the owning
 * AxXGIS_ControlScale, with the control as sender. When the handlers return, it copies the fields
 * that the COM signature passes by ref back into those ref arguments. This lets a .NET handler
 * change values the control reads after the callback. The only state kept is the parent reference.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxPrideRa
{
    /// <summary>
    /// Argument object for OnPrepare. Only translated, _distance and _units are written back to the
    /// caller. Edits to _ptA or _ptB stay inside this object because the callback receives those by
    /// value.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnPrepareEvent
    {
        /// <summary>
        /// Every event class here has this flag, and every callback in the multicaster copies it
        /// back, so a handler's change always reaches the caller.
        /// </summary>
        public bool translated;
        public global::PrideRa.XGIS_Point _ptA;
        public global::PrideRa.XGIS_Point _ptB;
        public double _distance;
        public string _units;

        public IXGIS_ControlScaleEvents_OnPrepareEvent(bool translated, global::PrideRa.XGIS_Point _ptA, global::PrideRa.XGIS_Point _ptB, double _distance, string _units)
        {
            this.translated = translated;
            this._ptA = _ptA;
            this._ptB = _ptB;
            this._distance = _distance;
            this._units = _units;
        }
    }
    /// <summary>
    /// Argument object for OnCanResize; all four fields are written back. For example, if the
    /// control proposes 200 by 30 and a handler sets newWidth to 150, the caller receives 150 and
    /// the unchanged height of 30.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnCanResizeEvent
    {
        public bool translated;
        public int newWidth;
        public int newHeight;
        public bool resize;

        public IXGIS_ControlScaleEvents_OnCanResizeEvent(bool translated, int newWidth, int newHeight, bool resize)
        {
            this.translated = translated;
            this.newWidth = newWidth;
            this.newHeight = newHeight;
            this.resize = resize;
        }
    }
    /// <summary>
    /// Argument object for OnClick; it carries only the translated flag, which is written back.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnClickEvent
    {
        public bool translated;

        public IXGIS_ControlScaleEvents_OnClickEvent(bool translated)
        {
            this.translated = translated;
        }
    }
    /// <summary>
    /// Argument object for OnContextPopup. translated and handled are written back; mousePos is
    /// input only, so changing it has no effect on the caller.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnContextPopupEvent
    {
        public bool translated;
        public global::PrideRa.XPoint mousePos;
        public bool handled;

        public IXGIS_ControlScaleEvents_OnContextPopupEvent(bool translated, global::PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
    /// <summary>
    /// Argument object for OnDblClick; only translated travels in both directions.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnDblClickEvent
    {
        public bool translated;

        public IXGIS_ControlScaleEvents_OnDblClickEvent(bool translated)
        {
            this.translated = translated;
        }
    }
    /// <summary>
    /// Argument object for OnEnter_; only translated is written back.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnEnter_Event
    {
        public bool translated;

        public IXGIS_ControlScaleEvents_OnEnter_Event(bool translated)
        {
            this.translated = translated;
        }
    }
    /// <summary>
    /// Argument object for OnExit_; only translated is written back.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnExit_Event
    {
        public bool translated;

        public IXGIS_ControlScaleEvents_OnExit_Event(bool translated)
        {
            this.translated = translated;
        }
    }
    /// <summary>
    /// Argument object for OnKeyDown. key is written back, so a handler can replace the key code
    /// the caller sees. shift is input only.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnKeyDownEvent
    {
        public bool translated;
        public short key;
        public global::PrideRa.XShiftState shift;

        public IXGIS_ControlScaleEvents_OnKeyDownEvent(bool translated, short key, global::PrideRa.XShiftState shift)
        {
            this.translated = translated;
            this.key = key;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Argument object for OnKeyPress; both translated and key are written back after the handlers
    /// run.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnKeyPressEvent
    {
        public bool translated;
        public short key;

        public IXGIS_ControlScaleEvents_OnKeyPressEvent(bool translated, short key)
        {
            this.translated = translated;
            this.key = key;
        }
    }
    /// <summary>
    /// Argument object for OnKeyUp; same round trip as OnKeyDown, with key returned and shift not.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnKeyUpEvent
    {
        public bool translated;
        public short key;
        public global::PrideRa.XShiftState shift;

        public IXGIS_ControlScaleEvents_OnKeyUpEvent(bool translated, short key, global::PrideRa.XShiftState shift)
        {
            this.translated = translated;
            this.key = key;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Argument object for OnMouseDown. Only translated is written back, so edits to button, shift,
    /// x or y are lost.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnMouseDownEvent
    {
        public bool translated;
        public global::PrideRa.XMouseButton button;
        public global::PrideRa.XShiftState shift;
        public int x;
        public int y;

        public IXGIS_ControlScaleEvents_OnMouseDownEvent(bool translated, global::PrideRa.XMouseButton button, global::PrideRa.XShiftState shift, int x, int y)
        {
            this.translated = translated;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Argument object for OnMouseMove; only translated is returned, and shift, x and y are input
    /// only.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnMouseMoveEvent
    {
        public bool translated;
        public global::PrideRa.XShiftState shift;
        public int x;
        public int y;

        public IXGIS_ControlScaleEvents_OnMouseMoveEvent(bool translated, global::PrideRa.XShiftState shift, int x, int y)
        {
            this.translated = translated;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Argument object for OnMouseUp; it has the same fields and the same write-back as
    /// OnMouseDown.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnMouseUpEvent
    {
        public bool translated;
        public global::PrideRa.XMouseButton button;
        public global::PrideRa.XShiftState shift;
        public int x;
        public int y;

        public IXGIS_ControlScaleEvents_OnMouseUpEvent(bool translated, global::PrideRa.XMouseButton button, global::PrideRa.XShiftState shift, int x, int y)
        {
            this.translated = translated;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Argument object for OnMouseWheel. translated and handled are written back. wheelDelta, shift
    /// and mousePos are input only, so a handler cannot change the delta the caller uses.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnMouseWheelEvent
    {
        public bool translated;
        public global::PrideRa.XShiftState shift;
        public int wheelDelta;
        public global::PrideRa.XPoint mousePos;
        public bool handled;

        public IXGIS_ControlScaleEvents_OnMouseWheelEvent(bool translated, global::PrideRa.XShiftState shift, int wheelDelta, global::PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.shift = shift;
            this.wheelDelta = wheelDelta;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
    /// <summary>
    /// Argument object for OnMouseWheelUp; translated and handled are written back, and shift and
    /// mousePos are not.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnMouseWheelUpEvent
    {
        public bool translated;
        public global::PrideRa.XShiftState shift;
        public global::PrideRa.XPoint mousePos;
        public bool handled;

        public IXGIS_ControlScaleEvents_OnMouseWheelUpEvent(bool translated, global::PrideRa.XShiftState shift, global::PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.shift = shift;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
    /// <summary>
    /// Argument object for OnMouseWheelDown; it has the same write-back rule as OnMouseWheelUp.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnMouseWheelDownEvent
    {
        public bool translated;
        public global::PrideRa.XShiftState shift;
        public global::PrideRa.XPoint mousePos;
        public bool handled;

        public IXGIS_ControlScaleEvents_OnMouseWheelDownEvent(bool translated, global::PrideRa.XShiftState shift, global::PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.shift = shift;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
    /// <summary>
    /// Argument object for OnResize; only translated is carried back.
    /// </summary>
    public class IXGIS_ControlScaleEvents_OnResizeEvent
    {
        public bool translated;

        public IXGIS_ControlScaleEvents_OnResizeEvent(bool translated)
        {
            this.translated = translated;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from getting an automatic class interface. COM clients can
    /// reach this object only through the interfaces it implements, here IXGIS_ControlScaleEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxXGIS_ControlScaleEventMulticaster : global::PrideRa.IXGIS_ControlScaleEvents
    {

        /// <summary>
        /// The control that receives every event; it is set once in the constructor. Each callback
        /// dereferences it without a check, so a null parent makes every callback throw
        /// NullReferenceException.
        /// </summary>
        private AxXGIS_ControlScale parent;

        public AxXGIS_ControlScaleEventMulticaster(AxXGIS_ControlScale parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The order is copy in, raise, then copy back. For example, if _distance arrives as 1500
        /// and a handler sets e._distance to 1.5 and e._units to "km", the caller's ref arguments
        /// hold 1.5 and "km" afterwards. If a handler throws, the copy-back lines never run and the
        /// ref arguments keep their incoming values.
        /// </summary>
        public virtual void OnPrepare(ref bool translated, global::PrideRa.XGIS_Point _ptA, global::PrideRa.XGIS_Point _ptB, ref double _distance, ref string _units)
        {
            IXGIS_ControlScaleEvents_OnPrepareEvent e = new IXGIS_ControlScaleEvents_OnPrepareEvent(translated, _ptA, _ptB, _distance, _units);
            parent.RaiseOnOnPrepare(parent, e);
            translated = e.translated;
            _distance = e._distance;
            _units = e._units;
        }
        /// <summary>
        /// All four ref arguments are refreshed from the event object. The width and height the
        /// caller ends up with are whatever the last handler left in e.
        /// </summary>
        public virtual void OnCanResize(ref bool translated, ref int newWidth, ref int newHeight, ref bool resize)
        {
            IXGIS_ControlScaleEvents_OnCanResizeEvent e = new IXGIS_ControlScaleEvents_OnCanResizeEvent(translated, newWidth, newHeight, resize);
            parent.RaiseOnOnCanResize(parent, e);
            translated = e.translated;
            newWidth = e.newWidth;
            newHeight = e.newHeight;
            resize = e.resize;
        }
        /// <summary>
        /// The event object exists only for the length of this call. Handlers that keep a reference
        /// to it after returning cannot affect translated.
        /// </summary>
        public virtual void OnClick(ref bool translated)
        {
            IXGIS_ControlScaleEvents_OnClickEvent e = new IXGIS_ControlScaleEvents_OnClickEvent(translated);
            parent.RaiseOnOnClick(parent, e);
            translated = e.translated;
        }
        /// <summary>
        /// mousePos is passed into the event object but not read back, because the signature passes
        /// it by value.
        /// </summary>
        public virtual void OnContextPopup(ref bool translated, global::PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlScaleEvents_OnContextPopupEvent e = new IXGIS_ControlScaleEvents_OnContextPopupEvent(translated, mousePos, handled);
            parent.RaiseOnOnContextPopup(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        /// <summary>
        /// Same single-flag round trip as OnClick, raised through the parent's double-click Raise
        /// method.
        /// </summary>
        public virtual void OnDblClick(ref bool translated)
        {
            IXGIS_ControlScaleEvents_OnDblClickEvent e = new IXGIS_ControlScaleEvents_OnDblClickEvent(translated);
            parent.RaiseOnOnDblClick(parent, e);
            translated = e.translated;
        }
        /// <summary>
        /// The trailing underscore in OnEnter_ and OnExit_ matches the interface member names that
        /// this class implements.
        /// </summary>
        public virtual void OnEnter_(ref bool translated)
        {
            IXGIS_ControlScaleEvents_OnEnter_Event e = new IXGIS_ControlScaleEvents_OnEnter_Event(translated);
            parent.RaiseOnOnEnter_(parent, e);
            translated = e.translated;
        }
        public virtual void OnExit_(ref bool translated)
        {
            IXGIS_ControlScaleEvents_OnExit_Event e = new IXGIS_ControlScaleEvents_OnExit_Event(translated);
            parent.RaiseOnOnExit_(parent, e);
            translated = e.translated;
        }
        /// <summary>
        /// key is copied back only after RaiseOnOnKeyDown returns. A handler that changes e.key
        /// therefore changes the value the caller reads, while shift is passed to handlers and
        /// never returned.
        /// </summary>
        public virtual void OnKeyDown(ref bool translated, ref short key, global::PrideRa.XShiftState shift)
        {
            IXGIS_ControlScaleEvents_OnKeyDownEvent e = new IXGIS_ControlScaleEvents_OnKeyDownEvent(translated, key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            translated = e.translated;
            key = e.key;
        }
        /// <summary>
        /// Both ref arguments are refreshed from e after the handlers run.
        /// </summary>
        public virtual void OnKeyPress(ref bool translated, ref short key)
        {
            IXGIS_ControlScaleEvents_OnKeyPressEvent e = new IXGIS_ControlScaleEvents_OnKeyPressEvent(translated, key);
            parent.RaiseOnOnKeyPress(parent, e);
            translated = e.translated;
            key = e.key;
        }
        /// <summary>
        /// This is the same round trip as OnKeyDown, raised through RaiseOnOnKeyUp.
        /// </summary>
        public virtual void OnKeyUp(ref bool translated, ref short key, global::PrideRa.XShiftState shift)
        {
            IXGIS_ControlScaleEvents_OnKeyUpEvent e = new IXGIS_ControlScaleEvents_OnKeyUpEvent(translated, key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            translated = e.translated;
            key = e.key;
        }
        /// <summary>
        /// button, shift, x and y go to handlers only; the method writes back just translated.
        /// </summary>
        public virtual void OnMouseDown(ref bool translated, global::PrideRa.XMouseButton button, global::PrideRa.XShiftState shift, int x, int y)
        {
            IXGIS_ControlScaleEvents_OnMouseDownEvent e = new IXGIS_ControlScaleEvents_OnMouseDownEvent(translated, button, shift, x, y);
            parent.RaiseOnOnMouseDown(parent, e);
            translated = e.translated;
        }
        /// <summary>
        /// Only translated is written back, as in OnMouseDown.
        /// </summary>
        public virtual void OnMouseMove(ref bool translated, global::PrideRa.XShiftState shift, int x, int y)
        {
            IXGIS_ControlScaleEvents_OnMouseMoveEvent e = new IXGIS_ControlScaleEvents_OnMouseMoveEvent(translated, shift, x, y);
            parent.RaiseOnOnMouseMove(parent, e);
            translated = e.translated;
        }
        /// <summary>
        /// This mirrors OnMouseDown but goes through RaiseOnOnMouseUp.
        /// </summary>
        public virtual void OnMouseUp(ref bool translated, global::PrideRa.XMouseButton button, global::PrideRa.XShiftState shift, int x, int y)
        {
            IXGIS_ControlScaleEvents_OnMouseUpEvent e = new IXGIS_ControlScaleEvents_OnMouseUpEvent(translated, button, shift, x, y);
            parent.RaiseOnOnMouseUp(parent, e);
            translated = e.translated;
        }
        /// <summary>
        /// handled is copied back after the handlers run, so a handler that sets e.handled to true
        /// passes true back to the caller. wheelDelta is input only.
        /// </summary>
        public virtual void OnMouseWheel(ref bool translated, global::PrideRa.XShiftState shift, int wheelDelta, global::PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlScaleEvents_OnMouseWheelEvent e = new IXGIS_ControlScaleEvents_OnMouseWheelEvent(translated, shift, wheelDelta, mousePos, handled);
            parent.RaiseOnOnMouseWheel(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        /// <summary>
        /// This follows the same pattern as OnMouseWheel without a delta: translated and handled
        /// are returned.
        /// </summary>
        public virtual void OnMouseWheelUp(ref bool translated, global::PrideRa.XShiftState shift, global::PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlScaleEvents_OnMouseWheelUpEvent e = new IXGIS_ControlScaleEvents_OnMouseWheelUpEvent(translated, shift, mousePos, handled);
            parent.RaiseOnOnMouseWheelUp(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        /// <summary>
        /// This is identical to OnMouseWheelUp except that it raises through
        /// RaiseOnOnMouseWheelDown.
        /// </summary>
        public virtual void OnMouseWheelDown(ref bool translated, global::PrideRa.XShiftState shift, global::PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlScaleEvents_OnMouseWheelDownEvent e = new IXGIS_ControlScaleEvents_OnMouseWheelDownEvent(translated, shift, mousePos, handled);
            parent.RaiseOnOnMouseWheelDown(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        /// <summary>
        /// Only the translated flag is returned after RaiseOnOnResize.
        /// </summary>
        public virtual void OnResize(ref bool translated)
        {
            IXGIS_ControlScaleEvents_OnResizeEvent e = new IXGIS_ControlScaleEvents_OnResizeEvent(translated);
            parent.RaiseOnOnResize(parent, e);
            translated = e.translated;
        }
    }
}
