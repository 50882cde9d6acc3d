/*
 * Gathers three TStringList fields, six string fields and one TGIS_RegistredLayer into a single
 * auto-layout record.
 */
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.IO;
using System.Runtime.InteropServices;

namespace LayerRegistration {
  [StructLayout(LayoutKind.Auto)]
  internal struct LayerRegistrationHolder {
    /// <summary>
    /// Items, Aliases and Tags are separate TStringList fields, and nothing here keeps their
    /// contents or counts in step.
    /// </summary>
    public Borland.Vcl.TStringList Items;

    public Borland.Vcl.TStringList Aliases;

    public string Name;

    public string Path;

    public string Caption;

    public string Description;

    public string Url;

    public string Copyright;

    public Borland.Vcl.TStringList Tags;

    public LorlaRel.NDK.TGIS_RegistredLayer Layer;
  }
}
