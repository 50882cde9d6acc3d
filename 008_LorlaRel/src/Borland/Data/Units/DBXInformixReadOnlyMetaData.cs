/*
 * From its class constructor, forces the reader, command factory and DBXInformixMetaDataReader
 * units to initialize, then registers TDBXInformixMetaDataCommandFactory.ajn.eej with
 * TDBXMetaDataCommandFactory.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXInformixReadOnlyMetaData delphi unit.
    /// </summary>
    public sealed class DBXInformixReadOnlyMetaData {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXInformixReadOnlyMetaData() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXInformixReadOnlyMetaData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataCommandFactory).TypeHandle);
            // The reader unit is forced before registration, so its whole dependency chain has
            // finished before RegisterMetaDataCommandFactory receives the factory.
            RuntimeHelpers.RunClassConstructor(typeof(DBXInformixMetaDataReader).TypeHandle);
            RegisterInformixCommandFactory();
        }

        /// <summary>
        /// Calling this from outside also runs the class constructor first, which makes the same
        /// registration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterInformixCommandFactory() {
            TDBXMetaDataCommandFactory.RegisterMetaDataCommandFactory(TDBXInformixMetaDataCommandFactory.ajn.eej);
        }
    }
}
