/*
 * Prepares DBXMySqlMetaDataReader's dependencies: on first access it runs the startup initializer,
 * forces the class constructors of the names, reader, platform, SQL scanner, table storage,
 * common, DBXMetaDataUtil, StrUtils and SysUtils units in the listed order, and then calls an
 * empty hook. At ten units, its list is longer than that of any other reader unit here.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXMySqlMetaDataReader delphi unit.
    /// </summary>
    public sealed class DBXMySqlMetaDataReader {
        /// <summary>
        /// If a forced class constructor throws, the failure surfaces as
        /// TypeInitializationException from whatever first touched this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXMySqlMetaDataReader() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXMySqlMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataNames).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXPlatformUtil).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXSqlScanner).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXTableStorage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataUtil).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeMySqlReader();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeMySqlReader() {
        }
    }
}
