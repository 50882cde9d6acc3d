/*
 * Holds a radio configuration as zones keyed by number, each zone holding channels keyed by
 * number, and moves it through a compact binary form. RadioModeConfig, RadioZone and RadioChannel
 * each write their own fields, and the reader constructors read them back in the same order. A
 * serialized config therefore nests channel records inside zone records, after a single zone
 * count. Update reuses that binary form to copy another config, and the Equals methods compare the
 * trees by id lookup rather than by position.
 */
namespace RalreNex.Shared.Status
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using RalreNex.Shared.Common;
    using RalreNex.Shared.Properties;

    /// <summary>
    /// Radio configuration: the zones by number, each with its channels by number.
    /// </summary>
    public class RadioModeConfig : ISerializableObject, IEquatable<RadioModeConfig>
    {
        /// <summary>
        /// Keyed by zone id, so Serialize writes zones in ascending id order and a lookup by id
        /// needs no scan.
        /// </summary>
        SortedList<int, RadioZone> m_zones = new SortedList<int, RadioZone>();

        public SortedList<int, RadioZone> Zones
        {
            get { return m_zones; }
        }

        public RadioZone FindZone(int zoneId)
        {
            RadioZone zone;
            // TryGetValue leaves zone null when the id is absent, and FindChannel relies on that.
            m_zones.TryGetValue(zoneId, out zone);
            return zone;
        }

        public RadioChannel FindChannel(int zoneId, int channelId)
        {
            RadioZone zone = FindZone(zoneId);
            return (zone == null) ? null : zone.FindChannel(channelId);
        }

        /// <summary>
        /// Replaces the zones with copies of the source's.
        /// </summary>
        public void Update(RadioModeConfig source)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The source is written out completely before Deserialize clears this object's
                // zones. So the copy shares no zone or channel objects with the source, and it
                // still works when source is this same object.
                source.Serialize(new BinaryWriter(stream));
                stream.Seek(0, SeekOrigin.Begin);
                Deserialize(new BinaryReader(stream));
            }
        }

        public void Serialize(BinaryWriter writer)
        {
            // Counts and ids are written as Int16, so values above 32767 wrap; a zone id of 70000
            // is stored as 4464.
            writer.Write((short)m_zones.Count);
            foreach (RadioZone zone in m_zones.Values)
            {
                zone.Serialize(writer);
            }
        }

        public void Deserialize(BinaryReader reader)
        {
            m_zones.Clear();
            int count = reader.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                RadioZone zone = new RadioZone(reader);
                // Assigning by key rather than calling Add means a repeated id in the stream keeps
                // the last zone read instead of throwing.
                m_zones[zone.Id] = zone;
            }
        }

        public bool Equals(RadioModeConfig other)
        {
            // Equal counts plus every zone found by id in other means both hold the same id set,
            // whatever order they were added in.
            if (m_zones.Count != other.m_zones.Count)
            {
                return false;
            }
            foreach (RadioZone zone in m_zones.Values)
            {
                RadioZone otherZone = other.FindZone(zone.Id);
                if (otherZone == null || !zone.Equals(otherZone))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// A zone; without a configured name it is called "Zone" and its number.
    /// </summary>
    public class RadioZone : IEquatable<RadioZone>
    {
        int m_id;
        string m_name;
        SortedList<int, RadioChannel> m_channels = new SortedList<int, RadioChannel>();

        public RadioZone(int id)
        {
            m_id = id;
            // Id 3, for example, gets the Zone_Name resource text followed by " 3".
            m_name = Resources.Zone_Name + " " + id;
        }

        public RadioZone(BinaryReader reader)
        {
            // Reads an Int16 id, a length-prefixed name, an Int16 channel count and then the
            // channels, which is the order Serialize below writes them.
            m_id = reader.ReadInt16();
            m_name = reader.ReadString();
            int count = reader.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                RadioChannel channel = new RadioChannel(reader);
                m_channels[channel.Id] = channel;
            }
        }

        public int Id { get { return m_id; } }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public SortedList<int, RadioChannel> Channels
        {
            get { return m_channels; }
        }

        public RadioChannel FindChannel(int channelId)
        {
            RadioChannel channel;
            m_channels.TryGetValue(channelId, out channel);
            return channel;
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write((short)m_id);
            writer.Write(m_name);
            writer.Write((short)m_channels.Count);
            foreach (RadioChannel channel in m_channels.Values)
            {
                channel.Serialize(writer);
            }
        }

        public bool Equals(RadioZone other)
        {
            // Names are compared with string ==, so the match is ordinal and case-sensitive.
            if (m_id != other.m_id || m_name != other.m_name || m_channels.Count != other.m_channels.Count)
            {
                return false;
            }
            foreach (RadioChannel channel in m_channels.Values)
            {
                RadioChannel otherChannel = other.FindChannel(channel.Id);
                if (otherChannel == null || !channel.Equals(otherChannel))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// A channel; without a configured name it is called "Channel" and its number.
    /// </summary>
    public class RadioChannel : IEquatable<RadioChannel>
    {
        int m_id;
        string m_name;

        public RadioChannel(int id)
        {
            m_id = id;
            m_name = Resources.Channel_Name + " " + id;
        }

        public RadioChannel(BinaryReader reader)
        {
            // Mirrors Serialize: an Int16 id, then the length-prefixed name.
            m_id = reader.ReadInt16();
            m_name = reader.ReadString();
        }

        public int Id { get { return m_id; } }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write((short)m_id);
            writer.Write(m_name);
        }

        public bool Equals(RadioChannel other)
        {
            return m_id == other.m_id && m_name == other.m_name;
        }
    }
}
