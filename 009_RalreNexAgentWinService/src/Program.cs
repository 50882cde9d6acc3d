using System.ServiceProcess;

namespace RalreNex.Agent.WinService
{
	static class Program
	{
		/// <summary>
		/// The main entry point: hands the service to the Service Control Manager.
		/// </summary>
		static void Main()
		{
			ServiceBase.Run(new RalreNexService());
		}
	}
}
