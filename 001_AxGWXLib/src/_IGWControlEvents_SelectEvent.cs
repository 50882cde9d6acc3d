/*
 * Declares the handler delegate for Select, taking a sender and an event object.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public delegate void _IGWControlEvents_SelectEventHandler(object sender, _IGWControlEvents_SelectEvent e);

}
