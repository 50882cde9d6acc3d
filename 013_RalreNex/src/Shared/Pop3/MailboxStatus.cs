namespace RalreNex.Shared.Pop3
{
    /// <summary>
    /// Status of a mailbox
    /// </summary>
    public class MailboxStatus
    {
        #region Private Fields

        /// <summary>
        /// Setters are internal, so only this assembly fills in a status; callers outside it can
        /// only read the result of a mailbox check.
        /// </summary>
        private int m_messagesCount;
        /// <summary>
        /// Defaults to false, so a status that was never filled in reads as a failure.
        /// </summary>
        private bool m_success;
        /// <summary>
        /// Stays null unless an error is recorded; check Success before relying on MessagesCount.
        /// </summary>
        private string m_errorMessage;

        #endregion

        #region Properties

        /// <summary>
        /// Gets messages count in mailbox
        /// </summary>
        public int MessagesCount
        {
            get { return m_messagesCount; }
            internal set { m_messagesCount = value; }
        }

        /// <summary>
        /// Gets value indicates status has been received successfully
        /// </summary>
        public bool Success
        {
            get { return m_success; }
            internal set { m_success = value; }
        }

        /// <summary>
        /// Gets error message, if error has occured while receiving status
        /// </summary>
        public string ErrorMessage
        {
            get { return m_errorMessage; }
            internal set { m_errorMessage = value; }
        }

        #endregion
    }
}
