/*
 * Passes the single change event to its delegate if one is set, otherwise it does nothing. Sender
 * is by ref both ways.
 */
namespace PrideRa
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class IXGIS_EditorEvents_SinkHelper
    {
        #region IXGIS_EditorEvents Members

        public void OnChange(ref bool Sender) { if (m_OnChangeDelegate != null) m_OnChangeDelegate(ref Sender); }
        #endregion

        /// <summary>
        /// Starts with no handler and the cookie at 0.
        /// </summary>
        internal IXGIS_EditorEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnChangeDelegate = null;
        }
    }
}
