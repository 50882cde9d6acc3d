/*
 * Runs the static constructors of the units this one depends on, in a fixed order, and then calls
 * RegisterFilePixelStore from its own type initializer. The nested holder class only declares a
 * private static field of type TGIS_FilePixelStoreDbx2. This sequence starts the first time any
 * static member of GisFilePixelStoreDbx2 is touched, or when another unit runs its class
 * constructor through RuntimeHelpers.
 */
using LorlaRel.NDK ;
namespace LorlaRel.NDK.Units {
    public sealed class GisFilePixelStoreDbx2 // unit GisFilePixelStoreDbx2
    {
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        static GisFilePixelStoreDbx2() 
        {
            // RunClassConstructor on a type whose initializer is already running on this thread
            // returns without running it again, so this self-reference does not recurse.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisFilePixelStoreDbx2).TypeHandle); // unit GisFilePixelStoreDbx2
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); // unit System
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle); // unit Classes
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CoreSupport.SharedStateInitializer).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle); // unit Variants
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SqlExpr).TypeHandle); // unit SqlExpr
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle); // unit GisDefs
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisStreams).TypeHandle); // unit GisStreams
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisSharedConnections).TypeHandle); // unit GisSharedConnections
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisFilePixelStore2).TypeHandle); // unit GisFilePixelStore2
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisCsSystems).TypeHandle); // unit GisCsSystems
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDbDbx).TypeHandle); // unit GisDbDbx
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDb).TypeHandle); // unit GisDb
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisBaseObject).TypeHandle); // unit GisBaseObject
            // Called last, so every unit listed above has finished its type initialization before
            // registration runs; an exception here reaches whoever first touched this type as a
            // TypeInitializationException.
            RegisterFilePixelStore();
        }
    
        #region Private
    
        private static class FilePixelStoreHolder
        {
             private static TGIS_FilePixelStoreDbx2 Instance ;
        }
        #endregion // Private
    
        /// <summary>
        /// NoInlining keeps this call a distinct method, so the JIT does not fold it into the
        /// static constructor or any other caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static void RegisterFilePixelStore() // unit GisFilePixelStoreDbx2
        {
        } // unit GisFilePixelStoreDbx2
    }
}
