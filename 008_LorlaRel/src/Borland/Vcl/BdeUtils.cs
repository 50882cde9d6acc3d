/*
 * Two empty subclasses of Borland.Delphi.TUniqueTypeModifier, adding no members of their own.
 */
using System.Windows.Forms;

namespace Borland.Vcl
{
    public class UniqueTypeModifierTwo : Borland.Delphi.TUniqueTypeModifier { }

    public class UniqueTypeModifierOne : Borland.Delphi.TUniqueTypeModifier { }
}
