/*
 * Ensures that the container, string, variant and class units, and GisViewer, GisLayerVector and
 * GisResource, are initialized before this type, then calls an empty hook. No state is kept and no
 * finalization is registered.
 */
namespace LorlaRel.NDK.Units {
  using System.Windows.Forms;
  using Borland.Vcl;
  using Borland.Vcl.Units;
  using Borland.Delphi;
  using LorlaRel.NDK;
  using LorlaRel.NDK.Units;
  using RegEx = Borland.Vcl.Units.System.RegularExpressions;

public sealed class GisDataSet {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GisDataSet()  {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDataSet).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisViewer).TypeHandle);
      // Listing the vector layer unit makes its static constructor run before this unit's hook.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerVector).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      // Called only after every dependency above has been initialized.
      InitializeDataSet();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void InitializeDataSet()  {
    }

}
}
