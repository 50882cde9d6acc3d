/*
 * Holds one key-value pair in a sequential struct packed to 8 bytes; its static constructor calls
 * StartupHook.lcg and then forces GisCsFactory's static initialization.
 */
namespace CsFactoryInternals 
{ 
  using System.Web;
  using System.Runtime.InteropServices;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Windows.Forms.Design;
  using System.Security.Permissions;


  using LorlaRel.NDK;

  [StructLayout( LayoutKind.Sequential, Pack = 8 )] // Packing Size: 8 Bytes
  internal struct CsFactoryRecord
  {
    public CsFactoryKeys.bxi Key;
    public object Value;

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    static CsFactoryRecord()
    {
      ObfuscatorSupport.StartupHook.lcg();
      // RunClassConstructor runs GisCsFactory's static constructor at most once, so triggering it
      // again from here does nothing further.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisCsFactory ).TypeHandle );
    }
  }
}
