/*
 * Holds the SMTP sender, server, port, logon type, credentials and SSL flag, and stores them in a
 * versioned binary layout. Serialize always writes version 2. Deserialize accepts older data by
 * reading the SSL flag only when the stored version is 2 or more.
 */
using System;
using System.IO;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Smtp
{
	/// <summary>
	/// SMTP connection properties.
	/// </summary>
	public class SmtpProperties : ISerializableObject
	{
        public SmtpProperties()
        {
        }

        public SmtpProperties(BinaryReader reader)
        {
            Deserialize(reader);
        }

        public string Sender
        {
            get { return m_sender; }
            set { m_sender = value; }
        }

        public string SmtpServer
        {
            get { return m_smtpServer; }
            set { m_smtpServer = value; }
        }

        public int SmtpPort
        {
            get { return m_smtpPort; }
            set { m_smtpPort = value; }
        }

        public SmtpAuthType SmtpLogonType
        {
            get { return m_smtpLogonType; }
            set { m_smtpLogonType = value; }
        }

        public string SmtpLogin
        {
            get { return m_smtpLogin; }
            set { m_smtpLogin = value; }
        }

        public string SmtpPassword
        {
            get { return m_smtpPassword; }
            set { m_smtpPassword = value; }
        }

        public bool UseSSL
        {
            get { return m_useSSL; }
            set { m_useSSL = value; }
        }
        #region Overrides
        
        public void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)C_VERSION); //Version            
            // BinaryWriter.Write throws on a null string, so the string properties must not be set
            // to null before serializing.
            writer.Write(m_sender);
            writer.Write(m_smtpServer);
            writer.Write(m_smtpPort);
            // The logon type is stored as one byte, so SmtpAuthType values must fit in 0 to 255 to
            // read back unchanged.
            writer.Write((byte)m_smtpLogonType);
            writer.Write(m_smtpLogin);
            writer.Write(m_smtpPassword);
            writer.Write(m_useSSL);
        }

        public void Deserialize(BinaryReader reader)
        {
            byte version = reader.ReadByte(); //Version            
            m_sender = reader.ReadString();
            m_smtpServer = reader.ReadString();
            m_smtpPort = reader.ReadInt32();
            m_smtpLogonType = (SmtpAuthType)reader.ReadByte();
            m_smtpLogin = reader.ReadString();
            m_smtpPassword = reader.ReadString();
            // Version 1 data has no SSL flag. m_useSSL then keeps its current value, which is
            // false for a fresh instance.
            if (version >= 2)
            {
                m_useSSL = reader.ReadBoolean();
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// A field appended to the layout needs this raised and a matching version check in
        /// Deserialize, as was done for the SSL flag.
        /// </summary>
        private const byte C_VERSION = 2;

        private bool m_useSSL = false;
        private string m_sender = string.Empty;
        private string m_smtpServer = string.Empty;
        private int m_smtpPort = 25;
        private SmtpAuthType m_smtpLogonType = SmtpAuthType.Anonymous;
        private string m_smtpLogin = string.Empty;
        private string m_smtpPassword = string.Empty;

		#endregion
	}
}
