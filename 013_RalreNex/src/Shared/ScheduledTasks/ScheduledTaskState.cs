using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using RalreNex.Shared.Misc;

namespace RalreNex.Shared.ScheduledTasks
{
  /// <summary>
  /// Enum for identifiers of status of a scheduked task
  /// </summary>
  public enum ScheduledTaskState
  {
    /// <summary>
    /// Loaded, but not started or finished
    /// </summary>
    Wait,
    /// <summary>
    /// Started or rescheduled, but not finished
    /// </summary>
    Active,
    /// <summary>
    /// Was done at least 1 time, but already paused by user
    /// </summary>
    Paused,
    /// <summary>
    ///  Disabled, it could be used for example when task finished
    /// </summary>
    Disabled
  }
}
