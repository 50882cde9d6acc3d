/*
 * Forwards callbacks for three event sets to the delegate stored for each, with one method per
 * callback. Every method reads its delegate field once into a local, does nothing when that is
 * null, and otherwise calls it with the same arguments. Ref parameters are passed straight
 * through, so a handler's writes reach the caller. The internal constructors start each helper
 * with a zero cookie and no delegates, so callbacks do nothing until a delegate field is set.
 */
#pragma warning disable 1591

namespace PrideRa
{
    
    
    /// <summary>
    /// XGIS_Geocoding Events Sink Helper
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_GeocodingEvents_SinkHelper {
        
        /// <summary>
        /// When no handler is set, a is left as passed in, so the caller reads back its own value
        /// unchanged.
        /// </summary>
        public void OnAddress(ref bool a, string b, string c) {
            // The field is copied to a local so that a concurrent write of null between the check
            // and the call cannot cause a NullReferenceException; the call uses whatever delegate
            // was present when the field was read.
            IXGIS_GeocodingEvents_OnAddressEventHandler handler = m_OnAddressDelegate;
            if ((handler != null)) {
                handler(ref a, b, c);
            }
        }
        
        /// <summary>
        /// Being internal, the helper can only be created by code in this assembly; the zero cookie
        /// and null delegate are its starting state.
        /// </summary>
        internal IXGIS_GeocodingEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAddressDelegate = null;
        }
    }
    
    /// <summary>
    /// XGIS_LayerVector Events Sink Helper
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_LayerVectorEvents_SinkHelper : IXGIS_LayerVectorEvents {
        
        /// <summary>
        /// These methods implement IXGIS_LayerVectorEvents, so this helper can be passed wherever
        /// that interface is expected.
        /// </summary>
        public void OnPaintLayer(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnPaintLayerEventHandler handler = m_OnPaintLayerDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        public void OnPaintLabel(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnPaintLabelEventHandler handler = m_OnPaintLabelDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        public void OnPaintChart(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnPaintChartEventHandler handler = m_OnPaintChartDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        /// <summary>
        /// Both a and d are by reference; if the delegate holds several handlers, each sees the
        /// value the previous one wrote and the caller gets the last one.
        /// </summary>
        public void OnRead(ref bool a, object b, int c, ref object d) {
            IXGIS_LayerVectorEvents_OnReadEventHandler handler = m_OnReadDelegate;
            if ((handler != null)) {
                handler(ref a, b, c, ref d);
            }
        }
        
        public void OnWrite(ref bool a, object b, int c, ref object d) {
            IXGIS_LayerVectorEvents_OnWriteEventHandler handler = m_OnWriteDelegate;
            if ((handler != null)) {
                handler(ref a, b, c, ref d);
            }
        }
        
        public void OnPaintShape(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnPaintShapeEventHandler handler = m_OnPaintShapeDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        public void OnPaintShapeLabel(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler handler = m_OnPaintShapeLabelDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        public void OnPaintShapeChart(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler handler = m_OnPaintShapeChartDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        /// <summary>
        /// Only a is by reference here, so reassigning c, d or e inside a handler does not reach
        /// the caller.
        /// </summary>
        public void OnLabelPos(ref bool a, object b, XGIS_LabelPosition c, XPoint d, XRect e) {
            IXGIS_LayerVectorEvents_OnLabelPosEventHandler handler = m_OnLabelPosDelegate;
            if ((handler != null)) {
                handler(ref a, b, c, d, e);
            }
        }
        
        public void OnShapeGeometryChange(ref bool a, object b) {
            IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler handler = m_OnShapeGeometryChangeDelegate;
            if ((handler != null)) {
                handler(ref a, b);
            }
        }
        
        public void OnShapeFieldChange(ref bool a, object b, int c) {
            IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler handler = m_OnShapeFieldChangeDelegate;
            if ((handler != null)) {
                handler(ref a, b, c);
            }
        }
        
        /// <summary>
        /// All eleven delegate fields start as null, so none of the methods above call anything
        /// until a field is assigned.
        /// </summary>
        internal IXGIS_LayerVectorEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnPaintLayerDelegate = null;
            m_OnPaintLabelDelegate = null;
            m_OnPaintChartDelegate = null;
            m_OnReadDelegate = null;
            m_OnWriteDelegate = null;
            m_OnPaintShapeDelegate = null;
            m_OnPaintShapeLabelDelegate = null;
            m_OnPaintShapeChartDelegate = null;
            m_OnLabelPosDelegate = null;
            m_OnShapeGeometryChangeDelegate = null;
            m_OnShapeFieldChangeDelegate = null;
        }
    }
    
    /// <summary>
    /// XGIS_ShortestPath Events Sink Helper
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_ShortestPathEvents_SinkHelper {
        
        /// <summary>
        /// c and d are passed by value; only a can be changed by the handler for the caller to see.
        /// </summary>
        public void OnPath(ref bool a, object b, bool c, bool d) {
            IXGIS_ShortestPathEvents_OnPathEventHandler handler = m_OnPathDelegate;
            if ((handler != null)) {
                handler(ref a, b, c, d);
            }
        }
        
        /// <summary>
        /// c and d are by reference, so a handler can replace both doubles and the caller reads
        /// them back after this returns; with no handler they keep their incoming values.
        /// </summary>
        public void OnLinkCost(ref bool a, object b, ref double c, ref double d) {
            IXGIS_ShortestPathEvents_OnLinkCostEventHandler handler = m_OnLinkCostDelegate;
            if ((handler != null)) {
                handler(ref a, b, ref c, ref d);
            }
        }
        
        /// <summary>
        /// c is by reference, so a handler can set the int the caller sees.
        /// </summary>
        public void OnLinkType(ref bool a, object b, ref int c) {
            IXGIS_ShortestPathEvents_OnLinkTypeEventHandler handler = m_OnLinkTypeDelegate;
            if ((handler != null)) {
                handler(ref a, b, ref c);
            }
        }
        
        /// <summary>
        /// Same starting state as the other helpers: a zero cookie and all three delegates null.
        /// </summary>
        internal IXGIS_ShortestPathEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnPathDelegate = null;
            m_OnLinkCostDelegate = null;
            m_OnLinkTypeDelegate = null;
        }
    }
}
