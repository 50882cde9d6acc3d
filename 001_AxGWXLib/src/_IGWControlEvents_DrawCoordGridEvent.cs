/*
 * Declares the handler delegate for DrawCoordGrid, taking a sender and an event object.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public delegate void _IGWControlEvents_DrawCoordGridEventHandler(object sender, _IGWControlEvents_DrawCoordGridEvent e);

}
