#pragma warning disable 1591

namespace AxPrideRa {
    
    /// <summary>
    /// Holds the single argument of a click. translated is a mutable public field, and whatever
    /// value it has after the raise call is what the multicaster returns through its ref parameter.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnClickEvent {
        
        public bool translated;
        
        public IXGIS_ControlAttributesEvents_OnClickEvent(bool translated) {
            this.translated = translated;
        }
    }
    
    public class IXGIS_ControlAttributesEvents_OnDblClickEvent {
        
        public bool translated;
        
        public IXGIS_ControlAttributesEvents_OnDblClickEvent(bool translated) {
            this.translated = translated;
        }
    }
    
    public class IXGIS_ControlAttributesEvents_OnEnter_Event {
        
        public bool translated;
        
        public IXGIS_ControlAttributesEvents_OnEnter_Event(bool translated) {
            this.translated = translated;
        }
    }
    
    public class IXGIS_ControlAttributesEvents_OnExit_Event {
        
        public bool translated;
        
        public IXGIS_ControlAttributesEvents_OnExit_Event(bool translated) {
            this.translated = translated;
        }
    }
    
    /// <summary>
    /// Used for both input and output: OnKeyPress reads translated and key back from this object
    /// after raising, so both fields may be changed on the way out.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnKeyPressEvent {
        
        public bool translated;
        
        /// <summary>
        /// Key code as a 16-bit value, matching the short ref parameter it is copied from and back
        /// into.
        /// </summary>
        public short key;
        
        public IXGIS_ControlAttributesEvents_OnKeyPressEvent(bool translated, short key) {
            this.translated = translated;
            this.key = key;
        }
    }
    
    /// <summary>
    /// Only translated and key go back to the caller. shift arrives by value, so assigning to this
    /// shift field has no effect outside the event.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnKeyUpEvent {
        
        public bool translated;
        
        public short key;
        
        public PrideRa.XShiftState shift;
        
        public IXGIS_ControlAttributesEvents_OnKeyUpEvent(bool translated, short key, PrideRa.XShiftState shift) {
            this.translated = translated;
            this.key = key;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Of these five fields, OnMouseUp copies only translated back. button, shift, x and y are
    /// passed by value, so changes to them stay inside this object.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnMouseUpEvent {
        
        public bool translated;
        
        public PrideRa.XMouseButton button;
        
        public PrideRa.XShiftState shift;
        
        public int x;
        
        public int y;
        
        public IXGIS_ControlAttributesEvents_OnMouseUpEvent(bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, 
				int y) {
            this.translated = translated;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// handled is copied both in and out, so its starting value shows whether the caller already
    /// marked the wheel step as handled. wheelDelta and mousePos are inputs only.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnMouseWheelUpEvent {
        
        public bool translated;
        
        public int wheelDelta;
        
        public PrideRa.XPoint mousePos;
        
        public bool handled;
        
        public IXGIS_ControlAttributesEvents_OnMouseWheelUpEvent(bool translated, int wheelDelta, PrideRa.XPoint mousePos, bool handled) {
            this.translated = translated;
            this.wheelDelta = wheelDelta;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
    
    public class IXGIS_ControlAttributesEvents_OnMouseWheelDownEvent {
        
        public bool translated;
        
        public int wheelDelta;
        
        public PrideRa.XPoint mousePos;
        
        public bool handled;
        
        public IXGIS_ControlAttributesEvents_OnMouseWheelDownEvent(bool translated, int wheelDelta, PrideRa.XPoint mousePos, bool handled) {
            this.translated = translated;
            this.wheelDelta = wheelDelta;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }
    
    /// <summary>
    /// Resize carries no size data, only the translated flag that OnResize reads back.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnResizeEvent {
        
        public bool translated;
        
        public IXGIS_ControlAttributesEvents_OnResizeEvent(bool translated) {
            this.translated = translated;
        }
    }
    
    /// <summary>
    /// name arrives by value, and OnHelp returns only translated, so changes to name are not
    /// returned.
    /// </summary>
    public class IXGIS_ControlAttributesEvents_OnHelpEvent {
        
        public bool translated;
        
        public string name;
        
        public IXGIS_ControlAttributesEvents_OnHelpEvent(bool translated, string name) {
            this.translated = translated;
            this.name = name;
        }
    }


    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the interfaces the class implements, here
    /// the event interface, and no class interface is generated for it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXGIS_ControlAttributesEventMulticaster : PrideRa.IXGIS_ControlAttributesEvents {
        
        /// <summary>
        /// Set once in the constructor. Every event method dereferences it, so a null parent makes
        /// each incoming event throw NullReferenceException.
        /// </summary>
        private AxPrideRa.AxXGIS_ControlAttributes parent;
        
        public AxXGIS_ControlAttributesEventMulticaster(AxPrideRa.AxXGIS_ControlAttributes parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each handler in this class follows the same three steps: build the event object from the
        /// arguments, raise it on the parent, and copy the ref arguments back. For example, if
        /// translated comes in false and the raise call sets e.translated to true, the caller sees
        /// true.
        /// </summary>
        public virtual void OnClick(ref bool translated) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnClickEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnClickEvent(translated);
            parent.RaiseOnOnClick(parent, e);
            translated = e.translated;
        }
        
        public virtual void OnDblClick(ref bool translated) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnDblClickEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnDblClickEvent(translated);
            parent.RaiseOnOnDblClick(parent, e);
            translated = e.translated;
        }
        
        public virtual void OnEnter_(ref bool translated) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnEnter_Event e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnEnter_Event(translated);
            parent.RaiseOnOnEnter_(parent, e);
            translated = e.translated;
        }
        
        public virtual void OnExit_(ref bool translated) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnExit_Event e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnExit_Event(translated);
            parent.RaiseOnOnExit_(parent, e);
            translated = e.translated;
        }
        
        /// <summary>
        /// Both translated and key are returned. If key 65 comes in and the raise call sets e.key
        /// to 0, the caller gets 0. shift is passed by value and is not copied back.
        /// </summary>
        public virtual void OnKeyDown(ref bool translated, ref short key, PrideRa.XShiftState shift) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnKeyDownEvent e = new AxPrideRa.IXGIS_ControlAttributesEvents_OnKeyDownEvent( 
					translated, key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            translated = e.translated;
            key = e.key;
        }
        
        /// <summary>
        /// Same round trip as OnKeyDown, but without a shift argument. translated and key are
        /// written back in that order.
        /// </summary>
        public virtual void OnKeyPress(ref bool translated, ref short key) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnKeyPressEvent e = new AxPrideRa.IXGIS_ControlAttributesEvents_OnKeyPressEvent( 
					translated, key);
            parent.RaiseOnOnKeyPress(parent, e);
            translated = e.translated;
            key = e.key;
        }
        
        public virtual void OnKeyUp(ref bool translated, ref short key, PrideRa.XShiftState shift) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnKeyUpEvent e = new AxPrideRa.IXGIS_ControlAttributesEvents_OnKeyUpEvent(translated, 
					key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            translated = e.translated;
            key = e.key;
        }
        
        /// <summary>
        /// Only translated is written back. button, shift, x and y are passed to the event object
        /// and are not returned.
        /// </summary>
        public virtual void OnMouseDown(ref bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, 
				int y) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseDownEvent e = new AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseDownEvent( 
					translated, button, shift, x, y);
            parent.RaiseOnOnMouseDown(parent, e);
            translated = e.translated;
        }
        
        /// <summary>
        /// Receives only translated and shift, with no coordinates, and passes both to the event
        /// object. Only translated is returned.
        /// </summary>
        public virtual void OnMouseMove(ref bool translated, PrideRa.XShiftState shift) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseMoveEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseMoveEvent(translated, shift);
            parent.RaiseOnOnMouseMove(parent, e);
            translated = e.translated;
        }
        
        public virtual void OnMouseUp(ref bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, 
				int y) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseUpEvent e = new AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseUpEvent(translated, 
					button, shift, x, y);
            parent.RaiseOnOnMouseUp(parent, e);
            translated = e.translated;
        }
        
        /// <summary>
        /// translated and handled both return to the caller. wheelDelta and mousePos are passed by
        /// value, so changes to them are dropped.
        /// </summary>
        public virtual void OnMouseWheel(ref bool translated, int wheelDelta, PrideRa.XPoint mousePos, ref bool handled) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseWheelEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseWheelEvent(translated, wheelDelta, mousePos, handled);
            parent.RaiseOnOnMouseWheel(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        
        /// <summary>
        /// Same round trip as OnMouseWheel with its own event type and raise method. Setting
        /// e.handled to true during the raise call reaches the caller's handled.
        /// </summary>
        public virtual void OnMouseWheelUp(ref bool translated, int wheelDelta, PrideRa.XPoint mousePos, ref bool handled) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseWheelUpEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseWheelUpEvent(translated, wheelDelta, mousePos, handled);
            parent.RaiseOnOnMouseWheelUp(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        
        /// <summary>
        /// Mirrors OnMouseWheelUp for the downward direction, with the same two ref values,
        /// translated and handled, copied back.
        /// </summary>
        public virtual void OnMouseWheelDown(ref bool translated, int wheelDelta, PrideRa.XPoint mousePos, ref bool handled) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseWheelDownEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnMouseWheelDownEvent(translated, wheelDelta, mousePos, handled);
            parent.RaiseOnOnMouseWheelDown(parent, e);
            translated = e.translated;
            handled = e.handled;
        }
        
        /// <summary>
        /// Carries and returns only the translated flag.
        /// </summary>
        public virtual void OnResize(ref bool translated) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnResizeEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnResizeEvent(translated);
            parent.RaiseOnOnResize(parent, e);
            translated = e.translated;
        }
        
        /// <summary>
        /// name is handed through unchanged. Only translated is read back after the parent's raise
        /// call.
        /// </summary>
        public virtual void OnHelp(ref bool translated, string name) {
            AxPrideRa.IXGIS_ControlAttributesEvents_OnHelpEvent e = new  
					AxPrideRa.IXGIS_ControlAttributesEvents_OnHelpEvent(translated, name);
            parent.RaiseOnOnHelp(parent, e);
            translated = e.translated;
        }
    }
}
#pragma warning restore 1591
