using System;
using System.IO;
using Alvas.Audio;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class represents the data with the format audio
    /// </summary>
	public class AudioDataInfo
	{
        private AudioFormatInfo m_format;
        private MemoryStream m_data;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">Wav file path</param>
        public AudioDataInfo(string fileName)
            : this (fileName, -1)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fileName">Wav file path</param>
        /// <param name="seconds">Length of read data in seconds; the negative value - read all data</param>
        public AudioDataInfo(string fileName, int seconds)
		{
            m_data = new MemoryStream();

            LoadFile(fileName, seconds);
            FormatData();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="format">Audio format</param>
        public AudioDataInfo(AudioFormatInfo format)
        {
            m_data = new MemoryStream();

            m_format = format;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reader">System object Binary reader</param>
        public AudioDataInfo(BinaryReader reader)
        {
            Deserialize(reader);
        }

        /// <summary>
        /// Audio format
        /// </summary>
        public AudioFormatInfo Format
        {
            get
            {
                return m_format;
            }
        }

        /// <summary>
        /// Audio format data
        /// </summary>
        public MemoryStream Data
        {
            get
            {
                return m_data;
            }
        }

        /// <summary>
        /// Loads data from the stream
        /// </summary>
        /// <param name="fileName">Wav file path</param>
        public void LoadFile(string fileName)
        {
            LoadFile(fileName, -1);
        }

        /// <summary>
        /// Loads data from the stream
        /// </summary>
        /// <param name="fileName">Wav file path</param>
        /// <param name="seconds">Length of read data in seconds; the negative value - read all data</param>
        public void LoadFile(string fileName, int seconds)
        {
            // The file stream is closed in finally, even if reading the format or data fails.
            Stream stream = File.OpenRead(fileName);
            try
            {
                WaveReader wr = new WaveReader(stream);
                IntPtr format = wr.ReadFormat();
                m_format = new AudioFormatInfo(AudioCompressionManager.GetWaveFormat(format));

                byte[] data;
                // Zero and negative seconds both read all data.
                if (seconds <= 0)
                {
                    data = wr.ReadData();
                }
                else
                {
                    data = wr.ReadData(0, seconds);
                }

                // Existing content is discarded before new data is written.
                m_data.SetLength(0);
                m_data.Write(data, 0, data.Length);

                wr.Close();
            }
            finally
            {
                stream.Close();
            }
        }

        /// <summary>
        /// Rewrites the data in simple format
        /// </summary>
        public void FormatData()
        {
            // The raw samples are wrapped with a wave header for the current format, so Data then
            // holds a complete wave image.
            MemoryStream resultStream = new MemoryStream();
            WaveWriter ww = new WaveWriter(resultStream, m_format.GetFormatBytes());
            ww.WriteData(m_data.ToArray());
            ww.Close();

            // The new stream starts at position 0, ready for reading.
            m_data = new MemoryStream(resultStream.ToArray());
        }

        /// <summary>
        /// Serializes state
        /// </summary>
        /// <param name="writer">Binary writer</param>
        public void Serialize(BinaryWriter writer)
        {
            m_format.Serialize(writer);

            // A 4-byte length prefix lets Deserialize read exactly this many bytes; data above 2
            // GB would overflow the cast.
            writer.Write((int)m_data.Length);
            writer.Write(m_data.ToArray());
        }

        /// <summary>
        /// Deserializes state
        /// </summary>
        /// <param name="reader">Binary reader</param>
        public void Deserialize(BinaryReader reader)
        {
            m_format = new AudioFormatInfo();
            m_format.Deserialize(reader);

            // ReadBytes may return fewer bytes when the stream is short; no exception is thrown.
            int length = reader.ReadInt32();
            m_data = new MemoryStream(reader.ReadBytes(length));
        }
    }
}
