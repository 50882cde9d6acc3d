/*
 * Holds three Topology.TopologyNode fields, First, Second and Third, each assigned independently
 * with no ordering rule enforced here.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaRel.NDK;
using System.Runtime.InteropServices;

namespace PointTriple {
  [StructLayout(LayoutKind.Auto)]
  internal struct PointTripleHolder {
    public Topology.TopologyNode First;

    public Topology.TopologyNode Second;

    public Topology.TopologyNode Third;
  }
}
