/*
 * Carries the details of a failed notification message for an error event: recipients, message
 * direction, error text and message text, all fixed at construction and read-only afterwards.
 */
using System;

namespace RalreNex.Shared.Notifications
{
    public class NotificationManagerErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Arguments are stored as given, so a null passed here replaces the empty-string field
        /// defaults.
        /// </summary>
        public NotificationManagerErrorEventArgs(string recipients, NotificationMessageDirection direction, string errorText, string messageText)
        {
            m_recipients = recipients;
            m_direction = direction;
            m_errorText = errorText;
            m_messageText = messageText;
        }

        public string Recipients
        {
			get { return m_recipients; }
        }

		public NotificationMessageDirection Direction
        {
            get { return m_direction; }
        }

		public string ErrorText
        {
			get { return m_errorText; }
        }

		public string MessageText
		{
			get { return m_messageText; }
		}

		#region Private Members

		private string m_recipients = string.Empty;
		private NotificationMessageDirection m_direction;
		private string m_errorText = string.Empty;
		private string m_messageText = string.Empty;

		#endregion
	}
}
