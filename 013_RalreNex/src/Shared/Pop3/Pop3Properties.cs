/*
 * Holds the settings for reaching and polling a POP3 mailbox, each a plain get/set pair over a
 * field that starts with a default.
 */
namespace RalreNex.Shared.Pop3
{
    /// <summary>
    /// POP3 connection properties.
    /// </summary>
    public class Pop3Properties
    {
        public string Pop3Server
        {
            get { return m_pop3Server; }
            set { m_pop3Server = value; }
        }

        public int Pop3Port
        {
            get { return m_pop3Port; }
            set { m_pop3Port = value; }
        }

        public Pop3AuthType Pop3LogonType
        {
            get { return m_pop3LogonType; }
            set { m_pop3LogonType = value; }
        }

        public string Pop3Login
        {
            get { return m_pop3Login; }
            set { m_pop3Login = value; }
        }

        public string Pop3Password
        {
            get { return m_pop3Password; }
            set { m_pop3Password = value; }
        }

        /// <summary>
        /// Setting this does not change Pop3Port, so a caller switching to SSL must also set the
        /// port.
        /// </summary>
        public bool UseSSL
        {
            get { return m_useSSL; }
            set { m_useSSL = value; }
        }

        /// <summary>
        /// Seconds between two polls of the mailbox.
        /// </summary>
        public int Pop3CheckTime
        {
            get { return m_pop3CheckTime; }
            set { m_pop3CheckTime = value; }
        }

        #region Data

        /// <summary>
        /// Server, login and password start as empty strings rather than null.
        /// </summary>
        private string m_pop3Server = string.Empty;
        /// <summary>
        /// Port 110 is the POP3 default without SSL.
        /// </summary>
        private int m_pop3Port = 110;
        private Pop3AuthType m_pop3LogonType = Pop3AuthType.Basic;
        private string m_pop3Login = string.Empty;
        private string m_pop3Password = string.Empty;
        private bool m_useSSL = false;
        /// <summary>
        /// The default poll interval is one minute.
        /// </summary>
        private int m_pop3CheckTime = 60;

        #endregion
    }
}
