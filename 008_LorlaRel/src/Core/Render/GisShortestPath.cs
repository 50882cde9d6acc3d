// The shortest path search over a network (unit GisShortestPath, which TGIS_LinkDynamicEventArgs
// names; missing from the present files). The search walks the network's nodes by their own
// search state (CurrentCost, CurrentState, CurrentLink): the cheapest open node is closed and
// its links relax their far nodes, a link costing Cost from NodeA to NodeB and ReverseCost back.
namespace LorlaRel.NDK
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    ///   Raised for each link the search passes; the handler may change its costs.
    /// </summary>
    public delegate void TGIS_LinkDynamicEvent(object _sender, TGIS_LinkDynamicEventArgs _e);

    [Borland.Delphi.TUnitName("LorlaRel.NDK.GisShortestPath")]
    public class TGIS_ShortestPath : TGIS_BaseObjectDisposable
    {
        private readonly TGIS_Network FNetwork;
        private readonly List<int> FItems = new List<int>();
        private double FCost;

        public event TGIS_LinkDynamicEvent OnLinkDynamic;

        public TGIS_ShortestPath(TGIS_Network _network)
        {
            FNetwork = _network;
        }

        /// <summary>
        ///   Uids of the shapes along the path found, from the start.
        /// </summary>
        public IList<int> Items
        {
            get { return FItems.AsReadOnly(); }
        }

        public int ItemsCount
        {
            get { return FItems.Count; }
        }

        /// <summary>
        ///   Cost of the path found.
        /// </summary>
        public double Cost
        {
            get { return FCost; }
        }

        /// <summary>
        ///   Finds the cheapest path between the nodes nearest to the two points (within _prec);
        ///   false when either point has no node or the end can't be reached.
        /// </summary>
        public bool Find(TGIS_Point _from, TGIS_Point _to, double _prec)
        {
            FItems.Clear();
            FCost = 0;
            FNetwork.Clean();
            TGIS_NetworkNode start = FNetwork.FindNode(_from, _prec);
            TGIS_NetworkNode finish = FNetwork.FindNode(_to, _prec);
            if (start == null || finish == null)
                return false;
            uint startId = start.ObjectId;
            uint finishId = finish.ObjectId;

            Dictionary<uint, uint> previous = new Dictionary<uint, uint>();
            List<uint> open = new List<uint>();
            start = FNetwork.GetNode(startId);
            start.CurrentCost = 0;
            start.CurrentState = TGIS_NetworkCandidate.gisNetworkCandidateOpen;
            open.Add(startId);

            while (open.Count > 0)
            {
                int best = 0;
                for (int i = 1; i < open.Count; i++)
                    if (FNetwork.GetNode(open[i]).CurrentCost < FNetwork.GetNode(open[best]).CurrentCost)
                        best = i;
                uint nodeId = open[best];
                open.RemoveAt(best);
                TGIS_NetworkNode node = FNetwork.GetNode(nodeId);
                node.CurrentState = TGIS_NetworkCandidate.gisNetworkCandidateClosed;
                if (nodeId == finishId)
                    break;
                double nodeCost = node.CurrentCost;
                uint[] links = (uint[])node.LinkIds.Clone();
                foreach (uint linkId in links)
                {
                    TGIS_NetworkLink link = FNetwork.GetLink(linkId);
                    bool forward = link.NodeA == nodeId;
                    uint otherId = forward ? link.NodeB : link.NodeA;
                    double cost = link.Cost;
                    double revCost = link.ReverseCost;
                    if (OnLinkDynamic != null)
                    {
                        TGIS_LinkDynamicEventArgs e = new TGIS_LinkDynamicEventArgs(link.ShapeUid, cost, revCost);
                        OnLinkDynamic(this, e);
                        cost = e.Cost;
                        revCost = e.RevCost;
                    }
                    double step = forward ? cost : revCost;
                    TGIS_NetworkNode other = FNetwork.GetNode(otherId);
                    if (other.CurrentState == TGIS_NetworkCandidate.gisNetworkCandidateClosed)
                        continue;
                    if (nodeCost + step < other.CurrentCost)
                    {
                        other.CurrentCost = nodeCost + step;
                        other.CurrentLink = linkId;
                        previous[otherId] = nodeId;
                        if (other.CurrentState != TGIS_NetworkCandidate.gisNetworkCandidateOpen)
                        {
                            other.CurrentState = TGIS_NetworkCandidate.gisNetworkCandidateOpen;
                            open.Add(otherId);
                        }
                    }
                }
            }

            TGIS_NetworkNode last = FNetwork.GetNode(finishId);
            if (last.CurrentState != TGIS_NetworkCandidate.gisNetworkCandidateClosed)
                return false;
            FCost = last.CurrentCost;
            uint at = finishId;
            while (at != startId)
            {
                TGIS_NetworkNode n = FNetwork.GetNode(at);
                FItems.Insert(0, FNetwork.GetLink(n.CurrentLink).ShapeUid);
                at = previous[at];
            }
            return true;
        }
    }
}

namespace LorlaRel.NDK.Units
{
    /// <summary>
    ///   Shortest path unit routines.
    /// </summary>
    public sealed class GisShortestPath
    {
        static GisShortestPath()
        {
        }
    }
}
