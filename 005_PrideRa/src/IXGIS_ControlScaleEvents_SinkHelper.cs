/*
 * Forwards each control-scale event method to the delegate field of the same name when one has
 * been assigned, and otherwise returns without doing anything. Arguments passed by ref go to the
 * handler by reference, so any value the handler writes there reaches the caller. Arguments passed
 * by value are one-way. The ClassInterface(None) attribute keeps COM from generating a class
 * interface. The FHidden flag marks the type hidden in the type library. Instances start with
 * every delegate null and the cookie at 0.
 */
namespace PrideRa
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class IXGIS_ControlScaleEvents_SinkHelper
    {
        #region IXGIS_ControlScaleEvents Members

        /// <summary>
        /// curScale and Units are by ref, so a handler can replace the scale and units string seen
        /// by the caller. With no delegate assigned they come back exactly as passed in. TopLeft
        /// and BottomRight are by value.
        /// </summary>
        public void OnPrepare(ref bool Sender, XGIS_Point TopLeft, XGIS_Point BottomRight, ref double curScale, ref string Units) { if (m_OnPrepareDelegate != null) m_OnPrepareDelegate(ref Sender, TopLeft, BottomRight, ref curScale, ref Units); }
        /// <summary>
        /// A handler may rewrite NewWidth, NewHeight and the Resize flag. If none is assigned, the
        /// caller keeps its proposed size and flag.
        /// </summary>
        public void OnCanResize(ref bool Sender, ref int NewWidth, ref int NewHeight, ref bool Resize) { if (m_OnCanResizeDelegate != null) m_OnCanResizeDelegate(ref Sender, ref NewWidth, ref NewHeight, ref Resize); }
        public void OnClick(ref bool Sender) { if (m_OnClickDelegate != null) m_OnClickDelegate(ref Sender); }
        /// <summary>
        /// Handled is by ref so the handler can report back that it dealt with the popup. MousePos
        /// is only read.
        /// </summary>
        public void OnContextPopup(ref bool Sender, XPoint MousePos, ref bool Handled) { if (m_OnContextPopupDelegate != null) m_OnContextPopupDelegate(ref Sender, MousePos, ref Handled); }
        public void OnDblClick(ref bool Sender) { if (m_OnDblClickDelegate != null) m_OnDblClickDelegate(ref Sender); }
        public void OnEnter_(ref bool Sender) { if (m_OnEnter_Delegate != null) m_OnEnter_Delegate(ref Sender); }
        public void OnExit_(ref bool Sender) { if (m_OnExit_Delegate != null) m_OnExit_Delegate(ref Sender); }
        /// <summary>
        /// Key is by ref, so a handler can change or replace the key code before the caller uses
        /// it. Shift is passed by value.
        /// </summary>
        public void OnKeyDown(ref bool Sender, ref short Key, XShiftState Shift) { if (m_OnKeyDownDelegate != null) m_OnKeyDownDelegate(ref Sender, ref Key, Shift); }
        public void OnKeyPress(ref bool Sender, ref short Key) { if (m_OnKeyPressDelegate != null) m_OnKeyPressDelegate(ref Sender, ref Key); }
        public void OnKeyUp(ref bool Sender, ref short Key, XShiftState Shift) { if (m_OnKeyUpDelegate != null) m_OnKeyUpDelegate(ref Sender, ref Key, Shift); }
        /// <summary>
        /// Coordinates and button state are by value; only Sender can be written back.
        /// </summary>
        public void OnMouseDown(ref bool Sender, XMouseButton Button, XShiftState Shift, int X, int Y) { if (m_OnMouseDownDelegate != null) m_OnMouseDownDelegate(ref Sender, Button, Shift, X, Y); }
        public void OnMouseMove(ref bool Sender, XShiftState Shift, int X, int Y) { if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(ref Sender, Shift, X, Y); }
        public void OnMouseUp(ref bool Sender, XMouseButton Button, XShiftState Shift, int X, int Y) { if (m_OnMouseUpDelegate != null) m_OnMouseUpDelegate(ref Sender, Button, Shift, X, Y); }
        /// <summary>
        /// UsePt is by ref, letting the handler tell the caller whether pt should be used. Delta
        /// and pt are by value.
        /// </summary>
        public void OnMouseWheel(ref bool Sender, XShiftState Shift, int Delta, XPoint pt, ref bool UsePt) { if (m_OnMouseWheelDelegate != null) m_OnMouseWheelDelegate(ref Sender, Shift, Delta, pt, ref UsePt); }
        public void OnMouseWheelUp(ref bool Sender, XShiftState Shift, XPoint MousePos, ref bool Handled) { if (m_OnMouseWheelUpDelegate != null) m_OnMouseWheelUpDelegate(ref Sender, Shift, MousePos, ref Handled); }
        public void OnMouseWheelDown(ref bool Sender, XShiftState Shift, XPoint MousePos, ref bool Handled) { if (m_OnMouseWheelDownDelegate != null) m_OnMouseWheelDownDelegate(ref Sender, Shift, MousePos, ref Handled); }
        public void OnResize(ref bool Sender) { if (m_OnResizeDelegate != null) m_OnResizeDelegate(ref Sender); }
        #endregion

        /// <summary>
        /// Internal, so only this assembly can construct one. Clearing every delegate means each
        /// event method is a no-op until a handler is attached.
        /// </summary>
        internal IXGIS_ControlScaleEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnPrepareDelegate = null;
            m_OnCanResizeDelegate = null;
            m_OnClickDelegate = null;
            m_OnContextPopupDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnEnter_Delegate = null;
            m_OnExit_Delegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseWheelDelegate = null;
            m_OnMouseWheelUpDelegate = null;
            m_OnMouseWheelDownDelegate = null;
            m_OnResizeDelegate = null;
        }
    }
}
