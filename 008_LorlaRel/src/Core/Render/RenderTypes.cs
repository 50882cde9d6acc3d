// Types of the library that the network, rendering and topology files name and that are not in
// the present files.
namespace LorlaRel.NDK
{
    using System;

    /// <summary>
    ///   State of a node during a network search.
    /// </summary>
    public enum TGIS_NetworkCandidate
    {
        gisNetworkCandidateNot,
        gisNetworkCandidateOpen,
        gisNetworkCandidateClosed
    }

    /// <summary>
    ///   Raised when a shape is being added into a network.
    /// </summary>
    public delegate void TGIS_NetworkLinkEvent(object _sender, TGIS_NetworkLinkEventArgs _e);
}
