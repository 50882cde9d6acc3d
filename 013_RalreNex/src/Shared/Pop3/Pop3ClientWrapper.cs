/*
 * Wraps a single Independentsoft POP3 client that polls a mailbox and turns each message into a
 * subject and body pair. UpdatePop3Client must run first, either directly or through the
 * properties constructor: it copies server, port and SSL onto the client and sets the initialized
 * flag that TestConnection and GetMessages check before doing anything. Both of those methods
 * connect and log in through connect while holding a lock on the one client instance, and
 * disconnect in a finally block. GetMessages also shares m_lastCheckTime with UpdatePop3Client to
 * limit polling to once per configured interval.
 */
namespace RalreNex.Shared.Pop3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Net.Sockets;
    using Independentsoft.Email.Pop3;
    using Independentsoft.Email.Mime;
    using System.Net;

    /// <summary>
    /// POP3 client.
    /// </summary>
    public class Pop3ClientWrapper
    {
        #region Declaration
        /// <summary>
        /// 
        /// POP3 client properties
        /// </summary>
        Pop3Properties m_properties;

        /// <summary>
        /// 
        /// POP3 client
        /// </summary>
        Pop3Client m_pop3Client;

        /// <summary>
        /// 
        /// POP3 client was initialized flag.
        /// </summary>
        bool m_initialized = false;

        /// <summary>
        /// 
        /// time from last pop checking
        /// </summary>
        DateTime m_lastCheckTime = DateTime.MinValue;
        #endregion

        #region Constructor
        /// <summary>
        /// The client is created once here and never replaced, so it can also serve as the lock
        /// object for every method that touches it.
        /// </summary>
        public Pop3ClientWrapper()
        {
            m_pop3Client = new Pop3Client();
        }

        /// <summary>
        /// Chaining to this() ensures the client exists before UpdatePop3Client locks on it and
        /// sets its connection settings.
        /// </summary>
        public Pop3ClientWrapper(Pop3Properties properties)
            : this()
        {
            UpdatePop3Client(properties);
        }
        #endregion

        #region Public
        /// <summary>
        /// 
        /// Updates client
        /// </summary>
        /// <param name="properties">POP3 client properties</param>
        public void UpdatePop3Client(Pop3Properties properties)
        {
            // Resetting m_lastCheckTime to MinValue means the next GetMessages call polls at once,
            // rather than waiting out an interval measured against the old server.
            lock (m_pop3Client)
            {
                m_lastCheckTime = DateTime.MinValue;

                m_pop3Client.Server = properties.Pop3Server;
                m_pop3Client.Port = properties.Pop3Port;
                m_pop3Client.EnableSsl = properties.UseSSL;

                m_properties = properties;
                m_initialized = true;
            }
        }

        /// <summary>
        /// 
        /// Tests connection with server
        /// </summary>
        /// <returns>mailbox status on success</returns>
        public MailboxStatus TestConnection()
        {
            // A wrapper that was never given properties returns a failed status without touching
            // the network.
            MailboxStatus status = new MailboxStatus();
            if (!m_initialized)
            {
                status.Success = false;
                return status;
            }
            lock (m_pop3Client)
            {
                try
                {
                    connect(m_pop3Client);
                    MailboxInfo info = m_pop3Client.GetMailboxInfo();
                    MessageInfo[] messages = m_pop3Client.List();
                    // If both the mailbox info and the list come back, the count is the larger of
                    // the two. For example, a mailbox count of 3 and a list of 5 entries gives 5.
                    if (info != null || messages != null)
                    {
                        if (info != null)
                        {
                            status.MessagesCount = info.Count;
                        }
                        if (messages != null && status.MessagesCount < messages.Length)
                        {
                            status.MessagesCount = messages.Length;
                        }
                        status.Success = true;
                    }
                }
                catch (Exception exception)
                {
                    // Any connection, login or command error becomes a failed status carrying the
                    // exception text instead of being thrown to the caller.
                    status.ErrorMessage = exception.Message;
                    status.Success = false;
                }
                finally
                {
                    // Disconnecting in finally closes the session on success and on failure alike.
                    disconnect(m_pop3Client);
                }
            }
            return status;
        }

        #region messages
        /// <summary>
        /// Get pop3 messages from the inbox.
        /// </summary>
        /// <returns>Collection of the pop3 messages.</returns>
        public List<Pop3Message> GetMessages()
        {
            List<Pop3Message> friendlyNotifies = new List<Pop3Message>();

            if (!m_initialized)
            {
                return friendlyNotifies;
            }
            // Polling is throttled by the configured check interval in seconds. With an interval
            // of 60 and a last check at 10:00:00, a call at 10:00:30 returns an empty list without
            // connecting.
            if (m_lastCheckTime + new TimeSpan(0, 0, m_properties.Pop3CheckTime) > DateTime.Now)
            {
                return friendlyNotifies;
            }
            lock (m_pop3Client)
            {
                try
                {
                    connect(m_pop3Client);
                    MessageInfo[] infos = m_pop3Client.List();
                    // Each message is handled in its own try block, so a message that fails is
                    // skipped and the loop goes on to the next one.
                    for (int i = 0; i < infos.Length; i++)
                    {
                        try
                        {
                            Message message = m_pop3Client.GetMessage(infos[i].Index);
                            // Preference order for the body: the message body itself, then the
                            // first body part whose body is non-empty, then the empty-message
                            // resource text.
                            if (!string.IsNullOrEmpty(message.Body))
                            {
                                friendlyNotifies.Add(new Pop3Message(message.Subject, message.Body));
                            }
                            else if (message.BodyParts.Count > 0)
                            {
                                StringBuilder bodyBuilder = new StringBuilder();
                                foreach (BodyPart bp in message.BodyParts)
                                {
                                    if (string.IsNullOrEmpty(bp.Body) == false)
                                    {
                                        // Line breaks inside the part are flattened to spaces so
                                        // the body reads as one line, and the loop stops after the
                                        // first usable part.
                                        string body = bp.Body.Replace(Environment.NewLine, " ").Trim();
                                        bodyBuilder.AppendLine(body);
                                        break;
                                    }
                                }

                                if (string.IsNullOrEmpty(bodyBuilder.ToString()) == true)
                                {
                                    friendlyNotifies.Add(new Pop3Message(message.Subject, Properties.Resources.Error_Pop3MessageEmpty));
                                }
                                else
                                {
                                    friendlyNotifies.Add(new Pop3Message(message.Subject, bodyBuilder.ToString()));
                                }
                            }
                            else
                            {
                                friendlyNotifies.Add(new Pop3Message(message.Subject, Properties.Resources.Error_Pop3MessageEmpty));
                            }
                            // The delete comes only after the message has been added to the
                            // result, so a failure at any earlier step leaves that message on the
                            // server for a later poll.
                            m_pop3Client.Delete(infos[i].Index);
                        }
                        catch { }//continue if we can't process message
                    }
                    // The timestamp advances only when listing succeeded. If List throws, the
                    // exception propagates and the next call polls again without waiting.
                    m_lastCheckTime = DateTime.Now;
                }
                finally
                {
                    disconnect(m_pop3Client);
                }
            }
            return friendlyNotifies;
        }
        #endregion

        #endregion

        #region Private
        /// <summary>
        /// 
        /// Connect.
        /// </summary>
        /// <param name="pop3Client">POP3 client properties</param>
        private void connect(Pop3Client pop3Client)
        {
            // For Basic logon the stored login and password are used. For NTLM the current
            // process's default network credentials are used. Any other logon type connects
            // without logging in.
            pop3Client.Connect();
            switch (m_properties.Pop3LogonType)
            {
                case Pop3AuthType.Basic:
                {
                    pop3Client.Login(m_properties.Pop3Login, m_properties.Pop3Password);
                    break;
                }
                case Pop3AuthType.NTLM:
                {
                    pop3Client.Login(CredentialCache.DefaultNetworkCredentials.UserName, CredentialCache.DefaultNetworkCredentials.Password, Independentsoft.Email.AuthenticationType.Ntlm);
                    break;
                }
            }
        }

        /// <summary>
        /// 
        /// Disconnect.
        /// </summary>
        /// <param name="pop3Client">POP3 client properties</param>
        private void disconnect(Pop3Client pop3Client)
        {
            // Disconnect errors are swallowed so that cleanup in a finally block cannot replace
            // the result or the original exception.
            try
            {
                pop3Client.Disconnect();
            }
            catch { }
        }
        #endregion
    }
}
