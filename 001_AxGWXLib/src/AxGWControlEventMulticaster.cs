/*
 * Implements the GWXLib event interface by wrapping each callback's arguments in an event object.
 * That object is passed, with the parent AxGWControl as sender, to one of the control's RaiseOn
 * methods. For callbacks with ref or out parameters, the event object's fields are read back after
 * the raise, so values left in it flow back to the caller.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public class AxGWControlEventMulticaster : GWXLib._IGWControlEvents
    {
        /// <summary>
        /// Every event is raised on this control and reported with it as sender; it is set once, in
        /// the constructor.
        /// </summary>
        private AxGWControl parent;

        public AxGWControlEventMulticaster(AxGWControl parent)
        {
            this.parent = parent;
        }

        public virtual void DrawCoordGrid(ref int deltaLat, ref int deltaLon, ref int lineColor, ref int zOrder)
        {
            _IGWControlEvents_DrawCoordGridEvent e = new _IGWControlEvents_DrawCoordGridEvent(deltaLat, deltaLon, lineColor, zOrder);
            this.parent.RaiseOnDrawCoordGrid(this.parent, e);
            // The copy-back runs after the raise so that grid spacing, color or z-order changed on
            // the event object reach the caller.
            deltaLat = e.deltaLat;
            deltaLon = e.deltaLon;
            lineColor = e.lineColor;
            zOrder = e.zOrder;
        }
        public virtual void RouteProgress(int percentDone, out int canContinue)
        {
            _IGWControlEvents_RouteProgressEvent e = new _IGWControlEvents_RouteProgressEvent(percentDone);
            this.parent.RaiseOnRouteProgress(this.parent, e);
            // canContinue is taken only from the event object after the raise.
            canContinue = e.canContinue;
        }
        public virtual void KeyboardAction(GWXLib.GWX_KeyboardAction action, int uMsg, int keyCode, out int bHandled)
        {
            _IGWControlEvents_KeyboardActionEvent e = new _IGWControlEvents_KeyboardActionEvent(action, uMsg, keyCode);
            this.parent.RaiseOnKeyboardAction(this.parent, e);
            // bHandled is read from the event object after the raise; MouseAction follows the same
            // pattern.
            bHandled = e.bHandled;
        }
        /// <summary>
        /// There are no ref or out parameters here, so nothing is read back from the event object;
        /// the same holds for SelfDraw.
        /// </summary>
        public virtual void Select(double south, double west, double north, double east)
        {
            _IGWControlEvents_SelectEvent e = new _IGWControlEvents_SelectEvent(south, west, north, east);
            this.parent.RaiseOnSelectEvent(this.parent, e);
        }
        public virtual void SelfDraw(int hDC, int left, int top, int right, int bottom)
        {
            _IGWControlEvents_SelfDrawEvent e = new _IGWControlEvents_SelfDrawEvent(hDC, left, top, right, bottom);
            this.parent.RaiseOnSelfDraw(this.parent, e);
        }
        public virtual void MouseAction(GWXLib.tagGWX_MouseAction action, int uMsg, int x, int y, out int bHandled)
        {
            _IGWControlEvents_MouseActionEvent e = new _IGWControlEvents_MouseActionEvent(action, uMsg, x, y);
            this.parent.RaiseOnMouseAction(this.parent, e);
            bHandled = e.bHandled;
        }
    }
}
