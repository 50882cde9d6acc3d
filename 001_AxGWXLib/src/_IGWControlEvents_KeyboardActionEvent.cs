/*
 * Declares the handler delegate for KeyboardAction, taking a sender and an event object.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public delegate void _IGWControlEvents_KeyboardActionEventHandler(object sender, _IGWControlEvents_KeyboardActionEvent e);

}
