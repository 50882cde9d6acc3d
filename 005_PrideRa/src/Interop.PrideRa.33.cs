/*
 * Connects COM connection-point events from a viewer object and from print-preview objects to .NET
 * delegates. Each event provider wraps a runtime-callable wrapper as an IConnectionPointContainer.
 * When the first handler is added, it finds the connection point for a fixed interface ID and
 * starts a list of sink helpers. Each add creates a new helper, advises it on the connection
 * point, and stores the returned cookie with one delegate. Each remove unadvises the first helper
 * whose matching delegate equals the one given, and releases the connection point once that helper
 * was the last one. All of this runs under a lock on the provider, and sink helpers forward a call
 * only when their delegate is set.
 */
using System;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
namespace PrideRa
{
    using System.Runtime.InteropServices;

    #region ViewerEvents implementation
    
    internal sealed partial class IXGIS_ViewerEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point lazily. The add_ methods call it only when
        /// m_ConnectionPoint is null, which is the state after construction and again after the
        /// last handler has been removed. It sets m_ConnectionPoint first and then a new, empty
        /// m_aEventSinkHelpers.
        /// </summary>
        private void Init()
        {
            ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp0;
            // The Guid(byte[]) constructor needs exactly 16 bytes. Each index written as n - 0 is
            // just n, so the array is filled in order from 0 to 15.
            byte[] tmp1 = new System.Byte[16];
            tmp1[0 - 0] = 87;
            tmp1[1 - 0] = 33;
            tmp1[2 - 0] = 208;
            tmp1[3 - 0] = 88;
            tmp1[4 - 0] = 104;
            tmp1[5 - 0] = 192;
            tmp1[6 - 0] = 39;
            tmp1[7 - 0] = 69;
            tmp1[8 - 0] = 182;
            tmp1[9 - 0] = 87;
            tmp1[10 - 0] = 6;
            tmp1[11 - 0] = 216;
            tmp1[12 - 0] = 18;
            tmp1[13 - 0] = 95;
            tmp1[14 - 0] = 195;
            tmp1[15 - 0] = 10;
            // The resulting Guid is the interface ID handed to FindConnectionPoint. It is rebuilt
            // on every call, so each re-initialization asks the container for the same connection
            // point.
            tmp0 = new System.Guid(tmp1);
            // The connection point comes back through the out parameter. If the call fails, the
            // exception leaves both fields unchanged, and the add_ method that called Init
            // registers nothing.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp0, out tmp);
            this.m_ConnectionPoint = (ComTypes.IConnectionPoint)tmp;
            // A fresh list is made on every Init, so helpers advised on a connection point that
            // was already released never share a list with helpers advised on the new one.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call subscribes one handler with its own sink object and its own Advise connection;
        /// delegates are never combined. Adding the same handler twice therefore gives two helpers
        /// and two cookies, and it takes two matching removes to end both.
        /// </summary>
        public void  add_OnZoomChange(PrideRa.IXGIS_ViewerEvents_OnZoomChangeEventHandler value)
        {
            // The provider instance is the lock object for every add_ and remove_ method. List
            // changes, Init and the release of the connection point therefore never interleave
            // between threads that go through these methods.
            lock (this)
            {
                // A null connection point means no handler has been added yet, or the last one was
                // removed. Init then finds the connection point again and creates a new list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                // Advise hands the helper to the COM source as an event sink and returns a cookie
                // for this one subscription. Unadvise needs that cookie to end the subscription
                // later. If Advise throws, the helper never reaches the list, so there is nothing
                // left to remove.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                // Only the zoom-change delegate is assigned on this helper. That field is what
                // lets remove_OnZoomChange pick out its own helpers from the shared list.
                tmpSinkHelper.m_OnZoomChangeDelegate = value;
                // One list holds helpers for every viewer event kind. Its count therefore covers
                // handlers of all kinds, not only zoom-change ones.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Ends the first subscription whose zoom-change delegate equals value. A value that was
        /// never added, or was added only to another event, changes nothing.
        /// </summary>
        public void  remove_OnZoomChange(PrideRa.IXGIS_ViewerEvents_OnZoomChangeEventHandler value)
        {
            lock (this)
            {
                // The list is null before the first add and after the last remove has released the
                // connection point. In that case there is nothing to unsubscribe, and the call
                // returns without doing anything.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read once, before the loop. This works only because the loop
                    // breaks right after its single RemoveAt, so the stale bound is never used
                    // against the shorter list.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers registered for other events have this field null, and the first
                        // test skips them. Delegate Equals compares target and method, so a
                        // handler built again from the same instance method still matches, while
                        // the same method on another instance does not.
                        if (tmpSinkHelper.m_OnZoomChangeDelegate != null && tmpSinkHelper.m_OnZoomChangeDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at add time tells the connection point which of its
                            // several advised sinks to disconnect.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // cnt is the count from before RemoveAt, so a value of 1 means the
                            // list is now empty. For example, with one zoom-change and one
                            // extent-change handler added, removing the zoom-change one sees cnt 2
                            // and keeps the connection point. Removing the extent-change one next
                            // sees cnt 1 and releases it.
                            if (cnt == 1)
                            {
                                // Releasing the wrapper and nulling both fields returns the
                                // provider to its freshly constructed state. The next add_ for any
                                // event then calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match means one remove undoes exactly one add,
                            // even when the same delegate was added more than once.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as add_OnZoomChange, but the new helper carries the
        /// extent-change delegate. Its cookie refers only to this helper's own connection.
        /// </summary>
        public void  add_OnExtentChange(PrideRa.IXGIS_ViewerEvents_OnExtentChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnExtentChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Looks only at the extent-change field, so a delegate subscribed to a different event is
        /// never matched here, even if it is the same object.
        /// </summary>
        public void  remove_OnExtentChange(PrideRa.IXGIS_ViewerEvents_OnExtentChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnExtentChangeDelegate != null && tmpSinkHelper.m_OnExtentChangeDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Registers a before-paint handler. As with every add_, the first add on a fresh or
        /// released provider runs Init, so a failed connection-point lookup surfaces here as an
        /// exception.
        /// </summary>
        public void  add_OnBeforePaint(PrideRa.IXGIS_ViewerEvents_OnBeforePaintEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnBeforePaintDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The scan starts at index 0 and the list is appended in add order. With several
        /// before-paint helpers holding equal delegates, the earliest one added is therefore
        /// unsubscribed first.
        /// </summary>
        public void  remove_OnBeforePaint(PrideRa.IXGIS_ViewerEvents_OnBeforePaintEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnBeforePaintDelegate != null && tmpSinkHelper.m_OnBeforePaintDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds an after-paint subscription. Afterward the helper count is one higher, whatever
        /// kinds the earlier helpers were.
        /// </summary>
        public void  add_OnAfterPaint(PrideRa.IXGIS_ViewerEvents_OnAfterPaintEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnAfterPaintDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one after-paint handler. If its helper was the only entry left of any kind,
        /// the connection point is released as well.
        /// </summary>
        public void  remove_OnAfterPaint(PrideRa.IXGIS_ViewerEvents_OnAfterPaintEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnAfterPaintDelegate != null && tmpSinkHelper.m_OnAfterPaintDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a paint handler the same way as the other add_ methods. The helper's cookie, not
        /// the delegate, is what later identifies this subscription to the COM source.
        /// </summary>
        public void  add_OnPaint(PrideRa.IXGIS_ViewerEvents_OnPaintEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnPaintDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Matches on the paint delegate field. With three helpers whose paint delegates are A, B
        /// and A, removing A takes out index 0, leaving B and A.
        /// </summary>
        public void  remove_OnPaint(PrideRa.IXGIS_ViewerEvents_OnPaintEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnPaintDelegate != null && tmpSinkHelper.m_OnPaintDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a before-print handler. If it is the first handler on the provider, this call also
        /// creates the helper list through Init before appending to it.
        /// </summary>
        public void  add_OnBeforePrint(PrideRa.IXGIS_ViewerEvents_OnBeforePrintEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnBeforePrintDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removing a before-print handler while an after-print one is still registered leaves cnt
        /// above 1, so the shared connection point stays open for the remaining helper.
        /// </summary>
        public void  remove_OnBeforePrint(PrideRa.IXGIS_ViewerEvents_OnBeforePrintEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnBeforePrintDelegate != null && tmpSinkHelper.m_OnBeforePrintDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds an after-print handler. Each add advises a separate sink, so the number of live
        /// connections on the connection point equals the list count.
        /// </summary>
        public void  add_OnAfterPrint(PrideRa.IXGIS_ViewerEvents_OnAfterPrintEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnAfterPrintDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one after-print handler. A second call with the same delegate removes the
        /// next matching helper, if there is one.
        /// </summary>
        public void  remove_OnAfterPrint(PrideRa.IXGIS_ViewerEvents_OnAfterPrintEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnAfterPrintDelegate != null && tmpSinkHelper.m_OnAfterPrintDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a print-page handler, following the same lock, lazy Init, Advise and append order
        /// as the other add_ methods.
        /// </summary>
        public void  add_OnPrintPage(PrideRa.IXGIS_ViewerEvents_OnPrintPageEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnPrintPageDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Finds the print-page helper to end. With a null list, or no helper holding an equal
        /// delegate, the call returns without touching the connection point.
        /// </summary>
        public void  remove_OnPrintPage(PrideRa.IXGIS_ViewerEvents_OnPrintPageEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnPrintPageDelegate != null && tmpSinkHelper.m_OnPrintPageDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a busy-state handler with its own sink and cookie. The handler shares the
        /// connection point with every other viewer event.
        /// </summary>
        public void  add_OnBusy(PrideRa.IXGIS_ViewerEvents_OnBusyEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnBusyDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Ends one busy-state subscription. When cnt was 1, the provider is reset, and the next
        /// add of any kind starts again with Init.
        /// </summary>
        public void  remove_OnBusy(PrideRa.IXGIS_ViewerEvents_OnBusyEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnBusyDelegate != null && tmpSinkHelper.m_OnBusyDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds an editor-change handler. The delegate field is assigned after Advise returns,
        /// inside the same locked block that appends the helper.
        /// </summary>
        public void  add_OnEditorChange(PrideRa.IXGIS_ViewerEvents_OnEditorChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnEditorChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Matches on the editor-change field only. A null value never matches, because helpers
        /// with a null field are skipped and a non-null field is never equal to null.
        /// </summary>
        public void  remove_OnEditorChange(PrideRa.IXGIS_ViewerEvents_OnEditorChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnEditorChangeDelegate != null && tmpSinkHelper.m_OnEditorChangeDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a layer-add handler. The new helper goes to the end of the list, after helpers for
        /// every earlier subscription.
        /// </summary>
        public void  add_OnLayerAdd(PrideRa.IXGIS_ViewerEvents_OnLayerAddEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnLayerAddDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Ends the first layer-add subscription equal to value. For example, with layer-add and
        /// layer-delete helpers both present, cnt is 2 and the connection point stays open.
        /// </summary>
        public void  remove_OnLayerAdd(PrideRa.IXGIS_ViewerEvents_OnLayerAddEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnLayerAddDelegate != null && tmpSinkHelper.m_OnLayerAddDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a layer-delete handler through its own Advise call, so it can be unsubscribed
        /// without affecting the other helpers.
        /// </summary>
        public void  add_OnLayerDelete(PrideRa.IXGIS_ViewerEvents_OnLayerDeleteEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnLayerDeleteDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes one layer-delete helper by its list position and cookie. Other helpers keep
        /// their cookies and stay connected.
        /// </summary>
        public void  remove_OnLayerDelete(PrideRa.IXGIS_ViewerEvents_OnLayerDeleteEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnLayerDeleteDelegate != null && tmpSinkHelper.m_OnLayerDeleteDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a visible-extent-change handler. It uses a separate delegate field from extent
        /// change, so the two events are subscribed and removed independently.
        /// </summary>
        public void  add_OnVisibleExtentChange(PrideRa.IXGIS_ViewerEvents_OnVisibleExtentChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnVisibleExtentChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Checks only the visible-extent-change field, so removing a handler here never ends an
        /// OnExtentChange subscription, even if it uses the same method.
        /// </summary>
        public void  remove_OnVisibleExtentChange(PrideRa.IXGIS_ViewerEvents_OnVisibleExtentChangeEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnVisibleExtentChangeDelegate != null && tmpSinkHelper.m_OnVisibleExtentChangeDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a project-open handler. If the provider was reset by an earlier final remove, this
        /// call looks up the connection point again.
        /// </summary>
        public void  add_OnProjectOpen(PrideRa.IXGIS_ViewerEvents_OnProjectOpenEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnProjectOpenDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Ends one project-open subscription. When this was the last helper, the connection point
        /// is released and both fields are set to null.
        /// </summary>
        public void  remove_OnProjectOpen(PrideRa.IXGIS_ViewerEvents_OnProjectOpenEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnProjectOpenDelegate != null && tmpSinkHelper.m_OnProjectOpenDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Adds a project-close handler, again with one sink helper and one cookie for this single
        /// subscription.
        /// </summary>
        public void  add_OnProjectClose(PrideRa.IXGIS_ViewerEvents_OnProjectCloseEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = new PrideRa.IXGIS_ViewerEvents_SinkHelper();
                int tmp;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnProjectCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first project-close helper whose delegate equals value, then stops scanning,
        /// whatever else is left in the list.
        /// </summary>
        public void  remove_OnProjectClose(PrideRa.IXGIS_ViewerEvents_OnProjectCloseEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        PrideRa.IXGIS_ViewerEvents_SinkHelper tmpSinkHelper = (PrideRa.IXGIS_ViewerEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_OnProjectCloseDelegate != null && tmpSinkHelper.m_OnProjectCloseDelegate.Equals(value) == true)
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt == 1)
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
        }

        /// <summary>
        /// Only stores the object as a connection-point container. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer. No
        /// connection point is looked up until the first handler is added.
        /// </summary>
        public IXGIS_ViewerEvents_EventProvider(System.Object RCWObject)
        {
            this.m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)RCWObject;
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the provider's non-public Finalize method, found by reflection and invoked on this
        /// instance, and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Once Finalize has already run explicitly, SuppressFinalize keeps the garbage
            // collector from running it a second time for this object.
            System.GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members
    }

    #endregion ViewerEvents implementation

    #region ControlPrintPreviewEvents implementation
    
    internal sealed partial class IXGIS_ControlPrintPreviewEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Works like the viewer provider's Init but uses its own 16-byte interface ID. It finds a
        /// different connection point on its own container and starts its own helper list.
        /// </summary>
        private void Init()
        {
            ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp0;
            byte[] tmp1 = new System.Byte[16];
            tmp1[0 - 0] = 96;
            tmp1[1 - 0] = 57;
            tmp1[2 - 0] = 108;
            tmp1[3 - 0] = 124;
            tmp1[4 - 0] = 39;
            tmp1[5-0] = 11;
            tmp1[6-0] = 85;
            tmp1[7-0] = 74;
            tmp1[8-0] = 182;
            tmp1[9-0] = 140;
            tmp1[10-0] = 33;
            tmp1[11-0] = 19;
            tmp1[12-0] = 9;
            tmp1[13-0] = 142;
            tmp1[14-0] = 187;
            tmp1[15-0] = 142;
            // The array was created with 16 elements, the length that Guid(byte[]) requires, and
            // is filled in index order.
            tmp0 = new System.Guid(tmp1);
            // Failure here surfaces as an exception before either field is assigned, so the
            // provider stays in its uninitialized state.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp0, out tmp);
            this.m_ConnectionPoint = (ComTypes.IConnectionPoint)tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the wrapper as a connection-point container for the print-preview events. The
        /// cast fails with InvalidCastException if the object lacks that interface, and no lookup
        /// happens until Init runs.
        /// </summary>
        public IXGIS_ControlPrintPreviewEvents_EventProvider(System.Object RCWObject)
        {
            this.m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)RCWObject;
        }

        #region IDisposable Members

        /// <summary>
        /// Same disposal sequence as the viewer provider: it invokes Finalize through reflection on
        /// this instance, then suppresses any later finalization.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members
    }

    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_ControlPrintPreviewEvents_SinkHelper
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these helpers. A new
        /// helper starts with cookie 0 and no print delegate until those fields are assigned.
        /// </summary>
        internal IXGIS_ControlPrintPreviewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPrintDelegate = null;
        }
    }
    #endregion ControlPrintPreviewEvents implementation

    #region ControlPrintPreviewSimpleEvents implementation

    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_ControlPrintPreviewSimpleEvents_SinkHelper
    {
        /// <summary>
        /// Forwards the resize call to the stored delegate when one is set. Handled is passed by
        /// reference, so a value set by the handler goes back to the caller. With no delegate,
        /// Handled keeps the value the caller passed in.
        /// </summary>
        public void OnResize(ref System.Boolean Handled)
        {
            if (m_OnResizeDelegate != null)
                m_OnResizeDelegate(ref Handled);
        }

        /// <summary>
        /// Starts with cookie 0 and no resize delegate, so OnResize does nothing until a delegate
        /// is assigned.
        /// </summary>
        internal IXGIS_ControlPrintPreviewSimpleEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnResizeDelegate = null;
        }
    }
    #endregion ControlPrintPreviewSimpleEvents implementation
}
