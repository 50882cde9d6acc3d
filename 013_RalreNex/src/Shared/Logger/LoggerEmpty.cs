/*
 * A no-op ILogger: it discards every log call, always reports Warning as its level and ignores
 * attempts to set the level.
 */
using System;

namespace RalreNex.Shared.Logger
{
    public class LoggerEmpty : ILogger
    {
        public LogSeverity LoggingLevel
        {
            get { return LogSeverity.Warning; }
            set { }
        }

        public void WriteLog(Exception ex)
        {

        }

        public void WriteLog(LogSeverity severity, string message)
        {

        }
    }
}
