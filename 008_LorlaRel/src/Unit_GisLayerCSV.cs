/*
 * Registers a CSV-backed GIS layer class with the shared layer registry, and presents this unit as
 * a Delphi-style class with a metaclass. The instance helpers (Free, ClassType and the like)
 * forward to TObjectHelper with this. The class-level helpers (ClassName, InheritsFrom and the
 * like) forward the metaclass Self instead. Touching the nested GisLayerCsvClass creates its
 * singleton Instance and then forces this class's static constructor. That constructor in turn
 * forces the static constructor of Units.GisLayerCSV, so that unit's initialization runs before
 * the metaclass is used. SelfRegisterLayer does the registration in a single call.
 */
using System ;
using System . Text ;
using System . Collections . Generic ;
using System . ComponentModel ;
using System . Diagnostics ;
using System . Drawing ;
using System . Reflection ;
using System . IO ;
using System . Globalization ;
using System . Runtime . CompilerServices ;
using System . Runtime . InteropServices ;
using Borland . Delphi ;
using LorlaRel . NDK . Units ;
namespace LorlaRel . NDK
{
  [Borland . Delphi . TUnitName ( "LorlaRel.NDK.GisLayerCSV" )]
  public class Unit_GisLayerCSV
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static void SelfRegisterLayer(Unit_GisLayerCSV.GisLayerCsvClass Self)
      {
      // The three strings are read from the Messages resource table by numeric id. The layer class
      // is handed over as the TGIS_LayerCSV metaclass singleton rather than as an instance. The
      // operations are a bit-flag union of reading, filtering and categorizing, and projection and
      // coordinate-system support, with no write flag included.
      GisRegistredLayers .RegisterLayer ( Resources2. Messages. GetString ( 63118 )  , Resources2. Messages. GetString ( 63134 )  , TGIS_LayerCSV . LayerCsvClass . Instance , Resources2. Messages. GetString ( 63218 )  , TGIS_RegisteredLayerType . ltGIS , TGIS_RegisteredFormatType . ftOther , TGIS_RegisteredOperations . foRead | TGIS_RegisteredOperations . foFilterAndCategory | TGIS_RegisteredOperations . foProjectionAndCS , true ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Free ( )
      {
      // Like every other helper here, this is delegated to TObjectHelper. The class declares no
      // instance fields of its own to release.
      TObjectHelper . Free ( this ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [return : TAliasType ( typeof ( TClass ) )]
    public TClass ClassType ( )
      {
      return TObjectHelper . ClassType ( this ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static string ClassName ( Unit_GisLayerCSV.GisLayerCsvClass Self )
      {
      // Class-level helpers take the metaclass as Self instead of an instance, so they can be
      // called without creating a Unit_GisLayerCSV.
      return TObjectHelper . ClassName ( Self ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static bool ClassNameIs ( Unit_GisLayerCSV.GisLayerCsvClass Self , [In] string Name )
      {
      return TObjectHelper . ClassNameIs ( Self , Name ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    [return : TAliasType ( typeof ( TClass ) )]
    public static TClass ClassParent ( Unit_GisLayerCSV.GisLayerCsvClass Self )
      {
      return TObjectHelper . ClassParent ( Self ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static Type ClassInfo ( Unit_GisLayerCSV.GisLayerCsvClass Self )
      {
      return TObjectHelper . ClassInfo ( Self ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static bool InheritsFrom ( Unit_GisLayerCSV.GisLayerCsvClass Self , TClass AClass )
      {
      return TObjectHelper . InheritsFrom ( Self , AClass ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static MemberInfo MethodAddress ( Unit_GisLayerCSV.GisLayerCsvClass Self , [In] string AName )
      {
      return TObjectHelper . MethodAddress ( Self , AName ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [Borland . Delphi . TMethodAttribute ( 4u )]
    public static string MethodName ( Unit_GisLayerCSV.GisLayerCsvClass Self , MemberInfo ACode )
      {
      return TObjectHelper . MethodName ( Self , ACode ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public object FieldAddress ( [In] string AName )
      {
      return TObjectHelper . FieldAddress ( this , AName ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Dispatch ( ref object Message )
      {
      TObjectHelper . Dispatch ( this , ref Message ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static Unit_GisLayerCSV ( )
      {
      // Runs the static constructor of Units.GisLayerCSV. The runtime runs a type's static
      // constructor at most once, so triggering it again through the metaclass chain has no
      // further effect.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor ( typeof ( LorlaRel . NDK . Units . GisLayerCSV ) . TypeHandle ) ;
      }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public Unit_GisLayerCSV ( )
      {
      }
    /// <summary>
    /// Metaclass for Unit_GisLayerCSV: its shared Instance describes the type and can create
    /// objects of it.
    /// </summary>
    [CLSCompliant ( false )]
    [ComVisible ( false )]
    public class GisLayerCsvClass
      : TClass
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public GisLayerCsvClass ( )
        {
        // The stored type handle ties this metaclass to the Unit_GisLayerCSV type it describes.
        FInstanceTypeHandle = typeof ( Unit_GisLayerCSV ) . TypeHandle ;
        }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      static GisLayerCsvClass ( )
        {
        // Instance is assigned before the unit's static constructor is forced. Any code in that
        // chain that reads Instance therefore already finds it set.
        Instance = new Unit_GisLayerCSV . GisLayerCsvClass ( ) ;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor ( typeof ( Unit_GisLayerCSV ) . TypeHandle ) ;
        }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public virtual object CreateInstance ( )
        {
        // Each call builds a fresh Unit_GisLayerCSV through its parameterless constructor and
        // returns it typed as object.
        object a = new Unit_GisLayerCSV ( ) ;
        return a ;
      }
      /// <summary>
      /// Public and writable; the static constructor above sets it once, when the metaclass is
      /// first touched.
      /// </summary>
      public static Unit_GisLayerCSV . GisLayerCsvClass Instance ;
    }
  }
}
