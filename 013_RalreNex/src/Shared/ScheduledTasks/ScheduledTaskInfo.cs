/*
 * Describes a scheduled task: id, active flag, name, a ScheduleInfo and an optional command. It
 * can be stored as a binary stream, as database parameters and rows, or as XML. In each form the
 * command is a type code plus the command's own binary data. On reading, CommandFactory creates a
 * command for that code, and the command then reads its data. Clone and Update both copy through
 * an in-memory binary round trip, so the binary Serialize and Deserialize must stay in step for
 * copies to be complete.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Xml;
using RalreNex.Shared.Common;
using RalreNex.Shared.Database;
using RalreNex.Shared.Properties;

namespace RalreNex.Shared.ScheduledTasks
{
    public class ScheduledTaskInfo : BindableObject<ScheduledTaskInfo>
    {
        private int m_id;
        private CommandInfo m_command;
        private bool m_active = true;
        private string m_name = string.Empty;
        private ScheduleInfo m_scheduler = new ScheduleInfo();

        public ScheduledTaskInfo()
        {
            Name = Resources.Default_ScheduledTaskName;
        }

        public ScheduledTaskInfo(DbDataReader reader)
        {
            Deserialize(reader);
        }

        public ScheduledTaskInfo(XmlNode node)
        {
            Deserialize(node);
        }

        public ScheduledTaskInfo(BinaryReader reader)
        {
            Deserialize(reader);
        }

        public override ObjectType ObjectType
        {
            get { return ObjectType.ScheduledTaskInfo; }
        }

        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public bool Active
        {
            get { return m_active; }
            set { m_active = value; }
        }

        public ScheduledTaskState State
        {
            get
            {
                // Checks run in order and the first match wins, so a start date after today gives
                // Wait even for an inactive task. DateTime.MinValue marks a date as unset.
                if (m_scheduler.StartDate != DateTime.MinValue && m_scheduler.StartDate > DateTime.Today)
                    return ScheduledTaskState.Wait;
                // Dates are compared with today's midnight, so a StopDate at any time today does
                // not yet count as Disabled.
                if (m_scheduler.StopDate != DateTime.MinValue && m_scheduler.StopDate < DateTime.Today)
                    return ScheduledTaskState.Disabled;
                if (!m_active)
                    return ScheduledTaskState.Paused;
                return ScheduledTaskState.Active;
            }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public ScheduleInfo Scheduler
        {
            get
            {
                return m_scheduler;
            }
        }

        public CommandInfo Command
        {
            get { return m_command; }
            set { m_command = value; }
        }

        public ScheduledTaskInfo Clone()
        {
            // Writing to memory and reading back yields a task built from new ScheduleInfo and
            // command objects.
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            Serialize(bw);
            bw.Flush();
            ms.Seek(0, SeekOrigin.Begin);
            BinaryReader br = new BinaryReader(ms);
            ScheduledTaskInfo scheduledTaskInfo = new ScheduledTaskInfo(br);
            return scheduledTaskInfo;
        }

        public override void Update(ScheduledTaskInfo obj)
        {
            // BeginUpdate and EndUpdate bracket the copy, and the finally block makes EndUpdate
            // run even when reading the stream throws.
            BeginUpdate();
            try
            {
                MemoryStream ms = new MemoryStream();
                BinaryWriter bw = new BinaryWriter(ms);
                obj.Serialize(bw);
                bw.Flush();
                ms.Seek(0, SeekOrigin.Begin);
                BinaryReader br = new BinaryReader(ms);
                Deserialize(br);
            }
            finally
            {
                EndUpdate();
            }
        }

        public override void Serialize(BinaryWriter writer)
        {
            writer.Write(m_id);
            writer.Write(m_active);
            writer.Write(m_name);
            m_scheduler.Serialize(writer);
            // A zero type byte stands for no command and is followed by no command data.
            if (m_command == null)
            {
                writer.Write((byte)0);
            }
            else
            {
                writer.Write((byte)m_command.CommandType);
                m_command.Serialize(writer);
            }
        }

        public override void Deserialize(BinaryReader reader)
        {
            m_id = reader.ReadInt32();
            m_active = reader.ReadBoolean();
            m_name = reader.ReadString();
            // ScheduleInfo reads its own fields next, so its binary layout sits between the name
            // and the command type byte.
            m_scheduler = new ScheduleInfo(reader);
            CommandType commandType = (CommandType)reader.ReadByte();
            m_command = CommandFactory.CreateCommand(commandType);
            // Command data is read only when the factory returns an object for the stored type.
            if (m_command != null)
                m_command.Deserialize(reader);
        }

        public void Serialize(TrboCommand command)
        {
            command.AddParameter("@id", m_id);
            command.AddParameter("@active", m_active);
            command.AddParameter("@name", m_name);
            m_scheduler.Serialize(command);
            // Mirrors the binary form: type code 0 with an empty command_data blob when there is
            // no command.
            command.AddParameter("@command_type", m_command == null ? 0 : (int)(byte)m_command.CommandType);
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryWriter bw = new BinaryWriter(ms);
                if (m_command != null)
                    m_command.Serialize(bw);
                bw.Flush();
                command.AddParameter("@command_data", ms.ToArray());
            }
        }

        public void Deserialize(DbDataReader reader)
        {
            m_id = Convert.ToInt32(reader["id"]);
            m_active = Convert.ToBoolean(reader["active"]);
            m_name = Convert.ToString(reader["name"]);
            // The schedule's fields come from the same row through ScheduleInfo's own reader
            // constructor.
            m_scheduler = new ScheduleInfo(reader);
            CommandType commandType = (CommandType)Convert.ToByte(reader["command_type"]);
            m_command = CommandFactory.CreateCommand(commandType);
            if (m_command != null)
            {
                // The command_data column holds the command's own binary form, which is replayed
                // through a BinaryReader.
                using (MemoryStream ms = new MemoryStream((byte[])reader["command_data"]))
                {
                    BinaryReader binaryReader = new BinaryReader(ms);
                    m_command.Deserialize(binaryReader);
                }
            }
        }

        /// <summary>
        /// XML uses different element names from the database form and stores the schedule and
        /// command as hex strings of their binary forms.
        /// </summary>
        public void Serialize(XmlElement node)
        {
            XmlDocument doc = node.OwnerDocument;
            XmlHelper.AppendElement(doc, node, "TaskID", m_id);
            XmlHelper.AppendElement(doc, node, "Active", m_active);
            XmlHelper.AppendElement(doc, node, "TaskName", m_name);
            using (MemoryStream schedulerMemoryStream = new MemoryStream())
            {
                BinaryWriter schedulerBinaryWriter = new BinaryWriter(schedulerMemoryStream);
                m_scheduler.Serialize(schedulerBinaryWriter);
                // Close flushes the writer into the stream; MemoryStream.ToArray still works after
                // the stream is closed.
                schedulerBinaryWriter.Close();
                XmlHelper.AppendElement(doc, node, "SchedulerData", BinaryConverter.ArrayToHex(schedulerMemoryStream.ToArray()));
            }
            // The command type is written even without a command, as 0, and is followed by an
            // empty CommandData element.
            XmlHelper.AppendElement(doc, node, "CommandType", m_command == null ? 0 : (int)(byte)m_command.CommandType);
            using (MemoryStream schedulerMemoryCommand = new MemoryStream())
            {
                BinaryWriter schedulerBinaryCommand = new BinaryWriter(schedulerMemoryCommand);
                if (m_command != null)
                    m_command.Serialize(schedulerBinaryCommand);
                schedulerBinaryCommand.Close();
                XmlHelper.AppendElement(doc, node, "CommandData", BinaryConverter.ArrayToHex(schedulerMemoryCommand.ToArray()));
            }
        }

        public void Deserialize(XmlNode node)
        {
            m_id = Convert.ToInt32(XmlHelper.GetElementValue(node, "TaskID"));
            m_active = bool.Parse(XmlHelper.GetElementValue(node, "Active"));
            m_name = XmlHelper.GetElementValue(node, "TaskName");
            byte[] schedulerDataArray = BinaryConverter.HexToArray(XmlHelper.GetElementValue(node, "SchedulerData"));
            using (MemoryStream schedulerMemoryStream = new MemoryStream(schedulerDataArray))
            {
                BinaryReader br = new BinaryReader(schedulerMemoryStream);
                m_scheduler = new ScheduleInfo(br);
            }
            // The type is parsed as an int and narrowed through byte, matching the int written by
            // Serialize.
            CommandType commandType = (CommandType)(byte)int.Parse(XmlHelper.GetElementValue(node, "CommandType"));
            byte[] commandDataArray = BinaryConverter.HexToArray(XmlHelper.GetElementValue(node, "CommandData"));
            m_command = CommandFactory.CreateCommand(commandType);
            if (m_command != null)
            {
                using (MemoryStream taskMemoryStream = new MemoryStream(commandDataArray))
                {
                    BinaryReader br = new BinaryReader(taskMemoryStream);
                    m_command.Deserialize(br);
                }
            }
        }
    }
}
