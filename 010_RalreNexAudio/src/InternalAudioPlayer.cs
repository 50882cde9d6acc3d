/*
 * Binds a device found by name and a stored WaveFormat to an InternalAudioPlayerEx. It exposes
 * open or resume, stop, buffer writes and a blocking wait for playback to drain. Initialize must
 * run before Open, because Open uses the inner player without a null check. Done is raised only
 * for completion events that report the end of playback.
 */
using System;
using Alvas.Audio;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class represents wav audio player
    /// </summary>
    internal unsafe class InternalAudioPlayer : MarshalByRefObject
    {
        private InternalAudioPlayerEx m_player = null;

        private WaveFormat m_format;

        /// <summary>
        /// True while Wait runs. During that time Write returns without doing anything, so buffers
        /// written while draining are dropped, not queued.
        /// </summary>
        private bool m_lockPlayer = false;

        public event EventHandler Done;

		/// <summary>
		/// Initializes audio player
		/// </summary>
        public void Initialize(string deviceName, AudioFormatInfo format)
        {
            AudioDeviceInfo device = AudioDeviceInfo.FindPlayerByName(deviceName);
            if (device == null)
            {
                throw new Exception(string.Format("Audio player '{0}' not found", deviceName));
            }

            m_player = new InternalAudioPlayerEx();
            m_player.PlayerID = device.DeviceId;
            // Only the WaveFormat is stored. Open converts it to a handle through
            // AudioFormatInfo.GetFormat each time it opens the device.
            m_format = format.Format;
        }

		/// <summary>
		/// Opens and starts playing audio
		/// </summary>
		public void Open()
		{
            if (!IsOpen)
            {
                m_player.OpenPlayer(AudioFormatInfo.GetFormat(m_format));
                // Removing before adding leaves exactly one subscription, even when Open runs
                // again after a stop.
                m_player.Done -= new EventHandler<DoneEventArgs>(m_player_Done);
                m_player.Done += new EventHandler<DoneEventArgs>(m_player_Done);
            }
            else
            {
                // A device that is already open is resumed rather than opened again.
                m_player.ResumePlay();
            }
		}

		/// <summary>
		/// Stops audio player
		/// </summary>
		public void Close()
		{
			if (m_player != null)
            {
                m_player.StopPlay();
			} 
		}

        void m_player_Done(object sender, DoneEventArgs e)
        {
            if (e.IsEndPlaying)
            {
                if (Done != null)
                {
                    Done(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// Adds data to buffer
		/// </summary>
		/// <param name="data">Audio data buffer</param>
		public void Write(byte[] data)
		{
            if (m_lockPlayer)
            {
                return;
            }

            if (IsOpen)
            {
                // Data written before Open, or after the state leaves Opened, is dropped without
                // an error.
                m_player.AddData(data);
            }
		}

        public void Wait()
        {
            m_lockPlayer = true;
            try
            {
                if (m_player == null)
                {
                    return;
                }
                // Drain check: the byte position is read twice, 5 ms apart, and the loop ends when
                // it has not moved, for example 32,000 followed by 32,000. A pause or stall also
                // ends the wait, and any exception ends it without being reported.
                while (true)
                {
                    long position1 = m_player.GetPosition(TimeFormat.Bytes);
                    System.Threading.Thread.Sleep(5);
                    long position2 = m_player.GetPosition(TimeFormat.Bytes);
                    if (position1 == position2)
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                m_lockPlayer = false;
            }
        }

		/// <summary>
		/// Is audio player open
		/// </summary>
		/// <returns>True - player is open</returns>
		public bool IsOpen
		{
            get
            {
                return (m_player != null) && (m_player.State == DeviceState.Opened);
            }
		}
	}
}
