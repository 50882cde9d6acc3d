/*
 * From its class constructor, forces the reader, command factory and DBXMySqlMetaDataReader units
 * to initialize, then registers TDBXMySqlMetaDataCommandFactory.alp.eic with
 * TDBXMetaDataCommandFactory.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXMySqlReadOnlyMetaData delphi unit.
    /// </summary>
    public sealed class DBXMySqlReadOnlyMetaData {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXMySqlReadOnlyMetaData() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXMySqlReadOnlyMetaData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataCommandFactory).TypeHandle);
            // Forcing the DBXMySqlMetaDataReader unit last means all its dependencies have
            // finished before the factory is registered.
            RuntimeHelpers.RunClassConstructor(typeof(DBXMySqlMetaDataReader).TypeHandle);
            RegisterMySqlCommandFactory();
        }

        /// <summary>
        /// An outside call first runs the class constructor, which already registers, and then
        /// registers once more.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterMySqlCommandFactory() {
            TDBXMetaDataCommandFactory.RegisterMetaDataCommandFactory(TDBXMySqlMetaDataCommandFactory.alp.eic);
        }
    }
}
