using System.Configuration;
using System.ComponentModel;
using System.Reflection;

namespace RalreNex.Server.WinService
{
    [RunInstaller(true)]
    public class ProjectInstaller : System.Configuration.Install.Installer
    {
        private IContainer components = null;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller serviceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
            serviceInstaller.DisplayName = string.Format("RalreNex Radio Server v{0}", ReleaseVersion);
        }

        private static string ReleaseVersion
        {
            get
            {
                var ver = Assembly.GetExecutingAssembly().GetName();
                return string.Format("{0}.{1}", ver.Version.Major, ver.Version.Minor);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();

            this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;

            this.serviceProcessInstaller.Username = null;

            this.serviceInstaller.ServiceName = "RalreNex.RadioServer";
            this.serviceInstaller.ServicesDependedOn = new string[] { "RpcSs" };
            this.serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller,
            this.serviceInstaller});
        }
    }
}
