using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.ServiceProcess;

namespace RalreNex.Agent.WinService
{
	/// <summary>
	/// Represents the Service Control Manager (SCM) utility that installs 
	/// and uninstalls RalreNex Service executables.
	/// </summary>
	[RunInstaller(true)]
	public class ProjectInstaller : Installer
	{
		#region Fields

		private IContainer components;

		private 
			ServiceProcessInstaller 
				serviceProcessInstaller;
		
		private 
			ServiceInstaller 
				serviceInstaller;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the RalreNex.Agent.WinService.ProjectInstaller class.
		/// </summary>
		public ProjectInstaller()
		{
			InitializeComponent();

			serviceInstaller.DisplayName =
				String.Format("RalreNex Agent v{0}", ReleaseVersion);
		}

		#endregion

		#region Private methods

		private static string ReleaseVersion
		{
			get
			{
				AssemblyName
					assemblyName =
						Assembly.GetExecutingAssembly().GetName();

				return
					String.Format("{0}.{1}",
						assemblyName.Version.Major,
						assemblyName.Version.Minor);
			}
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// Releases the unmanaged resources used by the RalreNex.Agent.WinService.ProjectInstaller and optionally releases the
		/// managed resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated methods

		/// <summary>
		/// ServiceName must equal the ServiceBase.ServiceName set in RalreNexService. The service
		/// runs as LocalSystem, so no credentials are given. The SCM starts RpcSs and Audiosrv
		/// before this service.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller =
				new ServiceProcessInstaller();
			this.serviceInstaller =
				new ServiceInstaller();

			//
			// serviceProcessInstaller
			//
			this.serviceProcessInstaller.Account =
				ServiceAccount.LocalSystem;
			this.serviceProcessInstaller.Password =
				null;
			this.serviceProcessInstaller.Username =
				null;
			//
			// serviceInstaller
			//
			this.serviceInstaller.ServiceName =
				"RalreNex.Agent";
			this.serviceInstaller.ServicesDependedOn =
				new string[] { "RpcSs", "Audiosrv" };
			this.serviceInstaller.StartType =
				ServiceStartMode.Automatic;
			//
			// ProjectInstaller
			//
			this.Installers.AddRange(new Installer[] {
				this.serviceProcessInstaller,
				this.serviceInstaller});
		}

		#endregion
	}
}
