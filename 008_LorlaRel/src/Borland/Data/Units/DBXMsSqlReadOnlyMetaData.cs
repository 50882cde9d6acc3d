/*
 * From its class constructor, forces the reader, command factory and DBXMsSqlMetaDataReader units
 * to initialize, then registers TDBXMsSqlMetaDataCommandFactory.MsSqlCommandFactoryClass.Instance
 * with TDBXMetaDataCommandFactory.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXMsSqlReadOnlyMetaData delphi unit.
    /// </summary>
    public sealed class DBXMsSqlReadOnlyMetaData {
        /// <summary>
        /// The runtime runs this at most once per application domain under its type-initialization
        /// lock, so the registration in this constructor happens once, however many threads touch
        /// the class first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXMsSqlReadOnlyMetaData() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXMsSqlReadOnlyMetaData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataCommandFactory).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMsSqlMetaDataReader).TypeHandle);
            RegisterMsSqlCommandFactory();
        }

        /// <summary>
        /// Direct outside calls register again after the class constructor's own call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterMsSqlCommandFactory() {
            TDBXMetaDataCommandFactory.RegisterMetaDataCommandFactory(TDBXMsSqlMetaDataCommandFactory.MsSqlCommandFactoryClass.Instance);
        }
    }
}
