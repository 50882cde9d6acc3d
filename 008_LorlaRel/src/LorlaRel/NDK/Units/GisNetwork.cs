namespace LorlaRel.NDK.Units
{
  /// <summary>
  ///   Network analysis unit routines.
  /// </summary>
  public sealed class GisNetwork
  {
    static GisNetwork()
    {
      // Runs once, before first use of the type.
      Prepare();
    }

    internal static void ResetNode( TGIS_NetworkNode node )
    {
      node.LinkCursor = 0u;
      // Near the double maximum so any real path cost compares lower and replaces it on first
      // relaxation.
      node.AccumulatedCost = 1.7e+308;
      node.StateCandidate = TGIS_NetworkCandidate.gisNetworkCandidateNot;
    }

    /// <summary>
    ///  Prepare network analysis.
    /// </summary>
    public static void Prepare( )
    {
    }
  }
}
