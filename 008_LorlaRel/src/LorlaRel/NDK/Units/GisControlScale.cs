/*
 * Holds one process-wide TGIS_ThreadClass instance for the scale control. The static constructor
 * initializes the graphics, printer, GDI, viewer and coordinate-system units. It registers
 * Finalization with the runtime's finalization list and then creates the instance.
 * GetThreadInstance hands out the instance and rebuilds it on demand if the field is null, for
 * example after finalization.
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
  using RegEx = Borland.Vcl.Units.System.RegularExpressions;
  using LorlaRel.NDK.Units;
  using LorlaRel.NDK.Units.Forms;
  using LorlaRel.NDK.Units;

public sealed class GisControlScale {
/// <summary>
/// Shared by all callers. InitializeScale sets it, GetThreadInstance may create it, and
/// Finalization releases it.
/// </summary>
internal static TGIS_ThreadClass ThreadInstance;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GisControlScale()  {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisControlScale).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CoreSupport.SharedStateInitializer).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisPrinters).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisGDI).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisViewer).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisCsBase).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
      // Registered before InitializeScale runs, so the instance created next is already covered by
      // the runtime's shutdown sequence.
      Borland.Delphi.Units.System.RegisterFinalization(new Borland.Delphi._FinalizeHandler(Finalization));
      InitializeScale();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static TGIS_ThreadClass GetThreadInstance()  {
      if (GisControlScale.ThreadInstance == null) {
        GisControlScale.ThreadInstance = new TGIS_ThreadClass();
      }
      TGIS_ThreadClass Result = GisControlScale.ThreadInstance;
      return Result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Finalization()  {
      // FreeObject takes the value through an object reference. The cast on the next line copies
      // back whatever FreeObject leaves in that reference. If it clears it, the field becomes
      // null, and a later GetThreadInstance builds a fresh instance.
      object _tmp = GisControlScale.ThreadInstance;
      GisDefs.FreeObject(ref _tmp);
      GisControlScale.ThreadInstance = _tmp as TGIS_ThreadClass;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void InitializeScale()  {
      // Assigns unconditionally, so calling this again replaces any existing instance without
      // passing it to FreeObject.
      GisControlScale.ThreadInstance = new TGIS_ThreadClass();
    }

}
}
