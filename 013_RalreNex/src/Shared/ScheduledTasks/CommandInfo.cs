using System.IO;

namespace RalreNex.Shared.ScheduledTasks
{
  /// <summary>
  /// The command a scheduled task runs. Its type is stored by the task; the command's own data
  /// follows in Serialize.
  /// </summary>
  public class CommandInfo
  {
    private CommandType m_commandType;

    public CommandInfo(CommandType commandType)
    {
      m_commandType = commandType;
    }

    public CommandType CommandType
    {
      get { return m_commandType; }
    }

    public virtual void Serialize(BinaryWriter writer)
    {
    }

    public virtual void Deserialize(BinaryReader reader)
    {
    }
  }

  public static class CommandFactory
  {
    /// <summary>
    /// Returns null for CommandType.None, which stands for a task without a command.
    /// </summary>
    public static CommandInfo CreateCommand(CommandType commandType)
    {
      if (commandType == CommandType.None)
      {
        return null;
      }
      return new CommandInfo(commandType);
    }
  }
}
