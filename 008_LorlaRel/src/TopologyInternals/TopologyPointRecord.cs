/*
 * Holds an integer index, a double distance and a TGIS_Point in sequential layout; the static
 * constructor calls StartupHook.lcg, then forces GisTopology's static initialization.
 */
namespace TopologyInternals 
{ 
  using System;
  using System.Web;
  using System.Runtime.InteropServices;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Windows.Forms.Design;
  using System.Security.Permissions;


  using LorlaRel.NDK;

  /// <summary>
  /// Pack = 1 removes padding, so Distance follows Index directly at byte offset 4 rather than 8.
  /// </summary>
  [StructLayout( LayoutKind.Sequential, Pack = 1 )]
  internal struct TopologyPointRecord
  {
    public int Index;
    public double Distance;
    public LorlaRel.NDK.TGIS_Point Point;

    [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
    static TopologyPointRecord()
    {
      ObfuscatorSupport.StartupHook.lcg();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( LorlaRel.NDK.Units.GisTopology ).TypeHandle );
    }
  }
}
