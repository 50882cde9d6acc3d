/*
 * Prepares DBXMsSqlMetaDataReader's dependencies: on first access it runs the startup initializer,
 * forces the class constructors of the reader, platform, SQL scanner, table storage, common, names
 * and SysUtils units in the listed order, and then calls an empty hook.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXMsSqlMetaDataReader delphi unit.
    /// </summary>
    public sealed class DBXMsSqlMetaDataReader {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXMsSqlMetaDataReader() {
            // Bootstrap.StartupInitializer.Initialize is called first, before any dependency is
            // forced, as in each unit class of this set.
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXMsSqlMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXPlatformUtil).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXSqlScanner).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXTableStorage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataNames).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeMsSqlReader();
        }

        /// <summary>
        /// NoInlining keeps this empty hook a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeMsSqlReader() {
        }
    }
}
