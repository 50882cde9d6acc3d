/*
 * Forces the runtime, GisDefs, GisViewer, GisControlPrintPreview and GisResource to initialize,
 * then calls an empty hook. It forms an initialization cycle with GisControlPrintPreview, because
 * each type's static constructor lists the other.
 */
namespace LorlaRel.NDK.Units {
  using System.Drawing.Printing;
  using System.Windows.Forms;
  using Borland.Vcl;
  using Borland.Vcl.Units;
  using Borland.Delphi;
  using LorlaRel.NDK;
  using LorlaRel.NDK.Units;
  using LorlaRel.NDK.Units.Forms;
  using RegEx = Borland.Vcl.Units.System.RegularExpressions;
  using LorlaRel.NDK.Units;
  using LorlaRel.NDK.Units.Forms;
  using LorlaRel.NDK.Units;
  using LorlaRel.NDK.Units.Forms;

public sealed class GisControlPrintPreviewWFrm {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GisControlPrintPreviewWFrm()  {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreviewWFrm).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisViewer).TypeHandle);
      // If the preview type is the one already being initialized on this thread, this returns
      // without running it. InitializePreviewForm can then run before InitializePreview.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreview).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
      InitializePreviewForm();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void InitializePreviewForm()  {
    }

}
}
