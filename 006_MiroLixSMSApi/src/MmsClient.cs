using System;
using System.IO;

namespace MiroLix.SMSApi
{
	/// <summary>
	/// Sends multimedia messages (subject, text and one attachment) through the SMS gateway.
	/// </summary>
	public class MmsClient
	{
		private SmsProperties m_properties = new SmsProperties();

		public void UpdateMmsClient(SmsProperties properties)
		{
			m_properties = properties;
		}

		/// <summary>
		/// Sends one message to one recipient; throws when the gateway does not accept it.
		/// </summary>
		public void SendMessage(long recipient, string subject, string message, Stream attachment)
		{
			ErrorCodes code = SmsClient.Send(m_properties, recipient, subject, message, attachment ?? Stream.Null);
			if (code != ErrorCodes.Success)
			{
				throw new InvalidOperationException(string.Format("MMS to {0} failed: {1}", recipient, code));
			}
		}
	} // public class MmsClient

} // namespace MiroLix.SMSApi
