/*
 * Two sealed sink classes receive COM event calls and pass each one to a managed handler stored in
 * a public field: one class covers IXGIS_LayerAbstractEvents and the other covers
 * IXGIS_ViewerEvents. Every interface method checks its own field and, if it is set, invokes that
 * handler with the same arguments. Ref arguments go to the handler by reference, so anything the
 * handler writes reaches the caller. If the field is null, the call returns at once and the ref
 * arguments are left as received. Each class also carries an int cookie that starts at 0.
 */
namespace PrideRa
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// IXGIS_LayerAbstractEvents_SinkHelper handles IXGIS_LayerAbstractEvents events.
    /// </summary>
	[ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IXGIS_LayerAbstractEvents_SinkHelper : IXGIS_LayerAbstractEvents
	{
		
		/// <summary>
		/// These nested delegate types have the same parameter lists as the interface methods of
		/// the same names, while the handler fields are typed with the
		/// IXGIS_LayerAbstractEvents_*EventHandler types.
		/// </summary>
		public delegate void OnPaintLayerDelegate(ref bool a, object b);
		public delegate void OnPaintLabelDelegate(ref bool a, object b);
		public delegate void OnPaintChartDelegate(ref bool a, object b);
		public delegate void OnReadDelegate(ref bool a, object b, int c, ref object d);
		public delegate void OnWriteDelegate(ref bool a, object b, int c, ref object d);
		/// <summary>
		/// Starts at 0 in the constructor, and no method of this class reads or changes it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// The fields are public, so any code holding the sink can set or replace a handler. A null
		/// field means the matching event is dropped without error.
		/// </summary>
		public IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler m_OnPaintLayerDelegate;
		public IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler m_OnPaintLabelDelegate;
		public IXGIS_LayerAbstractEvents_OnPaintChartEventHandler m_OnPaintChartDelegate;
		public IXGIS_LayerAbstractEvents_OnReadEventHandler m_OnReadDelegate;
		public IXGIS_LayerAbstractEvents_OnWriteEventHandler m_OnWriteDelegate;
		
		public void OnPaintLayer(ref bool a, object b)
		{
			// With no handler, this falls through to the final return and leaves a untouched.
			if (m_OnPaintLayerDelegate == null)
			{
			}
			else
			{
				// If the field holds a combined delegate, each handler runs in list order on the
				// same ref variable, so a later handler sees the value of a set by an earlier one.
				m_OnPaintLayerDelegate(ref a, b);
				return;
			}
			return;
		}
		
		public void OnPaintLabel(ref bool a, object b)
		{
			if (m_OnPaintLabelDelegate == null)
			{
			}
			else
			{
				m_OnPaintLabelDelegate(ref a, b);
				return;
			}
			return;
		}
		
		public void OnPaintChart(ref bool a, object b)
		{
			if (m_OnPaintChartDelegate == null)
			{
			}
			else
			{
				m_OnPaintChartDelegate(ref a, b);
				return;
			}
			return;
		}
		
		/// <summary>
		/// Only a and d are passed by reference, so a handler can change the flag and swap the
		/// object in d, while c reaches it by value.
		/// </summary>
		public void OnRead(ref bool a, object b, int c, ref object d)
		{
			if (m_OnReadDelegate == null)
			{
			}
			else
			{
				// Whatever object a handler assigns to d is what the caller reads back after this
				// call.
				m_OnReadDelegate(ref a, b, c, ref d);
				return;
			}
			return;
		}
		
		public void OnWrite(ref bool a, object b, int c, ref object d)
		{
			if (m_OnWriteDelegate == null)
			{
			}
			else
			{
				m_OnWriteDelegate(ref a, b, c, ref d);
				return;
			}
			return;
		}
		
		/// <summary>
		/// Being internal, only code in this assembly can create the sink. Each assignment here
		/// matches the field's default value, so a new sink forwards nothing until handlers are
		/// set.
		/// </summary>
		internal IXGIS_LayerAbstractEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnPaintLayerDelegate = null;
			m_OnPaintLabelDelegate = null;
			m_OnPaintChartDelegate = null;
			m_OnReadDelegate = null;
			m_OnWriteDelegate = null;
			return;
		}

	}

    /// <summary>
    /// IXGIS_ViewerEvents_SinkHelper handles IXGIS_ViewerEvents events.
    /// </summary>
	[ClassInterface(ClassInterfaceType.None),
	 TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IXGIS_ViewerEvents_SinkHelper : IXGIS_ViewerEvents
	{
		/// <summary>
		/// These delegate types give each IXGIS_ViewerEvents method a managed signature; every one
		/// takes a ref bool a as its first parameter.
		/// </summary>
		public delegate void OnZoomChangeDelegate(ref bool a);
		public delegate void OnExtentChangeDelegate(ref bool a);
		public delegate void OnBeforePaintDelegate(ref bool a);
		public delegate void OnAfterPaintDelegate(ref bool a);
		public delegate void OnPaintDelegate(ref bool a);
		public delegate void OnBeforePrintDelegate(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b);
		public delegate void OnAfterPrintDelegate(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b);
		public delegate void OnPrintPageDelegate(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b, ref bool c);
		public delegate void OnBusyDelegate(ref bool a, int b, int c, ref bool d);
		public delegate void OnEditorChangeDelegate(ref bool a);
		public delegate void OnLayerAddDelegate(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b);
		public delegate void OnLayerDeleteDelegate(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b);
		public delegate void OnVisibleExtentChangeDelegate(ref bool a);
		public delegate void OnProjectOpenDelegate(ref bool a);
		public delegate void OnProjectCloseDelegate(ref bool a);
		/// <summary>
		/// Like the layer sink's cookie, it is set to 0 in the constructor and not used by any
		/// method here.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// There is one handler per interface method, 15 in all, and each is independent, so
		/// setting one leaves the others null.
		/// </summary>
		public IXGIS_ViewerEvents_OnZoomChangeEventHandler m_OnZoomChangeDelegate;
		public IXGIS_ViewerEvents_OnExtentChangeEventHandler m_OnExtentChangeDelegate;
		public IXGIS_ViewerEvents_OnBeforePaintEventHandler m_OnBeforePaintDelegate;
		public IXGIS_ViewerEvents_OnAfterPaintEventHandler m_OnAfterPaintDelegate;
		public IXGIS_ViewerEvents_OnPaintEventHandler m_OnPaintDelegate;
		public IXGIS_ViewerEvents_OnBeforePrintEventHandler m_OnBeforePrintDelegate;
		public IXGIS_ViewerEvents_OnAfterPrintEventHandler m_OnAfterPrintDelegate;
		public IXGIS_ViewerEvents_OnPrintPageEventHandler m_OnPrintPageDelegate;
		public IXGIS_ViewerEvents_OnBusyEventHandler m_OnBusyDelegate;
		public IXGIS_ViewerEvents_OnEditorChangeEventHandler m_OnEditorChangeDelegate;
		public IXGIS_ViewerEvents_OnLayerAddEventHandler m_OnLayerAddDelegate;
		public IXGIS_ViewerEvents_OnLayerDeleteEventHandler m_OnLayerDeleteDelegate;
		public IXGIS_ViewerEvents_OnVisibleExtentChangeEventHandler m_OnVisibleExtentChangeDelegate;
		public IXGIS_ViewerEvents_OnProjectOpenEventHandler m_OnProjectOpenDelegate;
		public IXGIS_ViewerEvents_OnProjectCloseEventHandler m_OnProjectCloseDelegate;
		
		/// <summary>
		/// This is the same forward-if-set pattern as the layer sink: a handler call writes through
		/// to a, and no handler leaves a as it was.
		/// </summary>
		public void OnZoomChange(ref bool a)
		{
			if (m_OnZoomChangeDelegate == null)
			{
			}
			else
			{
				m_OnZoomChangeDelegate(ref a);
				return;
			}
			return;
		}
		
		public void OnExtentChange(ref bool a)
		{
			if (m_OnExtentChangeDelegate == null)
			{
			}
			else
			{
				m_OnExtentChangeDelegate(ref a);
				return;
			}
			return;
		}
		
		public void OnBeforePaint(ref bool a)
		{
			if (m_OnBeforePaintDelegate == null)
			{
			}
			else
			{
				m_OnBeforePaintDelegate(ref a);
				return;
			}
			return;
		}
		
		public void OnAfterPaint(ref bool a)
		{
			if (m_OnAfterPaintDelegate == null)
			{
			}
			else
			{
				m_OnAfterPaintDelegate(ref a);
				return;
			}
			return;
		}
		
		public void OnPaint(ref bool a)
		{
			if (m_OnPaintDelegate == null)
			{
			}
			else
			{
				m_OnPaintDelegate(ref a);
				return;
			}
			return;
		}
		
		/// <summary>
		/// MarshalAs(UnmanagedType.Interface) makes the interop layer marshal b as a COM interface
		/// pointer, which arrives here as a plain object.
		/// </summary>
		public void OnBeforePrint(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b)
		{
			if (m_OnBeforePrintDelegate == null)
			{
			}
			else
			{
				m_OnBeforePrintDelegate(ref a, b);
				return;
			}
			return;
		}
		
		public void OnAfterPrint(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b)
		{
			if (m_OnAfterPrintDelegate == null)
			{
			}
			else
			{
				m_OnAfterPrintDelegate(ref a, b);
				return;
			}
			return;
		}
		
		/// <summary>
		/// This method carries two ref bools, a and c, and a handler may change either or both
		/// before control returns to the caller.
		/// </summary>
		public void OnPrintPage(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b, ref bool c)
		{
			if (m_OnPrintPageDelegate == null)
			{
			}
			else
			{
				m_OnPrintPageDelegate(ref a, b, ref c);
				return;
			}
			return;
		}
		
		/// <summary>
		/// The ints b and c are passed by value, while a and d are ref, so a handler can report
		/// back through the two bools only.
		/// </summary>
		public void OnBusy(ref bool a, int b, int c, ref bool d)
		{
			if (m_OnBusyDelegate == null)
			{
			}
			else
			{
				m_OnBusyDelegate(ref a, b, c, ref d);
				return;
			}
			return;
		}
		
		public void OnEditorChange(ref bool a)
		{
			if (m_OnEditorChangeDelegate == null)
			{
			}
			else
			{
				m_OnEditorChangeDelegate(ref a);
				return;
			}
			return;
		}
		
		public void OnLayerAdd(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b)
		{
			if (m_OnLayerAddDelegate == null)
			{
			}
			else
			{
				m_OnLayerAddDelegate(ref a, b);
				return;
			}
			return;
		}
		
		public void OnLayerDelete(ref bool a, [MarshalAs(UnmanagedType.Interface)] object b)
		{
			if (m_OnLayerDeleteDelegate == null)
			{
			}
			else
			{
				m_OnLayerDeleteDelegate(ref a, b);
				return;
			}
			return;
		}
		
		public void OnVisibleExtentChange(ref bool a)
		{
			if (m_OnVisibleExtentChangeDelegate == null)
			{
			}
			else
			{
				m_OnVisibleExtentChangeDelegate(ref a);
				return;
			}
			return;
		}
		
		public void OnProjectOpen(ref bool a)
		{
			if (m_OnProjectOpenDelegate == null)
			{
			}
			else
			{
				m_OnProjectOpenDelegate(ref a);
				return;
			}
			return;
		}
		
		/// <summary>
		/// This is the last viewer event; like the others, it passes a to the handler by reference
		/// when one is set.
		/// </summary>
		public void OnProjectClose(ref bool a)
		{
			if (m_OnProjectCloseDelegate == null)
			{
			}
			else
			{
				m_OnProjectCloseDelegate(ref a);
				return;
			}
			return;
		}
		
		/// <summary>
		/// Every handler starts out null, so none of the 15 events reaches managed code until a
		/// field is assigned.
		/// </summary>
		internal IXGIS_ViewerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnZoomChangeDelegate = null;
			m_OnExtentChangeDelegate = null;
			m_OnBeforePaintDelegate = null;
			m_OnAfterPaintDelegate = null;
			m_OnPaintDelegate = null;
			m_OnBeforePrintDelegate = null;
			m_OnAfterPrintDelegate = null;
			m_OnPrintPageDelegate = null;
			m_OnBusyDelegate = null;
			m_OnEditorChangeDelegate = null;
			m_OnLayerAddDelegate = null;
			m_OnLayerDeleteDelegate = null;
			m_OnVisibleExtentChangeDelegate = null;
			m_OnProjectOpenDelegate = null;
			m_OnProjectCloseDelegate = null;
			return;
		}

	}

}
