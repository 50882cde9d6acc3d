/*
 * Guarantees that the runtime, math, graphics, Windows-utility, variant and printing units, and
 * GisViewer, are initialized before this type completes its own initialization, then calls an
 * empty hook. Its dependency list includes GisControlPrintPreviewWFrm, whose own static
 * constructor lists this type back. The two types therefore form an initialization cycle, and the
 * type touched first decides which hook runs first.
 */
namespace LorlaRel.NDK.Units {
  using System;
  using System.Drawing;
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

public sealed class GisControlPrintPreview {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GisControlPrintPreview()  {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreview).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      // The shared-state initializer is forced here, before the graphics and printer units that
      // follow it in this list.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CoreSupport.SharedStateInitializer).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.WinUtils).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisViewer).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
      // When initialization starts here, this call runs the form unit's constructor, which in turn
      // asks for this type while it is still mid-initialization. That nested request returns at
      // once, so the form unit's hook runs before InitializePreview and must not depend on it.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisControlPrintPreviewWFrm).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisPrinters).TypeHandle);
      // Always the last step, after every listed type has been initialized or has returned early
      // because of the cycle described above.
      InitializePreview();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void InitializePreview()  {
    }

}
}
