/*
 * Bridges a COM connection-point event source to .NET delegates for the OnAddress event. The
 * constructor only stores the connection-point container. The first add_OnAddress call runs Init
 * to look up the connection point. Each subscription then gets its own sink helper, advised with
 * its own cookie. remove_OnAddress unadvises the first helper whose delegate equals the given
 * handler. When that helper was the last one, it releases the connection point so a later add
 * starts again from Init. All add and remove work is serialized by locking on the instance.
 */
namespace PrideRa
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IXGIS_GeocodingEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Resolves the connection point for one fixed event interface id and starts an empty
        /// helper list; only called while the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid gUID = new Guid((new byte[] { 0x1c, 0xb8, 220, 0xe0, 0xc4, 15, 0x54, 0x48, 0x95, 0x39, 0xcf, 160, 70, 0xd8, 0x34, 120 }));
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out point);
            this.m_ConnectionPoint = (IConnectionPoint) point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnAddress(IXGIS_GeocodingEvents_OnAddressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IXGIS_GeocodingEvents_SinkHelper helper = new IXGIS_GeocodingEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the helper to the COM source, which returns the cookie later needed
                // to unadvise exactly this helper.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnAddressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnAddress(IXGIS_GeocodingEvents_OnAddressEventHandler handler)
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
                            IXGIS_GeocodingEvents_SinkHelper helper = (IXGIS_GeocodingEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnAddressDelegate != null) && helper.m_OnAddressDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so 1 >= count means this helper
                                // was the only one left.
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

        public IXGIS_GeocodingEvents_EventProvider(object pContainer)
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
