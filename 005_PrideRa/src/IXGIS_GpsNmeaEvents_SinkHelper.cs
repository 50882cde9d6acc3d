/*
 * Forwards GPS and NMEA events, plus a few control events, to matching delegate fields when they
 * are set. If a field is unset, the call is ignored. By-ref arguments let handlers write values
 * back to the caller.
 */
namespace PrideRa
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_GpsNmeaEvents_SinkHelper
    {
        #region IXGIS_GpsNmeaEvents Members

        public void OnPosition(ref bool Position) { if (m_OnPositionDelegate != null) m_OnPositionDelegate(ref Position); }
        public void OnCanResize(ref bool Sender, ref int NewWidth, ref int NewHeight, ref bool Resize) { if (m_OnCanResizeDelegate != null) m_OnCanResizeDelegate(ref Sender, ref NewWidth, ref NewHeight, ref Resize); }
        public void OnClick(ref bool Sender) { if (m_OnClickDelegate != null) m_OnClickDelegate(ref Sender); }
        public void OnDblClick(ref bool Sender) { if (m_OnDblClickDelegate != null) m_OnDblClickDelegate(ref Sender); }
        public void OnResize(ref bool Sender) { if (m_OnResizeDelegate != null) m_OnResizeDelegate(ref Sender); }
        /// <summary>
        /// GPRMC and Position are by ref, so a handler can rewrite them. GpsData and IsValid are
        /// passed by value, so changes to them never reach the caller.
        /// </summary>
        public void OnNmea(ref bool Position, ref string GPRMC, object GpsData, bool IsValid) { if (m_OnNmeaDelegate != null) m_OnNmeaDelegate(ref Position, ref GPRMC, GpsData, IsValid); }
        /// <summary>
        /// Nmea is by ref, so a handler can replace the message text.
        /// </summary>
        public void OnNmeaMessage(ref bool Sender, ref string Nmea) { if (m_OnNmeaMessageDelegate != null) m_OnNmeaMessageDelegate(ref Sender, ref Nmea); }
        #endregion

        /// <summary>
        /// Only this assembly can construct it; all seven delegates start null and the cookie at 0.
        /// </summary>
        internal IXGIS_GpsNmeaEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPositionDelegate = null;
            m_OnCanResizeDelegate = null;
            m_OnClickDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnResizeDelegate = null;
            m_OnNmeaDelegate = null;
            m_OnNmeaMessageDelegate = null;
        }
    }
}
