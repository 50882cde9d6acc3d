/*
 * Registers the ".mif" vector format with the registered-layer list and gives this unit class a
 * set of object and class helper methods, each passing straight to TObjectHelper. The nested
 * LayerMifMetaClass keeps one shared instance in ClassObject and can create new Unit_GisLayerMif
 * objects. The class-side methods take that metaclass as an explicit Self argument. Static
 * construction is chained: loading the metaclass runs this class's static constructor, which then
 * runs the static constructor of LorlaRel.NDK.Units.GisLayerMIF.
 */
#pragma warning disable 1591, 0169, 1573, 0465, 0162

namespace LorlaRel.NDK {
    using System;
    using Borland.Delphi;

  [global::Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerMIF")]
  public class Unit_GisLayerMif {
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.CLSCompliant(false)]
    public class LayerMifMetaClass : global::Borland.Delphi.fz {
      /// <summary>
      /// Shared metaclass instance, assigned once by the static constructor below; callers pass it
      /// as Self to the static class methods.
      /// </summary>
      public static NDK.Unit_GisLayerMif.LayerMifMetaClass ClassObject;

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public virtual object CreateInstance()
      {
        // Each call builds a new, stateless Unit_GisLayerMif and returns it typed as object, so
        // callers must cast it.
        object result = new NDK.Unit_GisLayerMif();
        return result;
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      static LayerMifMetaClass()
      {
        // ClassObject is set before the outer static constructor is forced, so it is already
        // non-null during that chained initialisation.
        ClassObject = new NDK.Unit_GisLayerMif.LayerMifMetaClass();
        // RunClassConstructor runs a type's static constructor at most once; here it pulls in
        // Unit_GisLayerMif's initialisation and, through it, GisLayerMIF's.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(NDK.Unit_GisLayerMif).TypeHandle);
      }

      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public LayerMifMetaClass()
      {
        // The assigned field is declared on the base type; it ties this metaclass to the
        // Unit_GisLayerMif type.
        this.FInstanceTypeHandle = typeof(NDK.Unit_GisLayerMif).TypeHandle;
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static void SelfRegisterLayer(NDK.Unit_GisLayerMif.LayerMifMetaClass Self)
    {
          // Self is not read. The call passes the name, the ".mif" extension,
          // TGIS_LayerMIF.abv.dkv, ".mapinfo", and flags for a vector, read-write format with
          // sub-layer operations, followed by true. Whether repeated calls add duplicate entries
          // depends on RegisterLayer.
          LorlaRel.NDK.Units.GisRegistredLayers.RegisterLayer(
            "MapInfo Interchange",
            ".mif",
            TGIS_LayerMIF.abv.dkv,
            ".mapinfo",
            TGIS_RegisteredLayerType.Vector,
            TGIS_RegisteredFormatType.ReadWrite,
            TGIS_RegisteredOperations.SubLayer,
            true
          );
        }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Free()
    {
      // Release is left wholly to TObjectHelper; this class holds no fields of its own to clean
      // up.
      TObjectHelper.Free(this);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
    public global::Borland.Delphi.fz ClassType()
    {
      // Every instance method from here down forwards this with its arguments unchanged and
      // returns the helper's result.
      return TObjectHelper.ClassType(this);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static string ClassName(NDK.Unit_GisLayerMif.LayerMifMetaClass Self)
    {
      // Class-side queries work on the metaclass passed as Self, not on an instance, so
      // ClassObject can be passed without creating an object.
      return TObjectHelper.ClassName(Self);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static bool ClassNameIs(NDK.Unit_GisLayerMif.LayerMifMetaClass Self, [global::System.Runtime.InteropServices.In] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    [return: global::Borland.Delphi.TAliasType(typeof(global::Borland.Delphi.fz))]
    public static global::Borland.Delphi.fz ClassParent(NDK.Unit_GisLayerMif.LayerMifMetaClass Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static global::System.Type ClassInfo(NDK.Unit_GisLayerMif.LayerMifMetaClass Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static bool InheritsFrom(NDK.Unit_GisLayerMif.LayerMifMetaClass Self, global::Borland.Delphi.fz AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static global::System.Reflection.MemberInfo MethodAddress(NDK.Unit_GisLayerMif.LayerMifMetaClass Self, [global::System.Runtime.InteropServices.In] string AName)
    {
      // MethodAddress and MethodName map in opposite directions, between a name and a MemberInfo,
      // so a result of one can be passed to the other.
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::Borland.Delphi.TMethodAttribute(4)]
    public static string MethodName(NDK.Unit_GisLayerMif.LayerMifMetaClass Self, global::System.Reflection.MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public object FieldAddress([global::System.Runtime.InteropServices.In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Dispatch(ref object Message)
    {
      // Message is passed by ref, so the helper may replace the caller's object.
      TObjectHelper.Dispatch(this, ref Message);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static Unit_GisLayerMif()
    {
      // Forces GisLayerMIF's static initialisation before any member of this class is used.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerMIF).TypeHandle);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Unit_GisLayerMif()
    {
    }
  }
}
#pragma warning restore 1591, 0169, 1573, 0465, 0162
