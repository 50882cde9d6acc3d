/*
 * Holds the radio's current state, namely station mode, active mode, active channel and zone ids,
 * channel and zone counts, and the channel/zone configuration. It resolves the active ids against
 * that configuration, substituting bare placeholder objects for entries the configuration lacks.
 * Update, Serialize and Deserialize take locks through LockManager on this instance, and Update
 * also locks the source. Serialize and Deserialize must stay in matching field order and widths.
 * Equals compares every state field and the configuration.
 */
namespace RalreNex.Shared.Status
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using RalreNex.Shared.Common;

    /// <summary>
    /// Radio mode description.
    /// </summary>
    public class RadioModeInfo: ISerializableObject, IEquatable<RadioModeInfo>
    {
        #region Declaration
        StationMode m_stationMode;
        RadioModes m_activeMode;
        /// <summary>
        /// An id of 0 means nothing is selected, and ActiveChannel and ActiveZone return null for
        /// it. Channel and zone ids are numbered from 1 up to the matching count.
        /// </summary>
        int m_activeChannelId = 0;
        int m_channelCount = 0;
        int m_activeZoneId = 0;
        int m_zoneCount = 0;
        RadioModeConfig m_config = new RadioModeConfig();
        #endregion

        #region Public
        /// <summary>
        /// Update based on source description.
        /// </summary>
        /// <param name="source">
        /// Source description.
        /// </param>
        public void Update(RadioModeInfo source)
        {
            // This instance is locked first and then the source, so the copy sees a consistent
            // snapshot of the source and readers of this instance see no half-copied state.
            using (LockManager.Lock(this))
            using (LockManager.Lock(source))
            {
                m_stationMode = source.m_stationMode;
                m_activeMode = source.m_activeMode;
                m_activeChannelId = source.m_activeChannelId;
                m_channelCount = source.m_channelCount;
                m_activeZoneId = source.m_activeZoneId;
                m_zoneCount = source.m_zoneCount;
                // The configuration is copied into the existing object rather than replaced, so
                // references previously obtained from Config keep seeing current data.
                m_config.Update(source.m_config);
            }
        }

        /// <summary>
        /// Station mode(<see cref="StationMode"/>).
        /// </summary>
        public StationMode StationMode
        {
            get { return m_stationMode; }
            set { m_stationMode = value; }
        }

        /// <summary>
        /// Active mode(<see cref="RadioModes"/>)
        /// </summary>
        public RadioModes ActiveMode
        {
            get { return m_activeMode; }
            set { m_activeMode = value; }
        }

        /// <summary>
        /// Active channel number in the zone.
        /// </summary>
        /// <remarks>
        /// Valid value may be:
        /// 0 - None selection.
        /// -1 - Multiple selections.
        /// </remarks>
        public int ActiveChannelId
        {
            get { return m_activeChannelId; }
            set { m_activeChannelId = value; }
        }

        /// <summary>
        /// Channel count in the zone.
        /// </summary>
        public int ChannelCount
        {
            get { return m_channelCount; }
            set { m_channelCount = value; }
        }

        /// <summary>
        /// Active zone number.
        /// </summary>
        public int ActiveZoneId
        {
            get { return m_activeZoneId; }
            set { m_activeZoneId = value; }
        }

        /// <summary>
        /// Zone count.
        /// </summary>
        public int ZoneCount
        {
            get { return m_zoneCount; }
            set { m_zoneCount = value; }
        }

        /// <summary>
        /// Radio configuration -  represents radio channels and zones.
        /// </summary>
        public RadioModeConfig Config
        {
            get { return m_config; }
        }

        /// <summary>
        /// Active channel detailed description.
        /// </summary>
        public RadioChannel ActiveChannel
        {
            get
            {
                // Both a zone and a channel must be selected. A channel id of -1 is not 0, so it
                // passes this check and is looked up like any other id.
                if ((m_activeZoneId == 0) || (m_activeChannelId == 0))
                {
                    return null;
                }
                RadioChannel retVal = m_config.FindChannel(m_activeZoneId, m_activeChannelId);
                if (retVal == null)
                {
                    // A channel the configuration does not know still yields an object carrying
                    // just its id, so callers get a non-null value whenever both ids are set.
                    retVal = new RadioChannel(m_activeChannelId);
                }
                return retVal;
            }
        }

        /// <summary>
        /// Active channel name.
        /// </summary>
        public string ActiveChannelName
        {
            get
            {
                RadioChannel channel = ActiveChannel;
                if (channel == null)
                {
                    // The unknown-channel text covers the case where no zone or no channel is
                    // selected.
                    return Properties.Resources.Channel_Unknown;
                }
                return channel.Name;
            }
        }


        /// <summary>
        /// Active zone detailed description.
        /// </summary>
        public RadioZone ActiveZone
        {
            get
            {
                if (m_activeZoneId == 0)
                {
                    return null;
                }
                RadioZone zone = m_config.FindZone(m_activeZoneId);
                if (zone == null)
                {
                    // As with channels, an unknown zone id yields a placeholder zone carrying only
                    // the id.
                    zone = new RadioZone(m_activeZoneId);
                }
                return zone;
            }
        }

        /// <summary>
        /// Active zone name.
        /// </summary>
        public string ActiveZoneName
        {
            get
            {
                RadioZone zone = ActiveZone;
                if (zone == null)
                {
                    return Properties.Resources.Zone_Unknown;
                }
                return zone.Name;
            }
        }

        /// <summary>
        /// Enumerates the channels from the active zone.
        /// </summary>
        public IEnumerable<RadioChannel> EnumChannels()
        {
            RadioZone zone = ActiveZone;
            if(zone != null)
            {
                // Yields exactly ChannelCount entries, numbered 1 through ChannelCount. For
                // example, with a count of 3 and only channel 2 configured, the output is
                // placeholder 1, configured 2 and placeholder 3. Nothing is yielded when no zone
                // is active.
                for (int i = 1; i <= m_channelCount; i++)
                {
                    RadioChannel channel = zone.FindChannel(i);
                    if (channel != null)
                    {
                        yield return channel;
                    }
                    else
                    {
                        yield return new RadioChannel(i);
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates the zones.
        /// </summary>
        public IEnumerable<RadioZone> EnumZones()
        {
            // Yields ZoneCount entries numbered from 1, substituting a placeholder for any zone
            // missing from the configuration.
            for (int i = 1; i <= m_zoneCount; i++)
            {
                RadioZone zone = m_config.FindZone(i);
                if (zone != null)
                {
                    yield return zone;
                }
                else
                {
                    yield return new RadioZone(i);
                }
            }
        }

        /// <summary>
        /// Serializes the description to the <see cref="BinaryWriter"/>.
        /// </summary>
        /// <param name="writer">
        /// Writer to store description.
        /// </param>
        public void Serialize(System.IO.BinaryWriter writer)
        {
            using (LockManager.Lock(this))
            {
                // The modes are written as single bytes and the ids and counts as Int16, so only
                // values within -32768..32767 survive a round trip. -1 for multiple selections
                // fits this range.
                writer.Write((byte)m_stationMode);
                writer.Write((byte)m_activeMode);
                writer.Write((short)m_activeChannelId);
                writer.Write((short)m_channelCount);
                writer.Write((short)m_activeZoneId);
                writer.Write((short)m_zoneCount);
                m_config.Serialize(writer);
            }
        }

        /// <summary>
        /// Deserializes the description from the <see cref="BinaryReader"/>.
        /// </summary>
        /// <param name="reader">
        /// Reader used to load description.
        /// </param>
        public void Deserialize(System.IO.BinaryReader reader)
        {
            using (LockManager.Lock(this))
            {
                // The read order and widths must mirror Serialize exactly. Otherwise every later
                // field, including the configuration, is read from the wrong offset.
                m_stationMode = (StationMode)reader.ReadByte();
                m_activeMode = (RadioModes)reader.ReadByte();
                m_activeChannelId = reader.ReadInt16();
                m_channelCount = reader.ReadInt16();
                m_activeZoneId = reader.ReadInt16();
                m_zoneCount = reader.ReadInt16();
                m_config.Deserialize(reader);
            }
        }

        /// <summary>
        /// Equality comparison.
        /// </summary>
        /// <param name="other">
        /// Object to compare with.
        /// </param>
        /// <returns>
        /// True if objects are equal.
        /// </returns>
        public bool Equals(RadioModeInfo other)
        {
            // Fields are compared one by one and the first difference returns false. The
            // configuration is compared last, through its own Equals.
            if (m_stationMode != other.m_stationMode)
            {
                return false;
            }
            if (m_activeMode != other.m_activeMode)
            {
                return false;
            }
            if (m_activeChannelId != other.m_activeChannelId)
            {
                return false;
            }
            if (m_activeZoneId != other.m_activeZoneId)
            {
                return false;
            }
            if (m_channelCount != other.m_channelCount)
            {
                return false;
            }
            if (m_zoneCount != other.m_zoneCount)
            {
                return false;
            }
            if (!m_config.Equals(other.m_config))
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
