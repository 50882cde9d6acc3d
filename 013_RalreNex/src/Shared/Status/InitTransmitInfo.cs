/*
 * Carries a master Guid with a group number and a device number, and writes them in a fixed binary
 * layout: the Guid's 16 bytes followed by two 32-bit integers, 24 bytes in all. The BinaryReader
 * constructor rebuilds an instance by reading the same fields in the same order, so Serialize and
 * Deserialize must change together.
 */
using System;
using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Status
{
    public class InitTransmitInfo : ISerializableObject
    {
        private Guid m_masterId;
        private int m_groupId;
        private int m_deviceId;

        public InitTransmitInfo(Guid masterId, int groupId, int deviceId)
        {
            m_masterId = masterId;
            m_groupId = groupId;
            m_deviceId = deviceId;
        }
        public InitTransmitInfo(BinaryReader reader)
        {
            Deserialize(reader);
        }

        public Guid MasterId { get { return m_masterId; } }
        public int GroupId { get { return m_groupId; } }
        public int DeviceId { get { return m_deviceId; } }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(m_masterId.ToByteArray());
            writer.Write(m_groupId);
            writer.Write(m_deviceId);
        }

        public void Deserialize(BinaryReader reader)
        {
            // ReadBytes returns fewer than 16 bytes at the end of the stream, and the Guid
            // constructor then throws ArgumentException; ReadInt32 throws EndOfStreamException
            // when data runs short.
            m_masterId = new Guid(reader.ReadBytes(16));
            m_groupId = reader.ReadInt32();
            m_deviceId = reader.ReadInt32();
        }
    }
}
