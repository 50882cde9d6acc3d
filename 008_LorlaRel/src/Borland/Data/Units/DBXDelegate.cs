/*
 * Brings up what DBXDelegate depends on: on first access it runs the startup initializer, then
 * forces the class constructors of DBXCommon, DBXPlatform, CoreSupport.SharedStateInitializer and
 * five Borland.Vcl.Units classes in the listed order, then calls an empty hook.
 */
namespace Borland.Data.Units {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// Represents the DBXDelegate delphi unit.
    /// </summary>
    public sealed class DBXDelegate {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBXDelegate() {
            Bootstrap.StartupInitializer.Initialize();
            RuntimeHelpers.RunClassConstructor(typeof(DBXDelegate).TypeHandle);
            // RunClassConstructor skips a type whose class constructor has already finished, so
            // units shared with other classes in this set still initialize only once.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(DBXPlatform).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(CoreSupport.SharedStateInitializer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.FMTBcd).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SqlTimSt).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DBCommonTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeDelegate();
        }

        /// <summary>
        /// NoInlining keeps this empty method a real call target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeDelegate() {
        }
    }
}
