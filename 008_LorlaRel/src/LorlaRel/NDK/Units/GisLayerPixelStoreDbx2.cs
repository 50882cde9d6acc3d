/*
 * Initializes its dependency units in order and then registers TGIS_LayerPixelStoreDbx2 with
 * GisRegistredLayers, all from the type initializer, so registration happens once, the first time
 * this type is touched.
 */
using LorlaRel.NDK ;
namespace LorlaRel.NDK.Units {
    public sealed class GisLayerPixelStoreDbx2 // unit GisLayerPixelStoreDbx2
    {
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        static GisLayerPixelStoreDbx2() 
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerPixelStoreDbx2).TypeHandle); // unit GisLayerPixelStoreDbx2
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); // unit System
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisLayerPixelStore2).TypeHandle); // unit GisLayerPixelStore2
            // Running this unit's initializer also runs that unit's own dependency chain and its
            // RegisterFilePixelStore call, before this unit's registration below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisFilePixelStoreDbx2).TypeHandle); // unit GisFilePixelStoreDbx2
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisRegistredLayers).TypeHandle); // unit GisRegistredLayers
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisFilePixelStore2).TypeHandle); // unit GisFilePixelStore2
            RegisterLayerPixelStore();
        }

        #region Private

        private static class LayerPixelStoreHolder
        {
            private static TGIS_LayerPixelStoreDbx2 Instance ;
        }
        #endregion // Private

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static void RegisterLayerPixelStore() // unit GisLayerPixelStoreDbx2
        {
            // The three string arguments are looked up in Resources2.Messages by numeric id at
            // call time; the entry is typed Image, accepts any format, and its operation flags are
            // combined with bitwise OR as Read, Write and Create.
            GisRegistredLayers.RegisterLayer( Resources2.Messages.GetString( 899438 ) ,
                  Resources2.Messages.GetString( 899458 ) ,
                                TGIS_LayerPixelStoreDbx2.MetaClass.Instance ,
                                Resources2.Messages.GetString( 899500 ) ,
    
                TGIS_RegisteredLayerType.Image ,
                                TGIS_RegisteredFormatType.Any ,
                   TGIS_RegisteredOperations.Read | TGIS_RegisteredOperations.Write |
                TGIS_RegisteredOperations.Create ,
                true) ;
        }
    }
}
