/*
 * Logger that shows each accepted entry in a modal MessageBox titled with the application name, so
 * the calling thread waits until the user clicks OK. Entries whose LogSeverity compares below
 * LoggingLevel are dropped, and any exception while showing is swallowed.
 */
using System;
using System.Windows.Forms;

namespace RalreNex.Shared.Logger
{
    public class LoggerDisplay : ILogger
    {
        private string m_appName = null;
        /// <summary>
        /// Default threshold: only severities whose enum value is at least Error pass the check in
        /// WriteLog.
        /// </summary>
        private LogSeverity m_loggingLevel = LogSeverity.Error;

        public LoggerDisplay(string appName)
        {
            m_appName = appName;
        }

        #region ILogger Members

        public string AppName
        {
            get
            {
                return m_appName;
            }
            set
            {
                m_appName = value;
            }
        }

        public LogSeverity LoggingLevel
        {
            get
            {
                return m_loggingLevel;
            }
            set
            {
                m_loggingLevel = value;
            }
        }


        /// <summary>
        /// Logs only the exception's Message at Error severity. A null ex throws inside the try and
        /// is swallowed, so nothing is shown.
        /// </summary>
        public void WriteLog(Exception ex)
        {
            try
            {
                WriteLog(LogSeverity.Error, ex.Message);
            }
            catch { }
        }


        public void WriteLog(LogSeverity severity, string message)
        {
            try
            {
                if (severity < m_loggingLevel)
                {
                    return;
                }
                // Debug shares the Information icon; a severity that passes the filter but is not
                // listed here shows nothing.
                switch (severity)
                {
                    case LogSeverity.Information:
                    case LogSeverity.Debug:
                        MessageBox.Show(null, message, m_appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    case LogSeverity.Warning:
                        MessageBox.Show(null, message, m_appName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    case LogSeverity.Error:
                        MessageBox.Show(null, message, m_appName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            catch { }
        }
        #endregion

    }
}
