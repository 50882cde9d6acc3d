/*
 * From its class constructor, forces the reader, command factory and DBXInterbaseMetaDataReader
 * units to initialize, then registers
 * TDBXInterbaseMetaDataCommandFactory.InterbaseFactoryDescriptor.Instance with
 * TDBXMetaDataCommandFactory.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXInterbaseReadOnlyMetaData delphi unit.
    /// </summary>
    public sealed class DBXInterbaseReadOnlyMetaData {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXInterbaseReadOnlyMetaData() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXInterbaseReadOnlyMetaData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            // The command factory unit is forced here, before the registration below calls into
            // TDBXMetaDataCommandFactory.
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataCommandFactory).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXInterbaseMetaDataReader).TypeHandle);
            RegisterInterbaseCommandFactory();
        }

        /// <summary>
        /// An explicit outside call first runs the class constructor, which registers the factory,
        /// and then registers it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterInterbaseCommandFactory() {
            TDBXMetaDataCommandFactory.RegisterMetaDataCommandFactory(TDBXInterbaseMetaDataCommandFactory.InterbaseFactoryDescriptor.Instance);
        }
    }
}
