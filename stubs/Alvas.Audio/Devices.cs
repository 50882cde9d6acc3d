// Stand-in for the Alvas.Audio library (not served by any registry): the sound-device side (device lists,
// device states, events, errors and the file Player). There is no sound device here: the lists hold only the
// wave mapper, and Player keeps time with the clock.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Alvas.Audio
{
	public enum DeviceState
	{
		Closed,
		Opened,
	}

	public enum TimeFormat
	{
		Bytes = 4,
	}

	public class DataEventArgs : EventArgs
	{
		private byte[] m_data;

		public DataEventArgs(byte[] data)
		{
			m_data = data;
		}

		public byte[] Data
		{
			get { return m_data; }
		}
	}

	public class DoneEventArgs : EventArgs
	{
		private byte[] m_data;
		private bool m_isEndPlaying;

		public DoneEventArgs(byte[] data, bool isEndPlaying)
		{
			m_data = data;
			m_isEndPlaying = isEndPlaying;
		}

		public bool IsEndPlaying
		{
			get { return m_isEndPlaying; }
		}
	}

	public class WaveOutException : Exception
	{
		public WaveOutException(int error) : base("waveOut error " + error) { }
	}

	public class WaveInException : Exception
	{
		public WaveInException(int error) : base("waveIn error " + error) { }
	}

	/// <summary>Output devices: none here besides the wave mapper (-1).</summary>
	public static class PlayerEx
	{
		public static int PlayerCount
		{
			get { return 0; }
		}

		public static string GetPlayerName(int playerId)
		{
			return DeviceList.GetName(playerId, PlayerCount);
		}
	}

	/// <summary>Input devices: none here besides the wave mapper (-1).</summary>
	public static class RecorderEx
	{
		public static int RecorderCount
		{
			get { return 0; }
		}

		public static string GetRecorderName(int recorderId)
		{
			return DeviceList.GetName(recorderId, RecorderCount);
		}
	}

	internal static class DeviceList
	{
		public static string GetName(int id, int count)
		{
			if (id == -1)
				return "Sound Mapper";
			if (id < 0 || id >= count)
				throw new ArgumentOutOfRangeException("id");
			return null;
		}
	}

	/// <summary>
	/// Plays a WAV file on a device that is not here: the duration comes from the file's header and the
	/// position moves on with the clock. Status is "" before the first Play, then "playing", "paused" or
	/// "stopped" (stopped, or the end reached).
	/// </summary>
	public class Player : Component
	{
		private string m_fileName = string.Empty;
		private string m_status = string.Empty;
		private int m_durationInMS;
		private int m_startPosition;
		private Stopwatch m_clock = new Stopwatch();

		public string FileName
		{
			get { return m_fileName; }
			set { m_fileName = value; }
		}

		public string Status
		{
			get
			{
				if (m_status == "playing" && Position() >= m_durationInMS)
					Stop();
				return m_status;
			}
		}

		public int DurationInMS
		{
			get { return m_durationInMS; }
		}

		public int PositionInMS
		{
			get { return Math.Min(Position(), m_durationInMS); }
		}

		private int Position()
		{
			return m_startPosition + (int)m_clock.ElapsedMilliseconds;
		}

		public void Play()
		{
			using (Stream stream = File.OpenRead(m_fileName))
			{
				WaveReader reader = new WaveReader(stream);
				int bytesPerSecond = reader.Format.nAvgBytesPerSec;
				m_durationInMS = bytesPerSecond > 0 ? (int)(reader.ReadData().LongLength * 1000 / bytesPerSecond) : 0;
			}
			m_startPosition = 0;
			m_clock.Reset();
			m_clock.Start();
			m_status = "playing";
		}

		public void Pause()
		{
			if (m_status != "playing")
				return;
			m_clock.Stop();
			m_status = "paused";
		}

		public void Resume()
		{
			if (m_status != "paused")
				return;
			m_clock.Start();
			m_status = "playing";
		}

		public void Stop()
		{
			m_clock.Stop();
			m_clock.Reset();
			m_startPosition = 0;
			if (m_status != string.Empty)
				m_status = "stopped";
		}

		/// <summary>Moves to positionInMS (kept within the file) and goes on playing or paused from there.</summary>
		public void ChangePosition(int positionInMS)
		{
			if (m_status != "playing" && m_status != "paused")
				return;
			m_startPosition = Math.Max(0, Math.Min(positionInMS, m_durationInMS));
			m_clock.Reset();
			if (m_status == "playing")
				m_clock.Start();
		}
	}
}
