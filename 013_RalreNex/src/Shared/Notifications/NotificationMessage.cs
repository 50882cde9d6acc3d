namespace RalreNex.Shared.Notifications
{
	#region Usings

	using System;
	using System.Collections.Generic;

	using RalreNex.Shared.Policies.Notification;

	#endregion

	/// <summary>
	/// One notification to send: the channels it goes by, the recipients of each, the text and,
	/// for MMS, the audio file attached.
	/// </summary>
	public class NotificationMessage
	{
		#region Properties

		public NotificationMessageDirection Direction { get; set; }

		public List<String> SmtpRecipients { get; set; } = new List<String>();

		public List<String> SmsRecipients { get; set; } = new List<String>();

		public String Subject { get; set; }

		public String MessageText { get; set; }

		public String AttachFile { get; set; }

		public GSMGatewayType GatewayType { get; set; }

		#endregion

		#region Methods

		public String GetSmtpRecipientsString()
		{
			return String.Join("; ", SmtpRecipients);
		}

		public String GetSmsRecipientsString()
		{
			return String.Join("; ", SmsRecipients);
		}

		#endregion
	}
}
