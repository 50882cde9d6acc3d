using System;
using System.Diagnostics;
using System.ComponentModel;
using System.ServiceProcess;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Timers;
using System.IO;

namespace RalreNex.Agent.WinService
{
	/// <summary>
	/// Represents automatic service, that starts the process, which hosts 
	/// the RalreNex service library, and retranslates service commands to 
	/// the hosting process.
	/// </summary>
	public class RalreNexService
		: ServiceBase
	{
		#region Constants

		// User messages ids
		private const uint WM_QUIT = 18;

		// Number of service start attempts while an error occured, after
		// which the interval will be changed
		private const int m_errorAttemptLimit = 1;

		// Interval for the attempt to start service process
		private const int m_startAttemptInterval = 5000; // ms
		
		// Interval for the attempt to tes service process state
		private const int m_testAttemptInterval = 5000; // ms
		
		// Interval for the attempt to start service process after attempt limit reached
		private const int m_errorAttemptInterval = 600000; // ms

		#endregion

		#region Fields

		/// <summary>
		/// Null when no process is tracked. It is cleared on exit, on a failed start and on stop.
		/// </summary>
		private Process	m_serverProcess;
		private Timer	m_timer;
		private int		m_errorAttemptCount;
		private IContainer components;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the RalreNex.Agent.WinService.RalreNexService class.
		/// </summary>
		public RalreNexService()
		{
			InitializeComponent();

			m_timer = new Timer();
			// One-shot ticks: the handler restarts the timer when it is done, so checks never
			// overlap even if a start takes longer than the interval.
			m_timer.AutoReset = false;
			m_timer.Interval = m_startAttemptInterval;
			m_timer.Elapsed +=
				new System.Timers.ElapsedEventHandler(m_timer_Elapsed);
		}

		#endregion

		#region ServiceBase overrides

		/// <summary>
		/// When implemented in a derived class, executes when a Start command is sent to the
		/// service by the Service Control Manager (SCM) or when the operating system starts
		/// (for a service that starts automatically). Specifies actions to take when the service
		/// starts.
		/// </summary>
		protected override void OnStart(string[] args)
		{
			// Resetting here means a restarted service begins with the 5 s delay, not a leftover
			// 10-minute backoff. The first launch comes 5 s after start.
			m_errorAttemptCount = 0;
			m_timer.Interval =
				m_startAttemptInterval;
			m_timer.Start();
		}

		/// <summary>
		/// When implemented in a derived class, executes when a Stop command is sent to the
		/// service by the Service Control Manager (SCM). Specifies actions to take when a service
		/// stops running.
		/// </summary>
		protected override void OnStop()
		{
			m_timer.Stop();

			StopServer();
		}

		#endregion

		#region Private event handlers

		private void m_timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			if (!StartServer())
			{
				// With a limit of 1, the first failure already moves the next attempt to 600000 ms
				// (10 minutes). The count then returns to 0, so every later failure waits 10
				// minutes too.
				m_errorAttemptCount++;
				if (m_errorAttemptCount >= m_errorAttemptLimit)
				{
					m_timer.Interval =
						m_errorAttemptInterval;
					m_errorAttemptCount = 0;
				}
				else
				{
					m_timer.Interval =
						m_startAttemptInterval;
				}
			}
			else
			{
				// A live or freshly started process is checked again every 5 s.
				m_errorAttemptCount = 0;
				m_timer.Interval =
					m_startAttemptInterval;
			}

			// AutoReset is false, so without this call no further checks happen.
			m_timer.Start();
		}

		#endregion

		#region Private methods

		private bool StartServer()
		{
			try
			{
				if (m_serverProcess != null)
				{
					m_serverProcess.Refresh();
					if (m_serverProcess.HasExited)
					{
						// Dropping the dead handle lets the block below relaunch on this same
						// tick.
						m_serverProcess = null;
						WriteEventLog(EventLogEntryType.Error,
							RalreNex.Agent.WinService.Properties.Resources.Error_ServerTerminated);
					}
				}

				if (m_serverProcess == null)
				{
					m_serverProcess = new Process();
					m_serverProcess.StartInfo = new ProcessStartInfo(ServerProcessPath);
					m_serverProcess.Start();
					WriteEventLog(EventLogEntryType.Information,
						RalreNex.Agent.WinService.Properties.Resources.Info_ServerStarted);
				}

				return true;
			}
			catch (Exception ex)
			{
				// Forget the failed process so the next tick tries a fresh launch.
				m_serverProcess = null;
				WriteEventLog(EventLogEntryType.Error,
					RalreNex.Agent.WinService.Properties.Resources.Error_CannotStartProcess
				+ Environment.NewLine + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Kills server process.
		/// </summary>
		private void StopServer()
		{
			try
			{
				if (m_serverProcess != null)
				{
					m_serverProcess.Refresh();
					if (!m_serverProcess.HasExited)
					{
						// First sending WM_QUIT message to the process window
						// to close it grasefull
						PostThreadMessage(m_serverProcess.Threads[0].Id, WM_QUIT, 0, 0);

						// Allow up to 30000 ms for a graceful exit before killing.
						if (!m_serverProcess.WaitForExit(30000))
						{
							// The process may exit just after the wait runs out, so check again
							// before Kill.
							m_serverProcess.Refresh();
							if (!m_serverProcess.HasExited)
							{
								m_serverProcess.Kill();
								WriteEventLog(EventLogEntryType.Warning,
									RalreNex.Agent.WinService.Properties.Resources.Error_ServerKilled);
							}
							else
							{
								WriteEventLog(EventLogEntryType.Information,
									RalreNex.Agent.WinService.Properties.Resources.Info_ServerStopped);
							}
						}
						else
						{
							WriteEventLog(EventLogEntryType.Information,
								RalreNex.Agent.WinService.Properties.Resources.Info_ServerStopped);
						}
					}
				}
			}
			catch
			{
				// Swallow
			}
			finally
			{
				// Always cleared, even if stopping threw, so the next OnStart launches a new
				// process.
				m_serverProcess = null;
			}
		}

		/// <summary>
		/// Required import statement, allows sending user defined messages
		/// to windows with specific thread ID.
		/// </summary>
		[DllImport("User32.dll")]
		static extern bool PostThreadMessage(
			int idThread,
			uint Msg,
			uint wParam,
			uint lParam);

		#endregion

		#region Private properties

		/// <summary>
		/// Gets priocess name of the service hosting process.
		/// </summary>
		private string ServerProcessName
		{
			get				
			{
				return "RalreNex.Agent";
			}
		}

		/// <summary>
		/// Gets path of the service hosting process.
		/// </summary>
		private string ServerProcessPath
		{
			get
			{
				// The agent must sit beside the service executable as RalreNex.Agent.exe.
				return Path.Combine(
					Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
					ServerProcessName + ".exe");
			}
		}

		#endregion

		#region Private methods

		private void WriteEventLog(
			EventLogEntryType severity,
			string message,
			params string[] args)
		{
			try
			{
				// Null args become an empty array. Logging errors are swallowed so they never stop
				// the monitoring.
				EventLog.WriteEntry(string.Format(message, args != null ? args : new string[] { }), severity);
			}
			catch
			{
				//
				// Swallow
				//
			}
		}

		#endregion


		#region Component Designer generated methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Initializes all service properties.
		/// </summary>
		private void InitializeComponent()
		{
			this.ServiceName = "RalreNex.Agent";
		}

		#endregion
	}
}
