/*
 * Keeps a thread-locked list of projected coordinate-system entries, each holding a WKT string, an
 * EPSG code and a projection-parameter record. Add, Init and ByWKT each take the list's thread
 * lock and release it in a finally block. Init empties the list and asks
 * GisLayerECW.InitProjectedList to refill it. Static constructors force GisLayerECW's type
 * initializer to run before these classes are used, and nested factory classes build instances
 * through class references.
 */
namespace EcwLayers {
  using System;

  using System.Runtime.CompilerServices;

  using System.Runtime.InteropServices;

  using LorlaRel.NDK;

  using LorlaRel.NDK.Units;

  using ProjectedLayers;

  internal class StatusCode : TGIS_CSAbstractList {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual ProjectedLayer Add([In] string wkt, [In] int epsgCode, [In] LorlaRel.NDK.TGIS_CSProjParameters projParameters) {
      // The lock covers both constructing the entry and appending it, so another thread never runs
      // a locked list operation between the two steps.
      LockThread();
      ProjectedLayer result;
      try {
        result = new ProjectedLayer(wkt, epsgCode, projParameters);
        base.Add(result);
      }
      finally {
        // Runs even if the constructor or base.Add throws, so a failed Add does not leave the list
        // locked.
        UnlockThread();
      }

      return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Init() {
      LockThread();
      try {
        // Clearing first means entries from an earlier Init are dropped before InitProjectedList
        // refills the list.
        this.Clear();
        GisLayerECW.InitProjectedList(this);
      }
      finally {
        UnlockThread();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual ProjectedLayer ByWKT([In] string wkt) {
      LockThread();
      try {
        // The "as" cast yields null when the base lookup returns null or returns an entry that is
        // not a ProjectedLayer.
        return base.ByWKT(wkt) as ProjectedLayer;
      }
      finally {
        UnlockThread();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static StatusCode() {
      // Runs GisLayerECW's class constructor before this class's static state or members are first
      // used.
      RuntimeHelpers.RunClassConstructor(typeof(GisLayerECW).TypeHandle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StatusCode() {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StatusCode([In] TGIS_CSAbstractList source)
      : base(source) {
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class EcwLayerListFactory : TGIS_CSAbstractList.ClassRef {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public EcwLayerListFactory() {
        // Binds this class reference to StatusCode and chains it to the base list's class
        // reference.
        FInstanceTypeHandle = typeof(StatusCode).TypeHandle;
        FClassParent = LorlaRel.NDK.TGIS_CSAbstractList.ClassRef.Instance;
      }

      public static EcwLayerListFactory Instance;

      [MethodImpl(MethodImplOptions.NoInlining)]
      static EcwLayerListFactory() {
        Instance = new EcwLayerListFactory();
        // Instance is assigned first, so it is already set when StatusCode's class constructor
        // runs.
        RuntimeHelpers.RunClassConstructor(typeof(StatusCode).TypeHandle);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object CreateInstance() {
        object result = new StatusCode();
        return result;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object CreateInstance([In] TGIS_CSAbstractList source) {
        object result = new StatusCode(source);
        return result;
      }
    }
  }
}

namespace ProjectedLayers {
  using System;

  using System.Runtime.CompilerServices;

  using System.Runtime.InteropServices;

  using LorlaRel.NDK;

  using LorlaRel.NDK.Units;

  internal class ProjectedLayer : TGIS_CSAbstract {
    public int EpsgCode;

    public LorlaRel.NDK.TGIS_CSProjParameters ProjParameters;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ProjectedLayer([In] string wkt, [In] int epsgCode, [In] LorlaRel.NDK.TGIS_CSProjParameters projParameters)
      : base(-1, wkt) {
      this.ProjParameters = projParameters;
      this.EpsgCode = epsgCode;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ProjectedLayer() {
      RuntimeHelpers.RunClassConstructor(typeof(GisLayerECW).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class ProjectedLayerFactory : TGIS_CSAbstract.ClassRef {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public ProjectedLayerFactory() {
        FInstanceTypeHandle = typeof(ProjectedLayer).TypeHandle;
        FClassParent = LorlaRel.NDK.TGIS_CSAbstract.ClassRef.Instance;
      }

      public static ProjectedLayerFactory Instance;

      [MethodImpl(MethodImplOptions.NoInlining)]
      static ProjectedLayerFactory() {
        Instance = new ProjectedLayerFactory();
        RuntimeHelpers.RunClassConstructor(typeof(ProjectedLayer).TypeHandle);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual object CreateInstance([In] string wkt, [In] int epsgCode, [In] LorlaRel.NDK.TGIS_CSProjParameters projParameters) {
        object result = new ProjectedLayer(wkt, epsgCode, projParameters);
        return result;
      }
    }
  }
}
