/*
 * Bridges a COM object's connection-point events to .NET delegates for five events: paint layer,
 * paint label, paint chart, read and write. Each add_ method lazily finds the connection point
 * through Init, then advises a new sink helper that carries one delegate and its cookie, and keeps
 * that helper in a shared list. Each remove_ method unadvises the first helper whose delegate
 * equals the given one. When the last helper goes, it releases the connection point and clears the
 * list, so the next add runs Init again. All access to the shared connection point and list is
 * serialized by locking on this instance.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace PrideRa
{
	[ClassInterface(ClassInterfaceType.None)]
	sealed partial class IXGIS_LayerAbstractEvents_EventProvider : IXGIS_LayerAbstractEvents_Event, IDisposable
	{
		/// <summary>
		/// Adds one OnPaintLayer handler and opens its own COM advise connection. Adding the same
		/// delegate twice creates two helpers and two connections, and each then needs its own
		/// remove.
		/// </summary>
		public void add_OnPaintLayer(IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler handler)
		{
			// The lock makes the null check, Init and the list update one step, so two concurrent
			// adds cannot both run Init.
			Monitor.Enter(this);
			try
			{
				// Init runs before the first add, and again after the last remove has released the
				// connection point.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = new IXGIS_LayerAbstractEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before anything is recorded, so if it throws, no helper is stored
				// and the finally block still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPaintLayerDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first helper whose OnPaintLayer delegate equals the given one. A
		/// handler that was never added, or a null handler, matches nothing and leaves the state
		/// unchanged.
		/// </summary>
		public void remove_OnPaintLayer(IXGIS_LayerAbstractEvents_OnPaintLayerEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt shrinks the list. The loop breaks right
					// after removing, so the stale bound is never used to index further.
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = (IXGIS_LayerAbstractEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPaintLayerDelegate != null && sinkHelper.m_OnPaintLayerDelegate.Equals(handler) != false)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The count is taken before removal, so a count of 1 means the list is
							// now empty. For example, a single registered handler gives a count of
							// 1, and its removal releases the COM connection point and drops the
							// list.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same advise pattern as add_OnPaintLayer, except the helper holds only an OnPaintLabel
		/// delegate.
		/// </summary>
		public void add_OnPaintLabel(IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = new IXGIS_LayerAbstractEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPaintLabelDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches helpers only on their OnPaintLabel delegate, so helpers added for other events
		/// are skipped.
		/// </summary>
		public void remove_OnPaintLabel(IXGIS_LayerAbstractEvents_OnPaintLabelEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = (IXGIS_LayerAbstractEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPaintLabelDelegate != null && sinkHelper.m_OnPaintLabelDelegate.Equals(handler) != false)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each helper carries a delegate for a single event, so a chart handler always gets its
		/// own cookie.
		/// </summary>
		public void add_OnPaintChart(IXGIS_LayerAbstractEvents_OnPaintChartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = new IXGIS_LayerAbstractEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPaintChartDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing the last chart handler also releases the connection point if no helpers remain
		/// for any other event.
		/// </summary>
		public void remove_OnPaintChart(IXGIS_LayerAbstractEvents_OnPaintChartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = (IXGIS_LayerAbstractEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPaintChartDelegate != null && sinkHelper.m_OnPaintChartDelegate.Equals(handler) != false)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a read handler through the same lazy-Init and advise sequence.
		/// </summary>
		public void add_OnRead(IXGIS_LayerAbstractEvents_OnReadEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = new IXGIS_LayerAbstractEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnReadDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises with the cookie recorded when this read handler was added.
		/// </summary>
		public void remove_OnRead(IXGIS_LayerAbstractEvents_OnReadEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = (IXGIS_LayerAbstractEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnReadDelegate != null && sinkHelper.m_OnReadDelegate.Equals(handler) != false)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a write handler through the same lazy-Init and advise sequence.
		/// </summary>
		public void add_OnWrite(IXGIS_LayerAbstractEvents_OnWriteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = new IXGIS_LayerAbstractEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnWriteDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises and, when no helper remains, releases the connection point just as the other
		/// remove_ methods do.
		/// </summary>
		public void remove_OnWrite(IXGIS_LayerAbstractEvents_OnWriteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						IXGIS_LayerAbstractEvents_SinkHelper sinkHelper = (IXGIS_LayerAbstractEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnWriteDelegate != null && sinkHelper.m_OnWriteDelegate.Equals(handler) != false)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The source must implement IConnectionPointContainer, or the cast throws. No connection
		/// point is looked up until the first add.
		/// </summary>
		public IXGIS_LayerAbstractEvents_EventProvider(object pSource)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pSource;
		}

		/// <summary>
		/// Delegates cleanup to the Dispose(bool) overload, then stops the finalizer from running
		/// again.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Init()
		{
			IConnectionPoint ppCP = null;
			// These sixteen bytes form the interface identifier that FindConnectionPoint uses to
			// pick the source's outgoing event interface.
			Guid riid = new Guid(new byte[16]
			{
				176, 47, 182, 157, 212, 122, 188, 78, 182, 198,
				190, 66, 46, 217, 135, 223
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			// A new list replaces any previous one. After the last remove it is null, so this must
			// run before an add can call Add on it.
			m_aEventSinkHelpers = new ArrayList();
		}
	}
}
