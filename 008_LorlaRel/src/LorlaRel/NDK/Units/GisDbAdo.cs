/*
 * Does no work of its own beyond initialization. Its static constructor makes the runtime run the
 * type initializers of a fixed list of runtime, VCL, shared-state and NDK unit types in a set
 * order. The empty EnsureInitialized method gives callers a way to trigger that chain.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.SqlServer.Types;
using LorlaRel.NDK;


namespace LorlaRel.NDK.Units
{
    /// <summary>
    /// The class is sealed and has only static members, so it matters only for its initialization
    /// side effects.
    /// </summary>
    public sealed class GisDbAdo
    {
       /// <summary>
       /// This runs once per application domain, before the type is first used. If any dependency's
       /// initializer throws, the error surfaces as a TypeInitializationException and this type
       /// stays unusable.
       /// </summary>
       [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
       static GisDbAdo()
       {
          // Asking for this type's own initializer from inside it returns at once, because the
          // runtime sees that initialization is already in progress on this thread.
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisDbAdo).TypeHandle);
          // The calls run in the listed order, so earlier units are initialized before later ones.
          // A type whose initializer has already run is skipped.
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Classes).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.SysUtils).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CoreSupport.SharedStateInitializer).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Variants).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.ADOInt).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisUtils).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisDefs).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisStreams).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisDb).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisResource).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisIni).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::LorlaRel.NDK.Units.GisSharedConnections).TypeHandle);
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::SessionState).TypeHandle);
          // This is called last, after every listed dependency is ready.
          EnsureInitialized();
       }

       /// <summary>
       /// Calling this static method from outside forces the static constructor above to run first.
       /// NoInlining keeps the empty call from being inlined away.
       /// </summary>
       [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
       public static void EnsureInitialized()
       {
       }

    }
}
