/*
 * From its class constructor, forces the reader, command factory and DBXDb2MetaDataReader units to
 * initialize and then registers the default TDBXDb2MetaDataCommandFactory instance with
 * TDBXMetaDataCommandFactory.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXDb2ReadOnlyMetaData delphi unit.
    /// </summary>
    public sealed class DBXDb2ReadOnlyMetaData {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXDb2ReadOnlyMetaData() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXDb2ReadOnlyMetaData).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataCommandFactory).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXDb2MetaDataReader).TypeHandle);
            RegisterDb2CommandFactory();
        }

        /// <summary>
        /// A direct outside call first triggers the class constructor, which already makes this
        /// registration, so the first direct call hands the same factory to
        /// RegisterMetaDataCommandFactory twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterDb2CommandFactory() {
            TDBXMetaDataCommandFactory.RegisterMetaDataCommandFactory(Borland.Data.TDBXDb2MetaDataCommandFactory.InstanceFactory.Default);
        }
    }
}
