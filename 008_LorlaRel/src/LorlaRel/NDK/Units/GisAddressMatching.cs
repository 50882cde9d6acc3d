/*
 * Forces the static initializers of the runtime, VCL class, string, ini-file and container units,
 * and of GisBaseObject, GisDefs and GisResource, to run before this class finishes its own type
 * initialization. It then calls an initialization hook whose body is empty, so the only effect of
 * touching this type is the order in which its dependencies get initialized.
 */
namespace LorlaRel.NDK.Units {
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
  using LorlaRel.NDK.Units.Forms;

public sealed class GisAddressMatching {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GisAddressMatching()  {
      // RunClassConstructor runs a type's static constructor at most once, so listing a unit that
      // is already initialized costs nothing.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisAddressMatching).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisBaseObject).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
      // Runs after every dependency above, so code placed in the hook can rely on all of them
      // being initialized.
      InitializeAddressMatching();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void InitializeAddressMatching()  {
    }

}
}
