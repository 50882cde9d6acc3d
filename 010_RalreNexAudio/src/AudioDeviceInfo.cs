/*
 * Lists and looks up wave output and input devices through Alvas.Audio's PlayerEx and RecorderEx,
 * pairing each device index with its trimmed name. Index -1, the Windows wave mapper value, heads
 * both lists. The find methods return it for a blank name and otherwise search real devices from
 * index 0. Lookups build new AudioDeviceInfo objects, so results from separate calls are distinct
 * instances.
 */
using System;
using System.Collections.Generic;
using Alvas.Audio;

namespace RalreNex.Audio
{
    public class AudioDeviceInfo
    {
        /// <summary>
        /// Device id used as the first entry of each list and as the default result for a blank
        /// name in the find methods.
        /// </summary>
        private const int C_WAVE_MAPPER = -1;

        private int m_deviceId;
        private string m_name;


        public AudioDeviceInfo(int deviceId, string name)
        {
            m_deviceId = deviceId;
            m_name = name;
        }

        public int DeviceId
        {
            get { return m_deviceId; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }


        /// <summary>
        /// The loop starts at -1, so the list has PlayerCount + 1 entries. For example, two players
        /// give ids -1, 0 and 1. Only non-empty names are trimmed, so a null name stays null.
        /// </summary>
        public static List<AudioDeviceInfo> GetPlayers()
        {
            List<AudioDeviceInfo> ret = new List<AudioDeviceInfo>();
            for (int i = C_WAVE_MAPPER; i < PlayerEx.PlayerCount; i++)
            {
                string name = PlayerEx.GetPlayerName(i);
                if (!string.IsNullOrEmpty(name))
                    name = name.Trim();
                ret.Add(new AudioDeviceInfo(i, name));
            }
            return ret;
        }

        public static List<AudioDeviceInfo> GetRecorders()
        {
            List<AudioDeviceInfo> ret = new List<AudioDeviceInfo>();
            for (int i = C_WAVE_MAPPER; i < RecorderEx.RecorderCount; i++)
            {
                string name = RecorderEx.GetRecorderName(i);
                if (!string.IsNullOrEmpty(name))
                    name = name.Trim();
                ret.Add(new AudioDeviceInfo(i, name));
            }
            return ret;
        }


        /// <summary>
        /// The requested name is trimmed first, so a null, empty or whitespace-only name returns
        /// the wave mapper entry. Matching ignores case under the current culture. The first match
        /// wins, so duplicate names resolve to the lowest index. No match returns null.
        /// </summary>
        public static AudioDeviceInfo FindPlayerByName(string deviceName)
        {
            if (!string.IsNullOrEmpty(deviceName))
                deviceName = deviceName.Trim();
            if (string.IsNullOrEmpty(deviceName))
                return new AudioDeviceInfo(C_WAVE_MAPPER, PlayerEx.GetPlayerName(C_WAVE_MAPPER));
            for (int i = 0; i < PlayerEx.PlayerCount; i++)
            {
                string name = PlayerEx.GetPlayerName(i);
                if (!string.IsNullOrEmpty(name))
                    name = name.Trim();
                if (deviceName.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                    return new AudioDeviceInfo(i, name);
            }
            return null;
        }

        /// <summary>
        /// Same steps as FindPlayerByName, applied to recording devices.
        /// </summary>
        public static AudioDeviceInfo FindRecorderByName(string deviceName)
        {
            if (!string.IsNullOrEmpty(deviceName))
                deviceName = deviceName.Trim();
            if (string.IsNullOrEmpty(deviceName))
                return new AudioDeviceInfo(C_WAVE_MAPPER, RecorderEx.GetRecorderName(C_WAVE_MAPPER));
            for (int i = 0; i < RecorderEx.RecorderCount; i++)
            {
                string name = RecorderEx.GetRecorderName(i);
                if (!string.IsNullOrEmpty(name))
                    name = name.Trim();
                if (deviceName.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                    return new AudioDeviceInfo(i, name);
            }
            return null;
        }
    }
}
