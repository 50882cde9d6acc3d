/*
 * Hands the LandXmlLayerClass instance to Unit_GisLayerLandXML.SelfRegisterLayer when the runtime
 * initializes GisLayerLandXML. The static constructor first forces the type initializers of the
 * units it depends on to run, and then calls RegisterLayer. RegisterLayer is public, so code
 * elsewhere can also call it directly.
 */
namespace LorlaRel.NDK.Units {

  #pragma warning disable 1591

  public sealed class GisLayerLandXML
  {
    #pragma warning restore 1591
    /// <summary>
    /// Runs at most once per application domain, before the first use of a static member of
    /// GisLayerLandXML. The initializers below run in the listed order before registration, so the
    /// units they set up are ready when SelfRegisterLayer is reached.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static GisLayerLandXML() {
      // The runtime does not restart a type initializer that is already running on the same
      // thread, so this call for GisLayerLandXML itself returns at once.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerLandXML).TypeHandle);
      // RunClassConstructor does nothing for a type whose initializer has already completed, so a
      // unit is never initialized twice by these calls.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerVector).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisDefs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisViewer).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisResource).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisRegistredLayers).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisStreams).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlDoc).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.XmlIntf).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisParams).TypeHandle);
      // Called last, after every type listed above has been initialized.
      RegisterLayer();
    }
  
    /// <summary>
    /// NoInlining keeps this as a separate method that the JIT will not inline into its callers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void RegisterLayer() {
      // Each call to RegisterLayer passes LandXmlLayerClass.Instance again. What a repeated call
      // does depends on how SelfRegisterLayer handles the same value.
      Unit_GisLayerLandXML.SelfRegisterLayer(Unit_GisLayerLandXML.LandXmlLayerClass.Instance);
    }
  }

}
