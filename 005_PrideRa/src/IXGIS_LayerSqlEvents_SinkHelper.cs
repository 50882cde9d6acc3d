/*
 * Receives callbacks through the IXGIS_LayerSqlEvents interface and forwards each one to its own
 * delegate field. A callback whose delegate is null does nothing, and the caller gets its ref
 * arguments back as it passed them. The attributes hide the class in type libraries and give it no
 * class interface, so COM callers see only the event interface it implements. The constructor is
 * internal, so only code in this assembly can create an instance.
 */
#pragma warning disable 1591

namespace PrideRa
{
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class IXGIS_LayerSqlEvents_SinkHelper : IXGIS_LayerSqlEvents
    {
        
        /// <summary>
        /// The flag a is passed by reference, so whatever the delegate writes into it is what the
        /// caller reads back after this call returns.
        /// </summary>
        public void OnPaintLayer(ref bool a, object b)
        {
            if ((m_OnPaintLayerDelegate != null))
            {
                m_OnPaintLayerDelegate(ref a, b);
                return;
            }
        }
        
        public void OnPaintLabel(ref bool a, object b)
        {
            if ((m_OnPaintLabelDelegate != null))
            {
                m_OnPaintLabelDelegate(ref a, b);
                return;
            }
        }
        
        public void OnPaintChart(ref bool a, object b)
        {
            if ((m_OnPaintChartDelegate != null))
            {
                m_OnPaintChartDelegate(ref a, b);
                return;
            }
        }
        
        /// <summary>
        /// Both a and d are by reference, so the delegate may set the flag and may also put a
        /// different object into d for the caller. The int c is passed by value.
        /// </summary>
        public void OnRead(ref bool a, object b, int c, ref object d)
        {
            if ((m_OnReadDelegate != null))
            {
                m_OnReadDelegate(ref a, b, c, ref d);
                return;
            }
        }
        
        /// <summary>
        /// Same shape as OnRead: changes to a and d made by the delegate reach the caller, while c
        /// is a copy.
        /// </summary>
        public void OnWrite(ref bool a, object b, int c, ref object d)
        {
            if ((m_OnWriteDelegate != null))
            {
                m_OnWriteDelegate(ref a, b, c, ref d);
                return;
            }
        }
        
        public void OnPaintShape(ref bool a, object b)
        {
            if ((m_OnPaintShapeDelegate != null))
            {
                m_OnPaintShapeDelegate(ref a, b);
                return;
            }
        }
        
        public void OnPaintShapeLabel(ref bool a, object b)
        {
            if ((m_OnPaintShapeLabelDelegate != null))
            {
                m_OnPaintShapeLabelDelegate(ref a, b);
                return;
            }
        }
        
        public void OnPaintShapeChart(ref bool a, object b)
        {
            if ((m_OnPaintShapeChartDelegate != null))
            {
                m_OnPaintShapeChartDelegate(ref a, b);
                return;
            }
        }
        
        /// <summary>
        /// Only a goes back to the caller by reference. The position c, point d and rect e are
        /// handed to the delegate as received.
        /// </summary>
        public void OnLabelPos(ref bool a, object b, XGIS_LabelPosition c, XPoint d, XRect e)
        {
            if ((m_OnLabelPosDelegate != null))
            {
                m_OnLabelPosDelegate(ref a, b, c, d, e);
                return;
            }
        }
        
        public void OnShapeGeometryChange(ref bool a, object b)
        {
            if ((m_OnShapeGeometryChangeDelegate != null))
            {
                m_OnShapeGeometryChangeDelegate(ref a, b);
                return;
            }
        }
        
        /// <summary>
        /// The int c is passed by value alongside the object, so the delegate can change only the
        /// flag.
        /// </summary>
        public void OnShapeFieldChange(ref bool a, object b, int c)
        {
            if ((m_OnShapeFieldChangeDelegate != null))
            {
                m_OnShapeFieldChangeDelegate(ref a, b, c);
                return;
            }
        }
        
        /// <summary>
        /// The dialect callbacks carry just the flag and no object argument.
        /// </summary>
        public void OnBeforeDialectChange(ref bool a)
        {
            if ((m_OnBeforeDialectChangeDelegate != null))
            {
                m_OnBeforeDialectChangeDelegate(ref a);
                return;
            }
        }
        
        public void OnAfterDialectChange(ref bool a)
        {
            if ((m_OnAfterDialectChangeDelegate != null))
            {
                m_OnAfterDialectChangeDelegate(ref a);
                return;
            }
        }
        
        /// <summary>
        /// Starts with the cookie at zero and all thirteen delegates null, so every callback is a
        /// no-op until a delegate field is assigned.
        /// </summary>
        internal IXGIS_LayerSqlEvents_SinkHelper()
        {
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
            m_OnBeforeDialectChangeDelegate = null;
            m_OnAfterDialectChangeDelegate = null;
        }
    }
    #pragma warning restore 1591
}
