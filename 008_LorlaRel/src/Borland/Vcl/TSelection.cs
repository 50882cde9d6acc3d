/*
 * Holds a selection as a plain start and end position pair, with no methods or checks on their
 * order.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Borland.Vcl                                                                   //##unit
{

  /// <summary>
  /// Auto layout lets the runtime reorder the fields, so this struct cannot be marshaled to
  /// unmanaged code.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  public struct TSelection                              //##record
  {
    public int                             StartPos;
    public int                             EndPos;
  }//TSelection

}//namespace Borland.Vcl
