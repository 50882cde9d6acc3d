/*
 * Prepares DBXInterbaseMetaDataReader's dependencies: on first access it runs the startup
 * initializer, forces the class constructors of the names, reader, platform, table storage,
 * common, StrUtils and SysUtils units in the listed order, and then calls an empty hook.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXInterbaseMetaDataReader delphi unit.
    /// </summary>
    public sealed class DBXInterbaseMetaDataReader {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXInterbaseMetaDataReader() {
            Bootstrap.StartupInitializer.Initialize();
            // This names the class being initialized; the runtime sees its constructor already
            // running on this thread and returns without re-entering it.
            RuntimeHelpers.RunClassConstructor(typeof(DBXInterbaseMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataNames).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXMetaDataReader).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXPlatformUtil).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXTableStorage).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeInterbaseReader();
        }

        /// <summary>
        /// The body is empty, so a call from outside only triggers the class constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeInterbaseReader() {
        }
    }
}
