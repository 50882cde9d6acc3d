using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GWXLib
{
	/// <summary>
	/// Joins the map control's events to their handlers: each handler added gets its own sink helper,
	/// advised on the control's connection point for _IGWControlEvents, and is unadvised when the
	/// handler is removed or the provider is disposed.
	/// </summary>
	internal sealed class _IGWControlEvents_EventProvider : _IGWControlEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private IConnectionPoint m_ConnectionPoint;
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Only the container is kept; nothing connects until the first handler is added.
		/// </summary>
		public _IGWControlEvents_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
		}

		~_IGWControlEvents_EventProvider()
		{
			Dispose(false);
		}

		/// <summary>
		/// Finds the connection point on the first add, and again after the last remove released it.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pPoint = null;
			// _IGWControlEvents' IID: FindConnectionPoint matches on it exactly.
			Guid iIDSource = new Guid("FA7A5EB1-D402-11D2-A719-00C00CB08F5B");
			m_ConnectionPointContainer.FindConnectionPoint(ref iIDSource, out pPoint);
			m_ConnectionPoint = pPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Advises a new sink helper that holds only the handler setDelegate stores in it.
		/// </summary>
		private void Advise(Action<_IGWControlEvents_SinkHelper> setDelegate)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				_IGWControlEvents_SinkHelper helper = new _IGWControlEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				setDelegate(helper);
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvises the first sink helper whose handler field equals eventHandler; the last one
		/// removed also releases the connection point.
		/// </summary>
		private void Unadvise(Func<_IGWControlEvents_SinkHelper, Delegate> getDelegate, Delegate eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				for (int index = 0; index < m_aEventSinkHelpers.Count; index++)
				{
					_IGWControlEvents_SinkHelper helper = (_IGWControlEvents_SinkHelper)m_aEventSinkHelpers[index];
					Delegate handler = getDelegate(helper);
					if (handler == null || !handler.Equals(eventHandler)) continue;
					m_aEventSinkHelpers.RemoveAt(index);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					if (m_aEventSinkHelpers.Count == 0)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					return;
				}
			}
		}

		public event _IGWControlEvents_DrawCoordGridEventHandler DrawCoordGrid
		{
			add { Advise(h => h.m_DrawCoordGridDelegate = value); }
			remove { Unadvise(h => h.m_DrawCoordGridDelegate, value); }
		}

		public event _IGWControlEvents_KeyboardActionEventHandler KeyboardAction
		{
			add { Advise(h => h.m_KeyboardActionDelegate = value); }
			remove { Unadvise(h => h.m_KeyboardActionDelegate, value); }
		}

		public event _IGWControlEvents_MouseActionEventHandler MouseAction
		{
			add { Advise(h => h.m_MouseActionDelegate = value); }
			remove { Unadvise(h => h.m_MouseActionDelegate, value); }
		}

		public event _IGWControlEvents_RouteProgressEventHandler RouteProgress
		{
			add { Advise(h => h.m_RouteProgressDelegate = value); }
			remove { Unadvise(h => h.m_RouteProgressDelegate, value); }
		}

		public event _IGWControlEvents_SelectEventHandler Select
		{
			add { Advise(h => h.m_SelectDelegate = value); }
			remove { Unadvise(h => h.m_SelectDelegate, value); }
		}

		public event _IGWControlEvents_SelfDrawEventHandler SelfDraw
		{
			add { Advise(h => h.m_SelfDrawDelegate = value); }
			remove { Unadvise(h => h.m_SelfDrawDelegate, value); }
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point; failures are
		/// ignored, as this also runs from the finalizer.
		/// </summary>
		private void Dispose(bool disposing)
		{
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (_IGWControlEvents_SinkHelper helper in m_aEventSinkHelpers) m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch (Exception) { }
				finally
				{
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
