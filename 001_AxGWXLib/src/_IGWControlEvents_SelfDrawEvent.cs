/*
 * Declares the handler delegate for SelfDraw, taking a sender and an event object.
 */
using System.Windows.Forms;
namespace AxGWXLib
{
    public delegate void _IGWControlEvents_SelfDrawEventHandler(object sender, _IGWControlEvents_SelfDrawEvent e);

}
