// Stand-in for the programs that the two services keep running, RalreNex.Agent.exe and
// RalreNex.RadioServer.exe, which are not in this repository. It is built under both names
// beside the services and does nothing but run until it is ended.
using System.Threading;

namespace RalreNex.ServerProcess
{
    static class Program
    {
        static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
