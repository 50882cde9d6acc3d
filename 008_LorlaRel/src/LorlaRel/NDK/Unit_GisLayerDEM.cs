using System; 
using System.Data; 
using System.Diagnostics.CodeAnalysis; 
using System.IO; 
using System.Reflection; 
using System.Runtime.CompilerServices; 
using System.Runtime.InteropServices; 

namespace LorlaRel.NDK
{
[Borland.Delphi.TUnitName("LorlaRel.NDK.GisLayerDEM")]
public class Unit_GisLayerDEM
{
  [Borland.Delphi.TMethodAttribute(4)]
  [MethodImpl(MethodImplOptions.NoInlining)]
  public static void SelfRegisterLayer(Unit_GisLayerDEM.MetaClass Self)
  {
    Units.GisRegistredLayers.RegisterLayer(StringTable.StringLookup.GetString(376988), StringTable.StringLookup.GetString(377004), 
      TGIS_LayerDEM.MetaClass.Instance, StringTable.StringLookup.GetString(377096), TGIS_RegisteredLayerType.
      Background, TGIS_RegisteredFormatType.File, TGIS_RegisteredOperations.Edit, true);
  }


  #if !COMPACT_FRAMEWORK //TObject
  [MethodImpl(MethodImplOptions.NoInlining)]
  public void Free()
  {
    Borland.Delphi.TObjectHelper.Free(this);
    return;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
  public Borland.Delphi.fz ClassType()
  {
    Borland.Delphi.fz __result;
    __result = Borland.Delphi.TObjectHelper.ClassType(this);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  public static System.String ClassName(Unit_GisLayerDEM.MetaClass Self)
  {
    System.String __result;
    __result = Borland.Delphi.TObjectHelper.ClassName(Self);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  public static System.Boolean ClassNameIs(Unit_GisLayerDEM.MetaClass Self, [In] System.String Name)
  {
    System.Boolean __result;
    __result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.fz))]
  public static Borland.Delphi.fz ClassParent(Unit_GisLayerDEM.MetaClass Self)
  {
    Borland.Delphi.fz __result;
    __result = Borland.Delphi.TObjectHelper.ClassParent(Self);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  public static System.Type ClassInfo(Unit_GisLayerDEM.MetaClass Self)
  {
    System.Type __result;
    __result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  public static System.Boolean InheritsFrom(Unit_GisLayerDEM.MetaClass Self, Borland.Delphi.fz AClass)
  {
    System.Boolean __result;
    __result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  public static System.Reflection.MemberInfo MethodAddress(Unit_GisLayerDEM.MetaClass Self, [In]
    System.String AName)
  {
    System.Reflection.MemberInfo __result;
    __result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  [Borland.Delphi.TMethodAttribute(4)]
  public static System.String MethodName(Unit_GisLayerDEM.MetaClass Self, System.Reflection.MemberInfo
    ACode)
  {
    System.String __result;
    __result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public System.Object FieldAddress([In] System.String AName)
  {
    System.Object __result;
    __result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
    return __result;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void Dispatch(ref System.Object Message)
  {
    Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
    return;
  }

  #endif // TObject
  
  #if !COMPACT_FRAMEWORK
  [CLSCompliant(false)]
  [ComVisible(false)]
  public class MetaClass : Borland.Delphi.fz
  {
    static public Unit_GisLayerDEM.MetaClass Instance;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MetaClass()
    {
      FInstanceTypeHandle = typeof(Unit_GisLayerDEM).TypeHandle;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    static MetaClass()
    {
      Instance = new Unit_GisLayerDEM.MetaClass();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit_GisLayerDEM).TypeHandle);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    virtual public System.Object CreateInstance()
    {
      System.Object __result;
      __result = new Unit_GisLayerDEM();
      return __result;
    }
  }
  #endif

  [MethodImpl(MethodImplOptions.NoInlining)]
  static Unit_GisLayerDEM( )
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LorlaRel.NDK.Units.GisLayerDEM).TypeHandle);
  }
  
  [MethodImpl(MethodImplOptions.NoInlining)]
  public Unit_GisLayerDEM( )
  {
  }
} // end Unit_GisLayerDEM

} // end namespace LorlaRel.NDK
