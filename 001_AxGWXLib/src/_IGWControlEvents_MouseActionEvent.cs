/*
 * Declares the handler delegate for MouseAction, taking a sender and an event object.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public delegate void _IGWControlEvents_MouseActionEventHandler(object sender, _IGWControlEvents_MouseActionEvent e);

}
