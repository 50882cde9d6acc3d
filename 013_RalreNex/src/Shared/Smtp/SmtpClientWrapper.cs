/*
 * Sends plain emails through an SMTP client configured from SmtpProperties. Each send connects,
 * logs in as the configured logon type requires, sends and disconnects while holding a lock on the
 * client object. UpdateSmtpClient takes the same lock, so settings cannot change in the middle of
 * a send. Sends do nothing until properties have been applied. A static regular-expression check
 * for address format is also provided.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Independentsoft.Email;
using Independentsoft.Email.Mime;
using Independentsoft.Email.Smtp;
using RalreNex.Shared.Common;

namespace RalreNex.Shared.Smtp
{
    public class SmtpClientWrapper
    {
        private SmtpClient m_smtpClient = null;
        private SmtpProperties m_properties = null;
        /// <summary>
        /// Set by UpdateSmtpClient; SendMessage returns silently while it is false.
        /// </summary>
        private bool m_initialized = false;

        #region constructor

        public SmtpClientWrapper()
        {
            m_smtpClient = new SmtpClient();
        }

        public SmtpClientWrapper(SmtpProperties properties)
            : this()
        {
            UpdateSmtpClient(properties);
        }

        #endregion constructor

        #region public methodes

        public void UpdateSmtpClient(SmtpProperties properties)
        {
            // This is the same lock SendMessage holds, so server settings and m_properties change
            // together between sends.
            using (LockManager.Lock(m_smtpClient))
            {
                m_smtpClient.Server = properties.SmtpServer;
                m_smtpClient.Port = properties.SmtpPort;
                m_smtpClient.EnableSsl = properties.UseSSL;
                m_properties = properties;
                m_initialized = true;
            }
        }

        public void SendMessage(List<string> recipients, string subject, string body)
        {
            // With no recipients or no configuration, nothing is sent and no error is raised.
            if (recipients == null || recipients.Count == 0) return;
            if (!m_initialized) return;

            Message m = new Message();
            // Both From and Sender use the configured sender address.
            m.From = m.Sender = new Mailbox(m_properties.Sender);

            foreach (string email in recipients)
                m.To.Add(new Mailbox(email));
            
            m.Subject = subject;
            m.Body = body;

            // The message is built outside the lock; only connect, send and disconnect are
            // serialized.
            using (LockManager.Lock(m_smtpClient))
            {
                try
                {
                    connect(m_smtpClient);
                    m_smtpClient.Send(m);
                }
                finally
                {
                    // The disconnect runs even after a failed login or send; the original
                    // exception still reaches the caller.
                    disconnect(m_smtpClient);
                }
            }
        }

        #endregion public methodes

        #region private methodes

        private void connect(SmtpClient smtpClient)
        {
            smtpClient.Connect();

            // Other logon types connect without logging in.
            switch (m_properties.SmtpLogonType)
            {
                case SmtpAuthType.NTLM:
                    // NTLM uses the process's default network credentials instead of the
                    // configured login.
                    smtpClient.Login(CredentialCache.DefaultNetworkCredentials.UserName, CredentialCache.DefaultNetworkCredentials.Password, AuthenticationType.Ntlm);
                    break;
                case SmtpAuthType.Basic:
                    smtpClient.Login(m_properties.SmtpLogin, m_properties.SmtpPassword);
                    break;
            }
        }

        private void disconnect(SmtpClient smtpClient)
        {
            // Disconnect errors are swallowed so they cannot replace an exception from the send.
            try
            {
                smtpClient.Disconnect();
            }
            catch
            {
            }
        }

        public static bool TestEmailAddress(string address)
        {
            // Null or empty input is rejected before the pattern is built.
            if (string.IsNullOrEmpty(address)) return false;
            // Requires a local part of letters, digits, underscore, hyphen or dot, then "@". After
            // that comes either dot-separated labels or a bracketed three-number prefix, ending in
            // 2–4 letters or 1–3 digits with an optional closing bracket. The address is trimmed
            // before matching.
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
            System.Text.RegularExpressions.Match m = r.Match(address.Trim());
            return m.Success;
        }

        #endregion private methodes
    }
}
