/*
 * Bridges a COM connection-point event source for vector layers to .NET delegates, covering eleven
 * events: painting, read/write, label position, and shape geometry or field changes. Every event
 * shares one connection point and one helper list. The first add_ call of any kind runs Init, and
 * each subscription gets its own sink helper advised with its own cookie. Each remove_ method
 * unadvises the first helper holding an equal delegate for its own event. The connection point is
 * released only when the list held just that one helper, so a later add of any kind re-runs Init.
 * All add and remove work locks on the instance.
 */
namespace PrideRa
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IXGIS_LayerVectorEvents_EventProvider : IXGIS_LayerVectorEvents_Event, IDisposable
    {
        /// <summary>
        /// Looks up the connection point from the container stored by the constructor and creates
        /// the shared helper list. It is reached only from the add_ methods, when m_ConnectionPoint
        /// is null, which is both the initial state and the state left by the final removal.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Interface id of the event source this provider subscribes to; the container must
            // expose a connection point for it, or the lookup in FindConnectionPoint fails instead
            // of returning one.
            Guid gUID = new Guid((new byte[] { 20, 0x9c, 0x1a, 40, 0x2f, 0x54, 0xed, 0x40, 0x8a, 9, 0x20, 0x31, 0xff, 0x68, 0xe9, 0xa4 }));
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out point);
            this.m_ConnectionPoint = (IConnectionPoint) point;
            // A fresh list each time, so helpers from an earlier released connection point never
            // mix with new ones.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. Every call creates a separate sink and COM subscription, even
        /// when the same handler is added twice. So adding h twice yields two helpers and two
        /// cookies, and removing h once leaves one subscription active.
        /// </summary>
        public void add_OnPaintChart(IXGIS_LayerVectorEvents_OnPaintChartEventHandler handler)
        {
            lock (this)
            {
                // Covers both the first subscription and any subscription made after the last
                // removal has released the connection point and nulled the list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per subscription, carrying exactly one delegate; its other delegate
                // fields stay null, which is what lets the remove_ methods tell the event kinds
                // apart.
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the lines below are not reached, so the helper is neither
                // given a cookie nor added to the list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only this event's delegate is set on the helper, so this helper answers only to
                // remove_OnPaintChart.
                helper.m_OnPaintChartDelegate = handler;
                // The list keeps helpers of all event kinds together, in subscription order; the
                // remove_ methods scan it from the front.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence as add_OnPaintChart, but it stores the handler in the label-painting
        /// delegate field.
        /// </summary>
        public void add_OnPaintLabel(IXGIS_LayerVectorEvents_OnPaintLabelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnPaintLabelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the layer-painting delegate field.
        /// </summary>
        public void add_OnPaintLayer(IXGIS_LayerVectorEvents_OnPaintLayerEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnPaintLayerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the shape-painting delegate field.
        /// </summary>
        public void add_OnPaintShape(IXGIS_LayerVectorEvents_OnPaintShapeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnPaintShapeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the per-shape chart delegate field.
        /// </summary>
        public void add_OnPaintShapeChart(IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnPaintShapeChartDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the per-shape label delegate field.
        /// </summary>
        public void add_OnPaintShapeLabel(IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnPaintShapeLabelDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the read delegate field.
        /// </summary>
        public void add_OnRead(IXGIS_LayerVectorEvents_OnReadEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnReadDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the write delegate field.
        /// </summary>
        public void add_OnWrite(IXGIS_LayerVectorEvents_OnWriteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnWriteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the label-position delegate field.
        /// </summary>
        public void add_OnLabelPos(IXGIS_LayerVectorEvents_OnLabelPosEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnLabelPosDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the geometry-change delegate field.
        /// </summary>
        public void add_OnShapeGeometryChange(IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnShapeGeometryChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same sequence, with the handler stored only in the field-change delegate field.
        /// </summary>
        public void add_OnShapeFieldChange(IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_LayerVectorEvents_SinkHelper helper = new IXGIS_LayerVectorEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnShapeFieldChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, in list order, whose chart delegate
        /// equals handler. It unadvises that helper's cookie and drops the helper. If no helper
        /// matches, nothing changes.
        /// </summary>
        public void remove_OnPaintChart(IXGIS_LayerVectorEvents_OnPaintChartEventHandler handler)
        {
            lock (this)
            {
                // The list is null before any add and after the final removal; in both cases there
                // is nothing to unsubscribe, so the call returns quietly.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once before any removal; it is both the loop bound and the
                    // value tested below to decide whether the removed helper was the last of any
                    // kind.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers subscribed for other events have this field null and are
                            // skipped. Delegate Equals matches on the same target and method, so a
                            // freshly built delegate for the same instance method still finds its
                            // helper.
                            if ((helper.m_OnPaintChartDelegate != null) && helper.m_OnPaintChartDelegate.Equals(handler))
                            {
                                // Removing by index is sound because the loop breaks right after,
                                // so the shifted elements are never revisited with a stale index.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The test counts helpers of every event kind, not just chart
                                // ones. With helpers [chart, label], removing the chart handler
                                // sees count 2 and keeps the connection point for the label
                                // subscription. With only [chart], count is 1, so the point is
                                // released and both fields are nulled.
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match so a handler subscribed twice loses
                                // only one subscription per call.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Example: helpers [A chart, B label], count 2, removing B's handler. At index 0, A's
        /// label field is null, so it is skipped. At index 1 the handler matches, so the code
        /// removes it, unadvises B's cookie, and keeps the point because count is above 1.
        /// </summary>
        public void remove_OnPaintLabel(IXGIS_LayerVectorEvents_OnPaintLabelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPaintLabelDelegate != null) && helper.m_OnPaintLabelDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same search-and-unadvise as remove_OnPaintChart, matching only the layer-painting
        /// delegate field.
        /// </summary>
        public void remove_OnPaintLayer(IXGIS_LayerVectorEvents_OnPaintLayerEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPaintLayerDelegate != null) && helper.m_OnPaintLayerDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure, matching only the shape-painting delegate field.
        /// </summary>
        public void remove_OnPaintShape(IXGIS_LayerVectorEvents_OnPaintShapeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPaintShapeDelegate != null) && helper.m_OnPaintShapeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure, matching only the per-shape chart delegate field.
        /// </summary>
        public void remove_OnPaintShapeChart(IXGIS_LayerVectorEvents_OnPaintShapeChartEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPaintShapeChartDelegate != null) && helper.m_OnPaintShapeChartDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure, matching only the per-shape label delegate field.
        /// </summary>
        public void remove_OnPaintShapeLabel(IXGIS_LayerVectorEvents_OnPaintShapeLabelEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPaintShapeLabelDelegate != null) && helper.m_OnPaintShapeLabelDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure, matching only the read delegate field.
        /// </summary>
        public void remove_OnRead(IXGIS_LayerVectorEvents_OnReadEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnReadDelegate != null) && helper.m_OnReadDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same procedure, matching only the write delegate field.
        /// </summary>
        public void remove_OnWrite(IXGIS_LayerVectorEvents_OnWriteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnWriteDelegate != null) && helper.m_OnWriteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (1 >= count)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as the do-while versions, written as a for loop: skip non-matching helpers,
        /// remove and unadvise the first match, release the point if it was the only helper, then
        /// stop.
        /// </summary>
        public void remove_OnLabelPos(IXGIS_LayerVectorEvents_OnLabelPosEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int total = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < total; i++)
                    {
                        IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // A null field marks a helper subscribed for another event; the null test
                        // runs first so Equals is never called on a null field.
                        if ((helper.m_OnLabelPosDelegate == null) || !helper.m_OnLabelPosDelegate.Equals(handler))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // total was captured before RemoveAt, so total <= 1 means the list is now
                        // empty.
                        if (total <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Leaving right after RemoveAt means the original total, now one larger
                        // than the list, is never used as a bound again.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same for-loop removal, matching only the geometry-change delegate field.
        /// </summary>
        public void remove_OnShapeGeometryChange(IXGIS_LayerVectorEvents_OnShapeGeometryChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int total = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < total; i++)
                    {
                        IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnShapeGeometryChangeDelegate == null) || !helper.m_OnShapeGeometryChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (total <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same for-loop removal, matching only the field-change delegate field.
        /// </summary>
        public void remove_OnShapeFieldChange(IXGIS_LayerVectorEvents_OnShapeFieldChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int total = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < total; i++)
                    {
                        IXGIS_LayerVectorEvents_SinkHelper helper = (IXGIS_LayerVectorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnShapeFieldChangeDelegate == null) || !helper.m_OnShapeFieldChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (total <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only casts and stores the container, so an object that is not a connection-point
        /// container throws InvalidCastException here. The connection-point lookup is deferred to
        /// the first add_ call.
        /// </summary>
        public IXGIS_LayerVectorEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
        }

        /// <summary>
        /// Runs the disposing overload, then suppresses finalization so the finalizer does not
        /// repeat the cleanup.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
