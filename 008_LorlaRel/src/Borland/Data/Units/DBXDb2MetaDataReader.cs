/*
 * Runs the startup initializer and then forces the class constructors of the units this reader
 * depends on, in the listed order, the first time DBXDb2MetaDataReader is touched; the trailing
 * call to an empty hook adds no further work.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXDb2MetaDataReader delphi unit.
    /// </summary>
    public sealed class DBXDb2MetaDataReader {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXDb2MetaDataReader() {
            Bootstrap.StartupInitializer.Initialize();
            // Its own class constructor is already running on this thread, so this call returns at
            // once instead of recursing.
            RuntimeHelpers.RunClassConstructor(typeof(DBXDb2MetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXPlatformUtil).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXTableStorage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataNames).TypeHandle);
            InitializeDb2Reader();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeDb2Reader() {
        }
    }
}
