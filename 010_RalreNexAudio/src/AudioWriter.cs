/*
 * Writes wave data to a caller-supplied stream through an Alvas.Audio.WaveWriter. Write, Flush and
 * Close forward to that writer.
 */
using System.IO;

namespace RalreNex.Audio
{
    public class AudioWriter
    {
        private Alvas.Audio.WaveWriter m_writer;


        public AudioWriter(Stream stream, AudioFormatInfo format)
        {
            // The format bytes are taken once, at construction, so all later writes use this
            // format.
            m_writer = new Alvas.Audio.WaveWriter(stream, format.GetFormatBytes());
        }


        public void Write(byte[] data)
        {
            m_writer.WriteData(data);
        }

        public void Flush()
        {
            m_writer.Flush();
        }

        public void Close()
        {
            m_writer.Close();
        }
    }
}
