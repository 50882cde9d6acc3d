/*
 * Keeps an external server executable running under a Windows service. OnStart arms a one-shot
 * timer, and each tick calls StartServer, which relaunches the process if it is missing or has
 * exited, then re-arms the timer. The service therefore polls every 5 seconds, or waits 10 minutes
 * after a failed launch. OnStop halts the timer, then StopServer asks the process to quit and
 * kills it if it does not exit in time. The process handle in m_serverProcess is shared by both
 * paths, and outcomes are written to the event log.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Diagnostics;

using RalreNex.Server.WinService.Properties;

namespace RalreNex.Server.WinService
{
    public class RalreNexService : ServiceBase
    {
        /// <summary>
        /// With a limit of 1, a single failed launch is enough to switch to the long retry
        /// interval.
        /// </summary>
        private const int m_errorAttemptLimit = 1;
        private const int m_startAttemptInterval = 5 * 1000; // 5 sec.
        private const int m_testAttemptInterval = 5 * 1000; // 5 sec.
        /// <summary>
        /// Retry delay after a failed launch, so an executable that cannot start is not relaunched
        /// every few seconds.
        /// </summary>
        private const int m_errorAttemptInterval = 10 * 60 * 1000; // 10 min.

        /// <summary>
        /// Windows message that ends a thread's message loop, sent to the server to request a
        /// graceful exit.
        /// </summary>
        private const uint WM_QUIT = 0X12;

        private IContainer components = null;

        private Process m_serverProcess = null;
        private System.Timers.Timer m_timer = null;
        
        private int m_errorAttemptCount = 0;
        
        [DllImport("user32.dll")]
        private static extern bool PostThreadMessage(
        int idThread, 
        uint Msg, 
        uint wParam, 
        uint lParam
        );


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Matches the service name the project installer registers, which the service control
        /// manager uses to bind this class to the installed service.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "RalreNex.RadioServer";
        }

        #region Constructors
        public RalreNexService()
        {
            InitializeComponent();
            m_timer = new System.Timers.Timer();
            // One-shot timer: each tick re-arms it, so a slow launch never overlaps the next tick
            // and the interval can change between ticks.
            m_timer.AutoReset = false;
            m_timer.Interval = m_startAttemptInterval;
            m_timer.Elapsed += m_timer_Elapsed;
        }
        #endregion

        #region Private methods
        protected override void OnStart(string[] args)
        {
            // Resets retry state, since OnStart may follow an earlier stop; the first launch
            // happens 5 seconds after start rather than inside OnStart.
            m_errorAttemptCount = 0;
            m_timer.Interval = m_startAttemptInterval;
            m_timer.Start();
        }

        protected override void OnStop()
        {
            // The timer is stopped first so the watchdog does not schedule another launch while
            // the server is being shut down.
            m_timer.Stop();
            StopServer();
        }

        private void m_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (StartServer() == false)
            {
                m_errorAttemptCount++;

                // Example: a first failure raises the count from 0 to 1, and 1 >= 1, so the next
                // try comes in 10 minutes and the count starts over.
                if (m_errorAttemptCount >= m_errorAttemptLimit)
                {
                    m_timer.Interval = m_errorAttemptInterval;
                    m_errorAttemptCount = 0;
                }
                else
                {
                    m_timer.Interval = m_startAttemptInterval;
                }
            }
            else
            {
                m_errorAttemptCount = 0;
                m_timer.Interval = m_startAttemptInterval;
            }
            m_timer.Start();
        }

        private bool StartServer()
        {
            try
            {
                // Refresh updates cached process state so HasExited reflects the current process;
                // an exited server is logged as terminated and relaunched below in the same call.
                if (m_serverProcess != null)
                {
                    m_serverProcess.Refresh();
                    if (m_serverProcess.HasExited == true)
                    {
                        m_serverProcess = null;
                        WriteEventLog(EventLogEntryType.Error, Resources.Error_ServerTerminated);
                    }
                }

                if (m_serverProcess == null)
                {
                    m_serverProcess = new Process();
                    m_serverProcess.StartInfo = new ProcessStartInfo(ServerProcessPath);
                    m_serverProcess.Start();
                    WriteEventLog(EventLogEntryType.Information, Resources.Info_ServerStarted);
                }

                // Also true when the server was already running and nothing was launched.
                return true;
            }
            catch (Exception e)
            {
                // Cleared so the next tick tries a fresh launch instead of inspecting a
                // half-started process.
                m_serverProcess = null;
                WriteEventLog(EventLogEntryType.Error, Resources.Error_CannotStartProcess + Environment.NewLine + e.Message);
            }
            return false;
        }

        private void StopServer()
        {
            try
            {
                if (m_serverProcess != null)
                {
                    m_serverProcess.Refresh();
                    if (m_serverProcess.HasExited == false)
                    {
                        // Posts WM_QUIT to the first thread listed for the process, then waits up
                        // to 30 seconds before killing it.
                        PostThreadMessage(m_serverProcess.Threads[0].Id, WM_QUIT, 0, 0);
                        if (m_serverProcess.WaitForExit(30000) == false)
                        {
                            // Checked again because the process may exit between the timeout and
                            // the Kill call.
                            m_serverProcess.Refresh();
                            if (m_serverProcess.HasExited == false)
                            {
                                m_serverProcess.Kill();
                                WriteEventLog(EventLogEntryType.Warning, Resources.Error_ServerKilled);
                            }
                            else
                            {
                                WriteEventLog(EventLogEntryType.Information, Resources.Info_ServerStopped);
                            }
                        }
                        else
                        {
                            WriteEventLog(EventLogEntryType.Information, Resources.Info_ServerStopped);
                        }
                    }
                }
            }
            catch { }
            // Cleared even when stopping failed, so a later OnStart launches a new process.
            m_serverProcess = null;
        }
        #endregion
        
        #region Private properties
        private String ServerProcessName
        {
            get
            {
                return "RalreNex.RadioServer";
            }
        }

        private String ServerProcessPath
        {
            get
            {
                // The server executable is RalreNex.RadioServer.exe in the folder of the service's
                // entry assembly.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), this.ServerProcessName + ".exe");
            }
        }
        #endregion

        #region Help functions
        private void WriteEventLog(EventLogEntryType severity, string message, params string[] args)
        {
            try
            {
                // Message texts come from resources and may hold format placeholders; logging
                // errors are ignored so they cannot break the watchdog or shutdown.
                EventLog.WriteEntry(string.Format(message, args ?? new string[0]), severity);
            }
            catch
            {
            }
        }
        #endregion
    }
}
