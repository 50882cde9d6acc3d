/*
 * Forces initialization of the SQL, vector and database units it relies on, then registers
 * TGIS_LayerSqlPgdbDbx with GisRegistredLayers from within its type initializer. The nested holder
 * only declares a private static field of that layer type. As with the pixel store unit,
 * registration runs once, the first time anything touches this class or another unit runs its
 * class constructor.
 */
using LorlaRel.NDK ;
namespace LorlaRel.NDK.Units {
    public sealed class GisLayerSqlPgdbDbx // unit GisLayerSqlPgdbDbx
    {
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        static GisLayerSqlPgdbDbx() 
        {
            // This self-reference returns at once, since this initializer is already in progress
            // on the current thread.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerSqlPgdbDbx).TypeHandle); // unit GisLayerSqlPgdbDbx
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); // unit System
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CoreSupport.SharedStateInitializer).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle); // unit Variants
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SqlExpr).TypeHandle); // unit SqlExpr
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle); // unit GisDefs
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerVector).TypeHandle); // unit GisLayerVector
            // GisLayerSqlPgdb is initialized before GisDbDbx and GisRegistredLayers; the order of
            // these calls sets the order in which those units' static constructors run, unless one
            // was already initialized earlier.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerSqlPgdb).TypeHandle); // unit GisLayerSqlPgdb
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDbDbx).TypeHandle); // unit GisDbDbx
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle); // unit GisResource
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisRegistredLayers).TypeHandle); // unit GisRegistredLayers
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerVectorSql).TypeHandle); // unit GisLayerVectorSql
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisBaseObject).TypeHandle); // unit GisBaseObject
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDb).TypeHandle); // unit GisDb
            // Must stay after the RunClassConstructor calls so GisRegistredLayers is initialized
            // when the registration below calls into it.
            RegisterSqlPgdbLayer();
        }
    
        #region Private
    
        private static class SqlPgdbLayerHolder
        {
             private static TGIS_LayerSqlPgdbDbx Instance ;
        }
        #endregion // Private
    
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static void RegisterSqlPgdbLayer() // unit GisLayerSqlPgdbDbx
        {
            // Registers as an SQL layer type with any format; unlike the pixel store unit, it also
            // adds Import to the Read, Write and Create flags. The three strings come from
            // Resources2.Messages by numeric id.
            GisRegistredLayers.RegisterLayer( Resources2.Messages.GetString( 899360 ) ,
                  Resources2.Messages.GetString( 899380 ) ,
                              TGIS_LayerSqlPgdbDbx.MetaClass.Instance ,
                                Resources2.Messages.GetString( 899422 ) ,
    
                TGIS_RegisteredLayerType.SQL ,
                                TGIS_RegisteredFormatType.Any ,
                                TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write |
                TGIS_RegisteredOperations.Create | TGIS_RegisteredOperations.Import ,
                true) ;
        }
    } // unit GisLayerSqlPgdbDbx
}
