using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace RalreNex.Network
{
    /// <summary>
    /// Network packet bound to a client's stream, address and port.
    /// </summary>
    public class NetworkPacket
    {
        #region Static Fields
        /// <summary>
        /// Shared by all instances and incremented without locking, so packets created on several
        /// threads at once may get the same ID.
        /// </summary>
        static private Int32 m_uniqueClientID = 1;  // Client IDs start at 1 for the first client. Don't use an ID of 0.

        /// <summary>
        /// Windows Sockets error code for a non-blocking operation that could not complete at once.
        /// </summary>
        static public Int32 WSAEWOULDBLOCK = 10035;
        /// <summary>
        /// A single shared array is returned for every Ping, so writing into it changes it for all
        /// users.
        /// </summary>
        static private byte[] m_ping = new byte[] { (byte) 0x1 };
        #endregion

        #region Fields
        private NetworkStream   m_networkStream = null;
        private IPAddress       m_address       = IPAddress.None;
        private byte[]          m_headerBuffer  = null;

        // Unique Client ID assigned in creation order -- first packet is 1, second is 2, and etc.
        private Int32           m_clientId      = 0;
        private Int32           m_port          = 0;
        #endregion

        #region Constructors
        public NetworkPacket (NetworkStream stream, IPAddress address, Int32 port)
        {
            // Post-increment: the first packet takes 1 and leaves the counter at 2.
            m_clientId = m_uniqueClientID++;

            m_networkStream = stream;
            m_address = address;
            m_port = port;
            // Fixed ten-byte buffer, allocated per packet and reused through HeaderBuffer.
            m_headerBuffer = new byte[10];
        }
        #endregion

        #region Properties
        internal NetworkStream Stream
        {
            get { return m_networkStream; }
        }

        internal byte[] HeaderBuffer
        {
            get { return m_headerBuffer; }
        }

        public Int32 ClientID
        {
            get { return m_clientId; }
            // Internal setter can override the creation-order ID, so uniqueness is not enforced
            // here.
            internal set { m_clientId = value; }
        }

        public IPAddress Address
        {
            get { return m_address; }
        }

        public Int32 Port
        {
            get { return m_port; }
        }

        static public byte[] Ping
        {
            get { return m_ping; }
        }
        #endregion
    }
}
