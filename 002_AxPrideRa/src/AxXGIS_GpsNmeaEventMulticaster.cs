/*
 * Relays COM event callbacks from the GPS NMEA control to the AxXGIS_GpsNmea wrapper. Each
 * callback packs its arguments into an event-args object and passes it to the matching Raise
 * method on the parent. It then writes the handler's values back into the by-reference parameters,
 * so the COM caller sees any changes.
 */
namespace AxPrideRa {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// With no class interface generated, COM clients see this object only through the event
    /// interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxXGIS_GpsNmeaEventMulticaster : PrideRa.IXGIS_GpsNmeaEvents {
        
        /// <summary>
        /// Set once by the constructor; every callback raises its event through this reference and
        /// passes it as the sender.
        /// </summary>
        private AxXGIS_GpsNmea parent;
        
        public AxXGIS_GpsNmeaEventMulticaster(AxXGIS_GpsNmea parent) {
            this.parent = parent;
        }
        
        public virtual void OnPosition(ref bool translated) {
            IXGIS_GpsNmeaEvents_OnPositionEvent e = new IXGIS_GpsNmeaEvents_OnPositionEvent(translated);
            parent.RaiseOnOnPosition(parent, e);
            // Copying back after the raise lets a handler's change to translated reach the COM
            // caller.
            translated = e.translated;
        }
        
        public virtual void OnCanResize(ref bool translated, ref int newWidth, ref int newHeight, ref bool resize) {
            IXGIS_GpsNmeaEvents_OnCanResizeEvent e = new IXGIS_GpsNmeaEvents_OnCanResizeEvent(translated, newWidth, newHeight, resize);
            parent.RaiseOnOnCanResize(parent, e);
            // All four by-reference values are copied back, so a handler can change the proposed
            // width, height and resize flag.
            translated = e.translated;
            newWidth = e.newWidth;
            newHeight = e.newHeight;
            resize = e.resize;
        }
        
        public virtual void OnClick(ref bool translated) {
            IXGIS_GpsNmeaEvents_OnClickEvent e = new IXGIS_GpsNmeaEvents_OnClickEvent(translated);
            parent.RaiseOnOnClick(parent, e);
            translated = e.translated;
        }
        
        public virtual void OnDblClick(ref bool translated) {
            IXGIS_GpsNmeaEvents_OnDblClickEvent e = new IXGIS_GpsNmeaEvents_OnDblClickEvent(translated);
            parent.RaiseOnOnDblClick(parent, e);
            translated = e.translated;
        }
        
        public virtual void OnResize(ref bool translated) {
            IXGIS_GpsNmeaEvents_OnResizeEvent e = new IXGIS_GpsNmeaEvents_OnResizeEvent(translated);
            parent.RaiseOnOnResize(parent, e);
            translated = e.translated;
        }

        public virtual void OnNmea(ref bool translated, ref string name, object items, bool parsed) {
            IXGIS_GpsNmeaEvents_OnNmeaEvent e = new IXGIS_GpsNmeaEvents_OnNmeaEvent(translated, name, items, parsed);
            parent.RaiseOnOnNmea(parent, e);
            translated = e.translated;
            // Only translated and name are copied back; items and parsed are passed by value, so
            // handler changes to them stay local.
            name = e.name;
        }

        public virtual void OnNmeaMessage(ref bool translated, ref string message) {
            IXGIS_GpsNmeaEvents_OnNmeaMessageEvent e = new IXGIS_GpsNmeaEvents_OnNmeaMessageEvent(translated, message);
            parent.RaiseOnOnNmeaMessage(parent, e);
            translated = e.translated;
            // Copying back the message lets a handler replace the sentence text returned to the
            // caller.
            message = e.message;
        }
    }
}
