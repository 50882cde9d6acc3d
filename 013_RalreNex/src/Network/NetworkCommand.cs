/*
 * Represents one framed network message: a fixed header (payload length, request id, command word)
 * plus a payload buffer. Outgoing code builds header bytes with GetPacketHeader. Incoming code
 * builds an instance from a received header, which sizes an empty payload buffer for the body. The
 * top bit of the command word marks an encrypted payload, and Decrypt replaces the buffer with its
 * plain form and clears that mark.
 */
using System;
using System.Text;
using RalreNex.Shared.Common;

namespace RalreNex.Network
{
    public class NetworkCommand
    {
        /// <summary>
        /// The layout is 4 bytes of payload length at offset 0, 2 bytes of request id at offset 4
        /// and 4 bytes of command word at offset 6, so the size is 10.
        /// </summary>
        public const int C_HEADER_SIZE = sizeof(int) + sizeof(ushort) + sizeof(uint);

        private int m_dataLenght;
        private ushort m_requestId;
        private byte[] m_data;
        private int m_clientId;
        private bool m_encrypted;
        private bool m_redirected;
        private string m_dump;

        private CommandEnum m_command = CommandEnum.SyncRequest;

        public NetworkCommand(CommandEnum command, int clientId, ushort requestId, byte[] data)
        {
            m_dataLenght = data.Length;
            m_requestId = requestId;
            m_command = command;
            m_encrypted = false;
            m_data = data;
            m_clientId = clientId;
        }

        public NetworkCommand(byte[] headerBuffer, int clientId)
        {
            m_dataLenght = (int)BinaryConverter.ReadInt32(headerBuffer, 0);
            m_requestId = BinaryConverter.ReadInt16(headerBuffer, 4);
            // Bit 31 is the encryption flag and bits 0 to 30 hold the command, so 0x80000005
            // decodes to command value 5 with encryption set.
            UInt32 CmdEnc = BinaryConverter.ReadInt32(headerBuffer, 6);
            m_command = (CommandEnum)(CmdEnc & 0x7FFFFFFF);
            m_encrypted = !((CmdEnc & 0x80000000) == 0);
            // The buffer is only allocated here and is zero-filled; nothing in this class copies
            // the body into it.
            m_data = new byte[m_dataLenght];
            m_clientId = clientId;
        }

        internal static byte[] GetPacketHeader(byte[] data, ushort requestId, CommandEnum cmd, bool encryptData)
        {
            byte[] headerBuffer = new byte[C_HEADER_SIZE];
            BinaryConverter.WriteInt32(headerBuffer, 0, (uint)data.Length);
            BinaryConverter.WriteInt16(headerBuffer, 4, requestId);
            // Masking clears bit 31 so a command value can never be mistaken for the flag that may
            // be set below.
            uint CmdEnc = (uint)(int)cmd & 0x7FFFFFFF;
            if (encryptData)
                CmdEnc |= 0x80000000;
            BinaryConverter.WriteInt32(headerBuffer, 6, CmdEnc);
            return headerBuffer;
        }

        public int DataLenght { get { return m_dataLenght; } }
        public ushort RequestID { get { return m_requestId; } }
        public CommandEnum Command { get { return m_command; } }
        public byte[] Data { get { return m_data; } }
        public int ClientID { get { return m_clientId; } }
        public bool IsEncryped { get { return m_encrypted; } }

        public void Decrypt(ICrypter crypter)
        {
            // Unencrypted commands keep their buffer; clearing the flag afterwards stops a second
            // call from decrypting again.
            if (!m_encrypted) return;
            m_data = crypter.Decrypt(m_data);
            m_encrypted = false;
        }

        public bool Redirected
        {
            get { return m_redirected; }
            set { m_redirected = value; }
        }

        public string GetDump()
        {
            // The text is built once and cached. Every field it prints is set only in the
            // constructors, so the cached text stays current. Request id 0 is shown as
            // asynchronous.
            if (m_dump == null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("=================================");
                sb.AppendFormat("Client ID: {0}", m_clientId);
                sb.AppendLine();
                sb.AppendFormat("Data Lenght: {0}", m_dataLenght);
                sb.AppendLine();
                sb.AppendFormat("Client Request ID: {0}", m_requestId);
                sb.AppendLine();
                sb.AppendFormat((m_requestId == 0) ? "Async command" : "Sync command");
                sb.AppendLine();
                sb.AppendFormat("Command Name: {0}", m_command);
                sb.AppendLine();
                sb.AppendLine("=================================");
                sb.AppendLine();
                m_dump = sb.ToString();
            }
            return m_dump;
        }
    }
}
