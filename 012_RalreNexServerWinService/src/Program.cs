using System.ServiceProcess;

namespace RalreNex.Server.WinService
{
    static class Program
    {
        // The main entry point: hands the service to the Service Control Manager.
        static void Main()
        {
            ServiceBase.Run(new RalreNexService());
        }
    }
}
