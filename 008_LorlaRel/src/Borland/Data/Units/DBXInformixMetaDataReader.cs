/*
 * Prepares DBXInformixMetaDataReader's dependencies: on first access it runs the startup
 * initializer, forces the class constructors of the reader, platform, SQL scanner, table storage,
 * common, names and SysUtils units in the listed order, and then calls an empty hook.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXInformixMetaDataReader delphi unit.
    /// </summary>
    public sealed class DBXInformixMetaDataReader {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXInformixMetaDataReader() {
            // If any forced class constructor throws, this one fails with
            // TypeInitializationException, and the runtime rethrows that on every later use of the
            // type.
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXInformixMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXPlatformUtil).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXSqlScanner).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXTableStorage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataNames).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeInformixReader();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeInformixReader() {
        }
    }
}
