/*
 * Logging contract with a settable LoggingLevel and writes for exceptions or severity-tagged
 * messages; severities rise from Debug at 0 to Error at 3.
 */
using System;

namespace RalreNex.Shared.Logger
{
  public interface ILogger
  {
    LogSeverity LoggingLevel { get; set; }

    void WriteLog(Exception ex);

    void WriteLog(LogSeverity severity, string message);
  }

  #region enum
  public enum LogSeverity
  {
    Debug = 0,
    Information = 1,
    Warning = 2,
    Error = 3
  }
  #endregion
}
