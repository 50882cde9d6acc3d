/*
 * Carries one Pop3Message as the payload of a notification manager receive event; any holder can
 * read or replace the message after construction.
 */
using RalreNex.Shared.Pop3;

namespace RalreNex.Shared.Notifications
{
    public class NotificationManagerRecieveEventArgs
    {
        private Pop3Message m_message;

        public NotificationManagerRecieveEventArgs(Pop3Message message)
        {
            m_message = message;
        }

        public Pop3Message Message
        {
            get { return m_message; }
            set { m_message = value; }
        }
    }
}
