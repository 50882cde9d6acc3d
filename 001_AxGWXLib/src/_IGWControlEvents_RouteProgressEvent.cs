/*
 * Declares the handler delegate for RouteProgress, taking a sender and an event object.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public delegate void _IGWControlEvents_RouteProgressEventHandler(object sender, _IGWControlEvents_RouteProgressEvent e);

}
