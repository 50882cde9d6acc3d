using System;

namespace RalreNex.Audio
{
    /// <summary>
    /// Class represents data event arguments
    /// </summary>
    [Serializable()]
    public class AudioDataEventArgs : EventArgs
    {
        /// <summary>
        /// The array is held by reference, not copied; later writes to it are visible through Data.
        /// </summary>
        private byte[] m_data;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data">Audio data</param>
        public AudioDataEventArgs(byte[] data)
        {
            m_data = data;
        }

        /// <summary>
        /// Gets data
        /// </summary>
        public byte[] Data
        {
            get
            {
                return m_data;
            }
        }
    }
}
