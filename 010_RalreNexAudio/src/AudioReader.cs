/*
 * Reads wave data from a caller-supplied stream by forwarding each call to an
 * Alvas.Audio.WaveReader created in the constructor.
 */
using System.IO;

namespace RalreNex.Audio
{
    public class AudioReader
    {
        private Alvas.Audio.WaveReader m_reader;


        public AudioReader(Stream stream)
        {
            m_reader = new Alvas.Audio.WaveReader(stream);
        }


        /// <summary>
        /// Skip and read lengths are in seconds and are passed straight to ReadData.
        /// </summary>
        public byte[] Read(int skipSeconds, int readSeconds)
        {
            return m_reader.ReadData(skipSeconds, readSeconds);
        }

        public byte[] Read()
        {
            return m_reader.ReadData();
        }

        public void Close()
        {
            m_reader.Close();
        }

        /// <summary>
        /// Converts a duration to a byte count using the format of the stream being read.
        /// </summary>
        public int MillisecindsToBytes(int milliseconds)
        {
            return m_reader.Milliseconds2Bytes(milliseconds);
        }
    }
}
