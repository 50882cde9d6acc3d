/*
 * Describes one user-activity device list in a policy: caption, description, default flag, image
 * and allowed conditions, with a versioned binary form. Ids come from a static counter shared by
 * all instances. Loading a list raises that counter, so lists created afterwards get ids above
 * every loaded one.
 */
using System;
using System.IO;
using RalreNex.Shared.Common;
using RalreNex.Shared.Images;

namespace RalreNex.Shared.Policies.UserActivity
{
    public class PolicyDevicesListUserActivity : ISerializableObject
    {
        private const byte C_VERSION = 2;

        private static int s_nextListId;

        private int m_id = -1;
        private bool m_default;
        private string m_caption = string.Empty;
        private string m_description = string.Empty;
        private PolicyCondition m_conditions = new PolicyCondition();
        private DeviceImageInfo m_listImage;

        public PolicyDevicesListUserActivity()
        {
            // The pre-increment makes the first id 1; the reader constructor skips this and takes
            // the stored id instead.
            m_id = ++s_nextListId;
            // New lists start with only operator commands allowed.
            m_conditions.AllowRegistration = false;
            m_conditions.AllowOperatorCommand = true;
            m_conditions.AllowTextMessage = false;
            m_conditions.AllowTelemetry = false;
        }

        public PolicyDevicesListUserActivity(BinaryReader reader)
        {
            Deserialize(reader);
        }

        public int ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public bool Default
        {
            get { return m_default; }
            set { m_default = value; }
        }

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value; }
        }

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public PolicyCondition Conditions
        {
            get { return m_conditions; }
        }

        public DeviceImageInfo ListImage
        {
            get { return m_listImage; }
            set { m_listImage = value; }
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(C_VERSION);
            writer.Write(m_id);
            writer.Write(m_default);
            writer.Write(m_caption);
            writer.Write(m_description);
            m_conditions.Serialize(writer);
            writer.Write((Int32)m_listImage);
        }

        public void Deserialize(BinaryReader reader)
        {
            byte version = reader.ReadByte();
            m_id = reader.ReadInt32();
            // For example, a counter at 3 and a loaded id of 7 raise the counter to 7, so the next
            // new list gets 8.
            if (m_id > s_nextListId)
                s_nextListId = m_id;
            m_default = reader.ReadBoolean();
            m_caption = reader.ReadString();
            m_description = reader.ReadString();
            m_conditions = new PolicyCondition(reader);
            // Version 1 streams end before the image, so ListImage keeps its current value, which
            // is zero after the reader constructor.
            if (version > 1)
                m_listImage = (DeviceImageInfo)reader.ReadInt32();
        }
    }
}
