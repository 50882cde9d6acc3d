/*
 * Connects .NET delegates to the events of a COM object that acts as a connection point container,
 * for one outgoing event interface. The constructor stores the container, and the first add_ call
 * runs Init, which looks up the connection point and creates the list of sink helpers. Each add_
 * call creates its own sink helper, advises it on the connection point, and stores its cookie
 * beside the one delegate it carries. Each remove_ call unadvises the first helper whose delegate
 * for that event equals the handler, and it releases the connection point when the last helper
 * goes. All adds and removes lock on the provider instance.
 */
namespace PrideRa
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class IXGIS_LayerSqlEvents_EventProvider : PrideRa.IXGIS_LayerSqlEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Sets up the two pieces of state that every add_ method needs: the connection point for
        /// the event interface, taken from the container given to the constructor, and an empty
        /// list of sink helpers. It runs only while m_ConnectionPoint is null, so it runs on the
        /// first subscription and again after the last subscription has been removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            // The byte array forms the interface ID of the outgoing event interface, and the
            // container is asked for the connection point that serves it.
            System.Guid iIDSource = new System.Guid(new byte[] {6,211,33,34,51,240,158,77,169,175,158,7,207,135,16,5});
            // The ComTypes interface turns a failing HRESULT into an exception, so if the
            // container has no such connection point the caller's add_ throws, m_ConnectionPoint
            // stays null, and the next add_ tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iIDSource, out pPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pPoint;
            // A new list is made on each Init, so helpers from an earlier cycle that ended with
            // the last removal are never carried into the next one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes a handler to OnPaintLayer. Each call opens a separate COM connection with its
        /// own sink helper and cookie, even when the same handler was added before, so subscribing
        /// one handler twice advises two sinks.
        /// </summary>
        public void add_OnPaintLayer(PrideRa.IXGIS_LayerSqlEvents_OnPaintLayerEventHandler eventHandler)
        {
            // Every add_ and remove_ method takes the monitor of this instance, so the helper list
            // and m_ConnectionPoint are read and changed by one thread at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy set-up: no COM connection point is looked up until the first handler of any
                // event is added.
                if (m_ConnectionPoint == null) {   Init(); }
                // One helper per subscription lets each subscription be unadvised alone with its
                // own cookie, without touching the others.
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper as a sink on the COM source and returns a cookie
                // that identifies this one connection; Unadvise needs that same cookie later.
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                // The cookie is kept on the helper because the remove_ methods find a subscription
                // by its delegate and then need the cookie to end it.
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                // Only the OnPaintLayer field is set; the remove_ methods check just the field of
                // their own event, so this helper can be found only by remove_OnPaintLayer.
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnPaintLayerDelegate = eventHandler;
                // The helper joins the list only after Advise has returned; if Advise throws,
                // nothing is added and the list still matches the advised connections.
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                // Releasing in finally frees the monitor even when Init or Advise throws, so a
                // failed subscription does not block later calls.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a handler from OnPaintLayer. A handler that was never added, or whose
        /// helpers are all gone, leaves the state unchanged and raises no error.
        /// </summary>
        public void remove_OnPaintLayer(PrideRa.IXGIS_LayerSqlEvents_OnPaintLayerEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add_ and again after the last removal, and in
                // both cases there is nothing to remove.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once before the loop; this holds because the loop breaks
                    // right after its only RemoveAt, so the index never passes the shortened list.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers made for other events have null here and are skipped. Delegate
                        // Equals compares the target object and the method, so a new delegate made
                        // from the same instance method still matches.
                        if (spHelper.m_OnPaintLayerDelegate != null && spHelper.m_OnPaintLayerDelegate.Equals(eventHandler))
                        {
                            // The helper leaves the list before Unadvise; if Unadvise throws, the
                            // list no longer holds it and the exception goes to the caller after
                            // the lock is released.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            // cnt is the count before RemoveAt, so 1 means the list is now empty.
                            // With an OnRead and an OnWrite helper, removing OnRead sees cnt 2 and
                            // keeps the connection point; removing OnWrite then sees cnt 1 and
                            // releases it.
                            if (cnt == 1)
                            {
                                // ReleaseComObject lowers the runtime wrapper's reference count
                                // for the connection point, so the provider stops holding the COM
                                // object once no sink is advised.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting both fields to null returns the provider to its starting
                                // state, so the next add_ of any event runs Init again and gets a
                                // fresh connection point and list.
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed; a handler added twice
                            // needs two remove_ calls before both of its connections are
                            // unadvised.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnPaintLabel with the same steps as the other add_ methods. If
        /// another event already has a subscriber, Init is skipped and this call only advises one
        /// more sink on the shared connection point.
        /// </summary>
        public void add_OnPaintLabel(PrideRa.IXGIS_LayerSqlEvents_OnPaintLabelEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // All events of the interface share this one connection point, so the null check
                // looks only at the connection point and never at which events are subscribed.
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                // The helper carries only the OnPaintLabel delegate; its other delegate fields
                // stay null.
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnPaintLabelDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnPaintLabel handler. The search goes through the whole shared list,
        /// and helpers that belong to other events are passed over by the null check on their
        /// OnPaintLabel field.
        /// </summary>
        public void remove_OnPaintLabel(PrideRa.IXGIS_LayerSqlEvents_OnPaintLabelEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnPaintLabelDelegate != null && spHelper.m_OnPaintLabelDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            // Releasing here depends only on the total count of helpers of all
                            // events, not on how many OnPaintLabel subscribers were left.
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnPaintChart; each call advises one more sink and adds one more
        /// entry to the shared helper list.
        /// </summary>
        public void add_OnPaintChart(PrideRa.IXGIS_LayerSqlEvents_OnPaintChartEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                // The stored delegate is what remove_OnPaintChart later compares against, so the
                // caller must pass an equal delegate to unsubscribe.
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnPaintChartDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose OnPaintChart delegate equals the handler, then
        /// stops; other OnPaintChart subscriptions stay advised.
        /// </summary>
        public void remove_OnPaintChart(PrideRa.IXGIS_LayerSqlEvents_OnPaintChartEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnPaintChartDelegate != null && spHelper.m_OnPaintChartDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie from the matching helper's Advise call ends only that
                            // connection on the COM source.
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnRead. As with every add_, a null handler is not rejected here;
        /// the helper is still advised and stored with a null delegate.
        /// </summary>
        public void add_OnRead(PrideRa.IXGIS_LayerSqlEvents_OnReadEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                // With a null delegate stored here, no remove_OnRead call can match this helper,
                // because the search skips null fields.
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnReadDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnRead handler, taking the same lock as the add_ methods so the list
        /// cannot change during the search.
        /// </summary>
        public void remove_OnRead(PrideRa.IXGIS_LayerSqlEvents_OnReadEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The field test comes before Equals so that helpers of other events,
                        // whose OnRead field is null, never reach the Equals call.
                        if (spHelper.m_OnReadDelegate != null && spHelper.m_OnReadDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnWrite; a failure in Init or Advise leaves the list and the
        /// connection point as they were before the call.
        /// </summary>
        public void add_OnWrite(PrideRa.IXGIS_LayerSqlEvents_OnWriteEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnWriteDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnWrite handler; if the list is empty of OnWrite matches the loop runs
        /// through every helper and changes nothing.
        /// </summary>
        public void remove_OnWrite(PrideRa.IXGIS_LayerSqlEvents_OnWriteEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnWriteDelegate != null && spHelper.m_OnWriteDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // After this release the connection point reference is cleared
                                // right away, so no later remove_ can unadvise on an object
                                // already released.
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnPaintShape, opening a new COM connection for it on the shared
        /// connection point.
        /// </summary>
        public void add_OnPaintShape(PrideRa.IXGIS_LayerSqlEvents_OnPaintShapeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnPaintShapeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnPaintShape handler; when it was the only helper left of any event,
        /// the connection point is also released.
        /// </summary>
        public void remove_OnPaintShape(PrideRa.IXGIS_LayerSqlEvents_OnPaintShapeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matching by Equals means a lambda written twice in source gives two
                        // delegates that need not compare equal, so the second one may not remove
                        // the first.
                        if (spHelper.m_OnPaintShapeDelegate != null && spHelper.m_OnPaintShapeDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnPaintShapeLabel; the cookie from Advise is stored on the new
        /// helper before the helper is added to the list.
        /// </summary>
        public void add_OnPaintShapeLabel(PrideRa.IXGIS_LayerSqlEvents_OnPaintShapeLabelEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnPaintShapeLabelDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnPaintShapeLabel handler; the lock is held across the search, the
        /// Unadvise and the release of the connection point.
        /// </summary>
        public void remove_OnPaintShapeLabel(PrideRa.IXGIS_LayerSqlEvents_OnPaintShapeLabelEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnPaintShapeLabelDelegate != null && spHelper.m_OnPaintShapeLabelDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnPaintShapeChart, running Init first when no connection point
        /// is held.
        /// </summary>
        public void add_OnPaintShapeChart(PrideRa.IXGIS_LayerSqlEvents_OnPaintShapeChartEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnPaintShapeChartDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first OnPaintShapeChart helper equal to the handler, and ends its COM
        /// connection by its own cookie.
        /// </summary>
        public void remove_OnPaintShapeChart(PrideRa.IXGIS_LayerSqlEvents_OnPaintShapeChartEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnPaintShapeChartDelegate != null && spHelper.m_OnPaintShapeChartDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnLabelPos; the new helper holds only this delegate and its
        /// cookie.
        /// </summary>
        public void add_OnLabelPos(PrideRa.IXGIS_LayerSqlEvents_OnLabelPosEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnLabelPosDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnLabelPos handler. With three helpers in the list, cnt is 3, the match
        /// is removed, and the connection point stays held for the other two.
        /// </summary>
        public void remove_OnLabelPos(PrideRa.IXGIS_LayerSqlEvents_OnLabelPosEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnLabelPosDelegate != null && spHelper.m_OnLabelPosDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnShapeGeometryChange with one Advise call and one new list
        /// entry.
        /// </summary>
        public void add_OnShapeGeometryChange(PrideRa.IXGIS_LayerSqlEvents_OnShapeGeometryChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnShapeGeometryChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnShapeGeometryChange handler; the list is scanned in the order the
        /// subscriptions were added, so the oldest equal one goes first.
        /// </summary>
        public void remove_OnShapeGeometryChange(PrideRa.IXGIS_LayerSqlEvents_OnShapeGeometryChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnShapeGeometryChangeDelegate != null && spHelper.m_OnShapeGeometryChangeDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnShapeFieldChange; the whole set-up and Advise run under the
        /// instance lock.
        /// </summary>
        public void add_OnShapeFieldChange(PrideRa.IXGIS_LayerSqlEvents_OnShapeFieldChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnShapeFieldChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnShapeFieldChange handler, doing nothing when the list is null.
        /// </summary>
        public void remove_OnShapeFieldChange(PrideRa.IXGIS_LayerSqlEvents_OnShapeFieldChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnShapeFieldChangeDelegate != null && spHelper.m_OnShapeFieldChangeDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnBeforeDialectChange, sharing the connection point with every
        /// other event of this interface.
        /// </summary>
        public void add_OnBeforeDialectChange(PrideRa.IXGIS_LayerSqlEvents_OnBeforeDialectChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnBeforeDialectChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first OnBeforeDialectChange helper equal to the handler and stops the
        /// search there.
        /// </summary>
        public void remove_OnBeforeDialectChange(PrideRa.IXGIS_LayerSqlEvents_OnBeforeDialectChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnBeforeDialectChangeDelegate != null && spHelper.m_OnBeforeDialectChangeDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a handler to OnAfterDialectChange; the helper is advised before it is stored
        /// so the list only holds advised helpers.
        /// </summary>
        public void add_OnAfterDialectChange(PrideRa.IXGIS_LayerSqlEvents_OnAfterDialectChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) {   Init(); }
                PrideRa.IXGIS_LayerSqlEvents_SinkHelper oIXGIS_LayerSqlEvents_SinkHelper = new PrideRa.IXGIS_LayerSqlEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(oIXGIS_LayerSqlEvents_SinkHelper, out dwCookie);
                oIXGIS_LayerSqlEvents_SinkHelper.m_dwCookie = dwCookie;
                oIXGIS_LayerSqlEvents_SinkHelper.m_OnAfterDialectChangeDelegate = eventHandler;
                m_aEventSinkHelpers.Add(oIXGIS_LayerSqlEvents_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one OnAfterDialectChange handler; removing the last helper of any event
        /// frees the connection point and clears the list.
        /// </summary>
        public void remove_OnAfterDialectChange(PrideRa.IXGIS_LayerSqlEvents_OnAfterDialectChangeEventHandler eventHandler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        PrideRa.IXGIS_LayerSqlEvents_SinkHelper spHelper = (PrideRa.IXGIS_LayerSqlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (spHelper.m_OnAfterDialectChangeDelegate != null && spHelper.m_OnAfterDialectChangeDelegate.Equals(eventHandler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(spHelper.m_dwCookie);
                            if (cnt == 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container; no connection point is looked up and nothing is advised until
        /// the first add_ call.
        /// </summary>
        public IXGIS_LayerSqlEvents_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer, so such an object fails here and not at the first
            // subscription.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        /// <summary>
        /// Forwards to the Dispose(bool) overload with true, then tells the runtime not to call a
        /// finalizer for this object, so cleanup is not run again by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
