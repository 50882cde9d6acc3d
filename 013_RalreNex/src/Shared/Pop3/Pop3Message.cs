namespace RalreNex.Shared.Pop3
{
    /// <summary>
    /// Subject and text of one message read from the POP3 mailbox.
    /// </summary>
    public class Pop3Message
    {
        public Pop3Message(string subject, string body)
        {
            m_subject = subject;
            m_body = body;
        }

        public string Subject
        {
            get { return m_subject; }
        }

        public string Body
        {
            get { return m_body; }
        }

        #region Private Fields

        private string m_subject;
        private string m_body;

        #endregion
    }
}
