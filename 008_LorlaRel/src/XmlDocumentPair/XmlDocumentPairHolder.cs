/*
 * Holds two Borland.Vcl.IXMLDocument fields, Document and Template, which are assigned
 * independently of each other.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace XmlDocumentPair {
  [StructLayout(LayoutKind.Auto)]
  internal struct XmlDocumentPairHolder {
    public Borland.Vcl.IXMLDocument Document;

    public Borland.Vcl.IXMLDocument Template;
  }
}
