/*
 * Adapts the legend control's COM event interface to .NET events. Each callback on
 * AxXGIS_ControlLegendEventMulticaster packs its arguments into a matching argument object with
 * public mutable fields and passes it to a RaiseOn method on the owning AxXGIS_ControlLegend. It
 * then copies back only the fields whose interface parameters are ref, so handlers can change
 * translated, key or handled for the caller. Fields filled from by-value parameters, such as
 * layer, button, shift and coordinates, can be edited by handlers, but those edits never reach the
 * control.
 */
namespace AxPrideRa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    #region ControlLegend event
    /// <summary>
    /// Arguments of the layer-parameters-change callback. After the raise call returns, translated
    /// is written back to the control; layer is only handed to handlers.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnLayerParamsChangeEvent
    {
        /// <summary>
        /// Every argument class here has this field, and every multicaster method copies it back to
        /// the control's ref parameter once the raise call returns.
        /// </summary>
        public bool translated;
        public Object layer;
        public IXGIS_ControlLegendEvents_OnLayerParamsChangeEvent(bool translated, Object layer)
        {
            this.translated = translated;
            this.layer = layer;
        }
    }

    public class IXGIS_ControlLegendEvents_OnLayerActiveChangeEvent
    {
        public bool translated;
        public Object layer;
        public IXGIS_ControlLegendEvents_OnLayerActiveChangeEvent(bool translated, Object layer)
        {
            this.translated = translated;
            this.layer = layer;
        }
    }

    public class IXGIS_ControlLegendEvents_OnLayerSelectEvent
    {
        public bool translated;
        public Object layer;
        public IXGIS_ControlLegendEvents_OnLayerSelectEvent(bool translated, Object layer)
        {
            this.translated = translated;
            this.layer = layer;
        }
    }

    /// <summary>
    /// Only translated is carried. The order-change callback passes no layer, so handlers cannot
    /// tell from this object which layers moved.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnOrderChangeEvent
    {
        public bool translated;
        public IXGIS_ControlLegendEvents_OnOrderChangeEvent(bool translated)
        {
            this.translated = translated;
        }
    }

    public class IXGIS_ControlLegendEvents_OnShowDialogEvent
    {
        public bool translated;
        public Object layer;
        public IXGIS_ControlLegendEvents_OnShowDialogEvent(bool translated, Object layer)
        {
            this.translated = translated;
            this.layer = layer;
        }
    }

    public class IXGIS_ControlLegendEvents_OnClickEvent
    {
        public bool translated;
        public IXGIS_ControlLegendEvents_OnClickEvent(bool translated)
        {
            this.translated = translated;
        }
    }

    public class IXGIS_ControlLegendEvents_OnDblClickEvent
    {
        public bool translated;
        public IXGIS_ControlLegendEvents_OnDblClickEvent(bool translated)
        {
            this.translated = translated;
        }
    }

    public class IXGIS_ControlLegendEvents_OnEnter_Event
    {
        public bool translated;
        public IXGIS_ControlLegendEvents_OnEnter_Event(bool translated)
        {
            this.translated = translated;
        }
    }

    public class IXGIS_ControlLegendEvents_OnExit_Event
    {
        public bool translated;
        public IXGIS_ControlLegendEvents_OnExit_Event(bool translated)
        {
            this.translated = translated;
        }
    }

    /// <summary>
    /// For key-down, both translated and key go back to the control, because the interface passes
    /// them by ref. Shift is by value, so changing it has no effect outside the handler.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnKeyDownEvent
    {
        public bool translated;
        public short key;
        public PrideRa.XShiftState shift;
        public IXGIS_ControlLegendEvents_OnKeyDownEvent(bool translated, short key, PrideRa.XShiftState shift)
        {
            this.translated = translated;
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Key press carries no shift state. Both translated and key are returned to the control.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnKeyPressEvent
    {
        public bool translated;
        public short key;
        public IXGIS_ControlLegendEvents_OnKeyPressEvent(bool translated, short key)
        {
            this.translated = translated;
            this.key = key;
        }
    }

    public class IXGIS_ControlLegendEvents_OnKeyUpEvent
    {
        public bool translated;
        public short key;
        public PrideRa.XShiftState shift;
        public IXGIS_ControlLegendEvents_OnKeyUpEvent(bool translated, short key, PrideRa.XShiftState shift)
        {
            this.translated = translated;
            this.key = key;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Of these fields only translated is returned. Button, shift, x and y are by-value copies of
    /// the control's arguments.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnMouseDownEvent
    {
        public bool translated;
        public PrideRa.XMouseButton button;
        public PrideRa.XShiftState shift;
        public int x;
        public int y;
        public IXGIS_ControlLegendEvents_OnMouseDownEvent(bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, int y)
        {
            this.translated = translated;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IXGIS_ControlLegendEvents_OnMouseUpEvent
    {
        public bool translated;
        public PrideRa.XMouseButton button;
        public PrideRa.XShiftState shift;
        public int x;
        public int y;
        public IXGIS_ControlLegendEvents_OnMouseUpEvent(bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, int y)
        {
            this.translated = translated;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Wheel-down has no delta field. Translated and handled are copied back to the control's ref
    /// parameters, and shift and mousePos stay local.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnMouseWheelDownEvent
    {
        public bool translated;
        public PrideRa.XShiftState shift;
        public PrideRa.XPoint mousePos;
        public bool handled;
        public IXGIS_ControlLegendEvents_OnMouseWheelDownEvent(bool translated, PrideRa.XShiftState shift, PrideRa.XPoint mousePos, bool handled)
        {
            this.translated = translated;
            this.shift = shift;
            this.mousePos = mousePos;
            this.handled = handled;
        }
    }

    /// <summary>
    /// Name is passed by value, so only translated flows back to the control.
    /// </summary>
    public class IXGIS_ControlLegendEvents_OnHelpEvent
    {
        public bool translated;
        public String name;
        public IXGIS_ControlLegendEvents_OnHelpEvent(bool translated, String name)
        {
            this.translated = translated;
            this.name = name;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface. COM clients therefore
    /// reach this object only through the IXGIS_ControlLegendEvents methods it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxXGIS_ControlLegendEventMulticaster : PrideRa.IXGIS_ControlLegendEvents
    {
        /// <summary>
        /// Every callback raises its event through this control and also passes it as the sender,
        /// so the field must be set before any callback arrives.
        /// </summary>
        private AxXGIS_ControlLegend parent;

        public AxXGIS_ControlLegendEventMulticaster(AxXGIS_ControlLegend parent)
        {
            this.parent = parent;
        }


        /// <summary>
        /// The three steps are the same in every method: copy in, raise, copy out. For example, if
        /// the parent's raise leaves e.translated true when translated came in false, the control
        /// sees true after this method returns. The layer object is passed on as the same
        /// reference.
        /// </summary>
        public virtual void OnLayerParamsChange(ref bool translated, object layer)
        {
            IXGIS_ControlLegendEvents_OnLayerParamsChangeEvent e = new IXGIS_ControlLegendEvents_OnLayerParamsChangeEvent(translated, layer);
            parent.RaiseOnOnLayerParamsChange(parent, e);
            // This copy-back only works after the raise call. Reading e before it would return the
            // caller's own value unchanged.
            translated = e.translated;
        }

        public virtual void OnLayerActiveChange(ref bool translated, object layer)
        {
            IXGIS_ControlLegendEvents_OnLayerActiveChangeEvent e = new IXGIS_ControlLegendEvents_OnLayerActiveChangeEvent(translated, layer);
            parent.RaiseOnOnLayerActiveChange(parent, e);
            translated = e.translated;
        }

        public virtual void OnLayerSelect(ref bool translated, object layer)
        {
            IXGIS_ControlLegendEvents_OnLayerSelectEvent e = new IXGIS_ControlLegendEvents_OnLayerSelectEvent(translated, layer);
            parent.RaiseOnOnLayerSelect(parent, e);
            translated = e.translated;
        }

        public virtual void OnOrderChange(ref bool translated)
        {
            IXGIS_ControlLegendEvents_OnOrderChangeEvent e = new IXGIS_ControlLegendEvents_OnOrderChangeEvent(translated);
            parent.RaiseOnOnOrderChange(parent, e);
            translated = e.translated;
        }

        public virtual void OnShowDialog(ref bool translated, object layer)
        {
            IXGIS_ControlLegendEvents_OnShowDialogEvent e = new IXGIS_ControlLegendEvents_OnShowDialogEvent(translated, layer);
            parent.RaiseOnOnShowDialog(parent, e);
            translated = e.translated;
        }

        public virtual void OnClick(ref bool translated)
        {
            IXGIS_ControlLegendEvents_OnClickEvent e = new IXGIS_ControlLegendEvents_OnClickEvent(translated);
            parent.RaiseOnOnClick(parent, e);
            translated = e.translated;
        }

        public virtual void OnDblClick(ref bool translated)
        {
            IXGIS_ControlLegendEvents_OnDblClickEvent e = new IXGIS_ControlLegendEvents_OnDblClickEvent(translated);
            parent.RaiseOnOnDblClick(parent, e);
            translated = e.translated;
        }

        public virtual void OnEnter_(ref bool translated)
        {
            IXGIS_ControlLegendEvents_OnEnter_Event e = new IXGIS_ControlLegendEvents_OnEnter_Event(translated);
            parent.RaiseOnOnEnter_(parent, e);
            translated = e.translated;
        }

        public virtual void OnExit_(ref bool translated)
        {
            IXGIS_ControlLegendEvents_OnExit_Event e = new IXGIS_ControlLegendEvents_OnExit_Event(translated);
            parent.RaiseOnOnExit_(parent, e);
            translated = e.translated;
        }

        /// <summary>
        /// Key makes a round trip. If the raise leaves e.key set to 0, the control receives 0 in
        /// its ref key, which differs from mouse events, where coordinates never flow back.
        /// </summary>
        public virtual void OnKeyDown(ref bool translated, ref short key, PrideRa.XShiftState shift)
        {
            IXGIS_ControlLegendEvents_OnKeyDownEvent e = new IXGIS_ControlLegendEvents_OnKeyDownEvent(translated, key, shift);
            parent.RaiseOnOnKeyDown(parent, e);
            translated = e.translated;
            key = e.key;
        }

        public virtual void OnKeyPress(ref bool translated, ref short key)
        {
            IXGIS_ControlLegendEvents_OnKeyPressEvent e = new IXGIS_ControlLegendEvents_OnKeyPressEvent(translated, key);
            parent.RaiseOnOnKeyPress(parent, e);
            translated = e.translated;
            key = e.key;
        }

        public virtual void OnKeyUp(ref bool translated, ref short key, PrideRa.XShiftState shift)
        {
            IXGIS_ControlLegendEvents_OnKeyUpEvent e = new IXGIS_ControlLegendEvents_OnKeyUpEvent(translated, key, shift);
            parent.RaiseOnOnKeyUp(parent, e);
            translated = e.translated;
            key = e.key;
        }

        /// <summary>
        /// Only translated returns. A handler cannot redirect the click by editing e.x or e.y.
        /// </summary>
        public virtual void OnMouseDown(ref bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, int y)
        {
            IXGIS_ControlLegendEvents_OnMouseDownEvent e = new IXGIS_ControlLegendEvents_OnMouseDownEvent(translated, button, shift, x, y);
            parent.RaiseOnOnMouseDown(parent, e);
            translated = e.translated;
        }

        /// <summary>
        /// Mouse move has no button argument, and it follows the same copy-in, raise, copy-out
        /// order as the other callbacks.
        /// </summary>
        public virtual void OnMouseMove(ref bool translated, PrideRa.XShiftState shift, int x, int y)
        {
            IXGIS_ControlLegendEvents_OnMouseMoveEvent e = new IXGIS_ControlLegendEvents_OnMouseMoveEvent(translated, shift, x, y);
            parent.RaiseOnOnMouseMove(parent, e);
            translated = e.translated;
        }

        public virtual void OnMouseUp(ref bool translated, PrideRa.XMouseButton button, PrideRa.XShiftState shift, int x, int y)
        {
            IXGIS_ControlLegendEvents_OnMouseUpEvent e = new IXGIS_ControlLegendEvents_OnMouseUpEvent(translated, button, shift, x, y);
            parent.RaiseOnOnMouseUp(parent, e);
            translated = e.translated;
        }

        /// <summary>
        /// WheelDelta is by value and is carried only for handlers to read. Translated and handled
        /// are both written back, so a raise that sets e.handled true makes the control's handled
        /// true.
        /// </summary>
        public virtual void OnMouseWheel(ref bool translated, PrideRa.XShiftState shift, int wheelDelta, PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlLegendEvents_OnMouseWheelEvent e = new IXGIS_ControlLegendEvents_OnMouseWheelEvent(translated, shift, wheelDelta, mousePos, handled);
            parent.RaiseOnOnMouseWheel(parent, e);
            translated = e.translated;
            handled = e.handled;
        }

        /// <summary>
        /// Wheel-up mirrors wheel-down: there is no delta, and handled and translated are returned
        /// through ref.
        /// </summary>
        public virtual void OnMouseWheelUp(ref bool translated, PrideRa.XShiftState shift, PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlLegendEvents_OnMouseWheelUpEvent e = new IXGIS_ControlLegendEvents_OnMouseWheelUpEvent(translated, shift, mousePos, handled);
            parent.RaiseOnOnMouseWheelUp(parent, e);
            translated = e.translated;
            handled = e.handled;
        }

        /// <summary>
        /// As with wheel-up, the caller gets back whatever e.handled holds after the raise,
        /// including its original value if nothing changed it.
        /// </summary>
        public virtual void OnMouseWheelDown(ref bool translated, PrideRa.XShiftState shift, PrideRa.XPoint mousePos, ref bool handled)
        {
            IXGIS_ControlLegendEvents_OnMouseWheelDownEvent e = new IXGIS_ControlLegendEvents_OnMouseWheelDownEvent(translated, shift, mousePos, handled);
            parent.RaiseOnOnMouseWheelDown(parent, e);
            translated = e.translated;
            handled = e.handled;
        }

        /// <summary>
        /// Help passes a name string by value. The only output to the control is translated.
        /// </summary>
        public virtual void OnHelp(ref bool translated, String name)
        {
            IXGIS_ControlLegendEvents_OnHelpEvent e = new IXGIS_ControlLegendEvents_OnHelpEvent(translated, name);
            parent.RaiseOnOnHelp(parent, e);
            translated = e.translated;
        }
    }
    #endregion
}
