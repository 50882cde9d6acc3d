using System.Xml.Serialization;

namespace RalreNex.Shared.ScheduledTasks
{
  /// <summary>
  /// Defines the command type.
  /// </summary>
  public enum CommandType : byte
  {
    /// <summary>
    /// None is zero and is the default command for a new value.
    /// </summary>
    None,
    SendTextMessage
  }
}
