/*
 * Connects events raised by COM objects to .NET delegates through the standard connection-point
 * protocol. Each provider wraps an object cast to IConnectionPointContainer, and the first add_
 * call runs Init, which looks up the event connection point and creates the sink list. Every
 * subscription gets its own sink helper, which is advised on the connection point and keeps the
 * returned cookie so removal can unadvise exactly that sink. Removing the last sink releases the
 * connection point and sets both fields to null, so a later add_ goes through Init again. All add
 * and remove calls lock on the provider instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Runtime.InteropServices;

namespace PrideRa
{
	#region IXGIS_ShortestPathEvents EventProvider
	internal sealed partial class IXGIS_ShortestPathEvents_EventProvider : System.IDisposable
	{
		/// <summary>
		/// Called only while m_ConnectionPoint is null, under the caller's lock; it also replaces
		/// the sink list with an empty one.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// These sixteen bytes form the ID of the event interface whose connection point the
			// container is asked for.
			System.Guid guid1 = new System.Guid(new byte[] 
				{250,219,196,38,79,2,107,70,164,112,41,152,104,121,220,252});

			// The container returns the matching connection point through the out parameter.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid1, out pConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call creates a separate sink, even for the same handler, so a handler added twice
		/// is advised twice and needs two removes.
		/// </summary>
		public void add_OnPath(IXGIS_ShortestPathEvents_OnPathEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				IXGIS_ShortestPathEvents_SinkHelper pSink = new IXGIS_ShortestPathEvents_SinkHelper();
				int pCookie;
				// Advise connects the sink to the COM source and returns a cookie that identifies
				// this connection for Unadvise.
				m_ConnectionPoint.Advise(pSink, out pCookie);
				pSink.m_dwCookie = pCookie;
				pSink.m_OnPathDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Only the first sink whose OnPath delegate equals the handler is removed. An unknown
		/// handler or an emptied provider leaves everything untouched.
		/// </summary>
		public void remove_OnPath(IXGIS_ShortestPathEvents_OnPathEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt, and the loop breaks right after removing,
					// so the shrinking list is never indexed past its end.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						IXGIS_ShortestPathEvents_SinkHelper sinkHelper = (IXGIS_ShortestPathEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a different delegate
						// instance for the same method on the same object still matches.
						if (sinkHelper.m_OnPathDelegate != null && sinkHelper.m_OnPathDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
							// helperCount is the count before removal, so 1 means the list is now
							// empty. For example, with two sinks, removing one keeps the
							// connection point for the other.
							if (helperCount == 1)
							{
								// This drops the provider's reference to the COM connection point,
								// and the nulled fields make the next add_ call run Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The sink carries only an OnLinkCost delegate, so each event kind gets its own advisement
		/// on the shared connection point.
		/// </summary>
		public void add_OnLinkCost(IXGIS_ShortestPathEvents_OnLinkCostEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				IXGIS_ShortestPathEvents_SinkHelper pSink = new IXGIS_ShortestPathEvents_SinkHelper();
				int pCookie;
				m_ConnectionPoint.Advise(pSink, out pCookie);
				pSink.m_dwCookie = pCookie;
				pSink.m_OnLinkCostDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Matching uses only the OnLinkCost delegate, so an equal OnPath handler is never removed
		/// here.
		/// </summary>
		public void remove_OnLinkCost(IXGIS_ShortestPathEvents_OnLinkCostEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						IXGIS_ShortestPathEvents_SinkHelper sinkHelper = (IXGIS_ShortestPathEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnLinkCostDelegate != null && sinkHelper.m_OnLinkCostDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public void add_OnLinkType(IXGIS_ShortestPathEvents_OnLinkTypeEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				IXGIS_ShortestPathEvents_SinkHelper pSink = new IXGIS_ShortestPathEvents_SinkHelper();
				int pCookie;
				m_ConnectionPoint.Advise(pSink, out pCookie);
				pSink.m_dwCookie = pCookie;
				pSink.m_OnLinkTypeDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Teardown happens when the last sink of any kind is removed, not just the last OnLinkType
		/// sink.
		/// </summary>
		public void remove_OnLinkType(IXGIS_ShortestPathEvents_OnLinkTypeEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						IXGIS_ShortestPathEvents_SinkHelper sinkHelper = (IXGIS_ShortestPathEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnLinkTypeDelegate != null && sinkHelper.m_OnLinkTypeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException unless the object implements
		/// IConnectionPointContainer. No connection is made until a handler is added.
		/// </summary>
		public IXGIS_ShortestPathEvents_EventProvider(object pObj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObj;
		}

		public void Dispose()
		{
			Dispose(true);
			// Once the cleanup has run here, the garbage collector no longer queues this object for
			// finalization.
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion
	#region IXGIS_TopologyEvents EventProvider
	internal sealed partial class IXGIS_TopologyEvents_EventProvider : System.IDisposable
	{
		/// <summary>
		/// Performs the same lazy lookup as the shortest-path provider, but with the topology event
		/// interface ID below.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			System.Guid guid1 = new System.Guid(new byte[] 
				{18,88,92,221,129,115,188,74,188,109,116,84,225,129,173,18});

			m_ConnectionPointContainer.FindConnectionPoint(ref guid1, out pConnectionPoint);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each OnBusy handler gets its own advised sink and cookie.
		/// </summary>
		public void add_OnBusy(IXGIS_TopologyEvents_OnBusyEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
				IXGIS_TopologyEvents_SinkHelper pSink = new IXGIS_TopologyEvents_SinkHelper();
				int pCookie;
				m_ConnectionPoint.Advise(pSink, out pCookie);
				pSink.m_dwCookie = pCookie;
				pSink.m_OnBusyDelegate = handler;
				m_aEventSinkHelpers.Add(pSink);
			}
		}

		/// <summary>
		/// Removes the first matching OnBusy sink, and releases the connection point if that sink
		/// was the last one.
		/// </summary>
		public void remove_OnBusy(IXGIS_TopologyEvents_OnBusyEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						IXGIS_TopologyEvents_SinkHelper sinkHelper = (IXGIS_TopologyEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnBusyDelegate != null && sinkHelper.m_OnBusyDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
							if (helperCount == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Stores only the container; the connection point is looked up on the first subscription.
		/// </summary>
		public IXGIS_TopologyEvents_EventProvider(object pObj)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObj;
		}

		/// <summary>
		/// Runs cleanup through Dispose(bool) with true, then takes the object off the finalization
		/// queue.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
	#endregion
}
