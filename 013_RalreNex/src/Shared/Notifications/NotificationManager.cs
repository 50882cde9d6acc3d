/*
 * Collects outgoing notification messages in a locked queue and sends them when ProcessSend is
 * called, routing each message to email, SMS and MMS according to the flags in its Direction.
 * Delivery problems are not thrown to the caller; each failure, per recipient where possible, is
 * reported through SendMessageError. ProcessRecieve polls a POP3 mailbox when enabled, raises
 * MessageRecieved for each fetched message and reports failures through RecieveMessageError. Init
 * pushes settings into the client wrappers and turns POP3 polling on or off. Events are raised on
 * whichever thread calls ProcessSend or ProcessRecieve.
 */
namespace RalreNex.Shared.Notifications
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using System.Threading;

	using MiroLix.SMSApi;
	using MiroLix.SMSApi.Nokia;

	using RalreNex.Audio;
	using RalreNex.Shared.Pop3;
	using RalreNex.Shared.Policies.Notification;
	using RalreNex.Shared.Properties;
	using RalreNex.Shared.Smtp;

	using ErrorCodes = MiroLix.SMSApi.ErrorCodes;

	#endregion

	public class NotificationManager
	{
		#region Variables

		/// <summary>
		/// Shared between posting threads and the sending loop, and every access takes the
		/// LockManager lock on it.
		/// </summary>
		private Queue<NotificationMessage> m_pendingMessages = new Queue<NotificationMessage>();

		private SmtpClientWrapper    m_smtpClient    = new SmtpClientWrapper();
		private Pop3ClientWrapper    m_pop3Client    = new Pop3ClientWrapper();
		private SmsClient            m_vianettSmsClient  = new SmsClient();
		private NokiaClient          m_nokiaClient   = new NokiaClient();
		private MmsClient            m_mmsClient     = new MmsClient();

		/// <summary>
		/// Stays false until Init passes true, so ProcessRecieve does nothing before then.
		/// </summary>
		private Boolean m_pop3Enabled;

		#endregion

		#region Methods

		public void PostMessage(NotificationMessage message)
		{
			using (RalreNex.Shared.Common.LockManager.Lock(m_pendingMessages))
			{
				m_pendingMessages.Enqueue(message);
			}
		}

		public void ProcessSend()
		{
			Boolean process = true;
			// Drains until a check finds the queue empty, so messages posted while earlier ones
			// are being sent go out in the same call.
			while (process)
			{
				NotificationMessage message = null;
				using (RalreNex.Shared.Common.LockManager.Lock(m_pendingMessages))
				{
					if (m_pendingMessages.Count > 0)
					{
						// Only the dequeue happens under the lock. Sending runs outside it, so
						// PostMessage is not held up by slow network calls.
						message = m_pendingMessages.Dequeue();
					}
				}

				process = (message != null);
				if (process)
				{
					// Direction is a flag set. SMTP | SMS sends the email first and then the SMS,
					// and a failure in one does not stop the other.
					if ((message.Direction & NotificationMessageDirection.SMTP) != 0)
					{
						sendEmailMessage(message);
					}

					if ((message.Direction & NotificationMessageDirection.SMS) != 0)
					{
						sendSmsMessage(message);
					}

					if ((message.Direction & NotificationMessageDirection.MMS) != 0)
					{
						sendMmsMessage(message);
					}
				}
			}
		}

		public void ProcessRecieve()
		{
			if (m_pop3Enabled)
			{
				try
				{
					var messages = m_pop3Client.GetMessages();
					for (int i = 0; i < messages.Count; i++)
					{
						OnMessageRecieved(new NotificationManagerRecieveEventArgs(messages[i]));
					}
				}
				catch (Exception exception)
				{
					// Receive failures carry no recipient and no text, and their direction is
					// None.
					var exceptionArgs = new NotificationManagerErrorEventArgs(String.Empty, NotificationMessageDirection.None, exception.Message, String.Empty);
					OnRecieveMessageError(exceptionArgs);
				}
			}
		}

		public void Init(SmtpProperties smtpProperties, Pop3Properties pop3Properties, SmsProperties smsProperties, Boolean pop3Enabled)
		{
			m_smtpClient.UpdateSmtpClient(smtpProperties);
			m_vianettSmsClient.UpdateSmsClient(smsProperties);
            // The MMS client takes its settings from the same SmsProperties as the SMS client.
            m_mmsClient.UpdateMmsClient(smsProperties);
			m_pop3Client.UpdatePop3Client(pop3Properties);

			m_pop3Enabled = pop3Enabled;
		}

		private void sendEmailMessage(NotificationMessage message)
		{
			try
			{
				m_smtpClient.SendMessage(message.SmtpRecipients, message.Subject, message.MessageText);
			}
			catch (Exception exception)
			{
				var exceptionArgs = new NotificationManagerErrorEventArgs(message.GetSmtpRecipientsString(), NotificationMessageDirection.SMTP, exception.Message, message.MessageText);
				OnSendMessageError(exceptionArgs);
			}
		}

        private void sendSmsMessage(NotificationMessage message)
        {
            // This path ends with return, so a message goes through only one of the two SMS
            // gateways.
            if (message.GatewayType == GSMGatewayType.VianettServiceProvider) // Via Service Provider (Vianett)
            {
                try
                {
                    foreach (String rec in message.SmsRecipients)
                    {
                        Int64 recipient = 0;
                        // Each recipient must parse as Int64. "4790000000" passes, while "47 90 00
                        // 00" fails and is reported as an invalid phone number without any send
                        // attempt.
                        if (Int64.TryParse(rec, out recipient))
                        {
                            // The try is per recipient, so one failed number does not stop the
                            // rest. The outer catch reports against all recipients if iterating
                            // the list itself throws.
                            try
                            {
                                ErrorCodes code = m_vianettSmsClient.SendMessage(recipient, message.MessageText);
                                // GetSmsError turns the returned code into text. Null or empty
                                // means the code counts as sent, and nothing is reported.
                                String error = GetSmsError(code, rec);
                                if (!string.IsNullOrEmpty(error))
                                {
                                    var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.SMS, error, message.MessageText);
                                    OnSendMessageError(exceptionArgs);
                                }
                            }
                            catch (Exception exception)
                            {
                                var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.SMS, exception.Message, message.MessageText);
                                OnSendMessageError(exceptionArgs);
                            }
                        }
                        else
                        {
                            var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.SMS, Resources.Error_InvalidPhone, message.MessageText);
                            OnSendMessageError(exceptionArgs);
                        }
                    }
                }
                catch (Exception exception)
                {
                    var exceptionArgs = new NotificationManagerErrorEventArgs(message.GetSmsRecipientsString(), NotificationMessageDirection.SMS, exception.Message, message.MessageText);
                    OnSendMessageError(exceptionArgs);
                }
                return;
            }

            // Other SMS-Gateway
            try
            {
                foreach (String rec in message.SmsRecipients)
                {
                    Int64 recipient = 0;
                    // The number is still checked as Int64 here, but the Nokia client receives the
                    // original string.
                    if (Int64.TryParse(rec, out recipient))
                    {
                        try
                        {
                            Boolean success = m_nokiaClient.SendMessage(rec, message.MessageText);
                            // A false result is reported with the generic check-the-phone message.
                            if (!success)
                            {
                                var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.SMS, Resources.Error_SMS_CheckCellPhone, message.MessageText);
                                OnSendMessageError(exceptionArgs);
                            }
                        }
                        catch (Exception exception)
                        {
                            var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.SMS, Resources.Error_SMS_CheckCellPhone + Environment.NewLine + exception.Message, message.MessageText);
                            OnSendMessageError(exceptionArgs);
                        }
                    }
                    else
                    {
                        var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.SMS, Resources.Error_InvalidPhone, message.MessageText);
                        OnSendMessageError(exceptionArgs);
                    }
                }
            }
            catch (Exception exception)
            {
                var exceptionArgs = new NotificationManagerErrorEventArgs(message.GetSmsRecipientsString(), NotificationMessageDirection.SMS, exception.Message, message.MessageText);
                OnSendMessageError(exceptionArgs);
            }
		}

		private void sendMmsMessage(NotificationMessage message)
		{
			try
			{
				// Waits first for the attachment to become writable. If that times out, the outer
				// catch reports one MMS error for the whole recipient list and nothing is sent.
				waitFile(message.AttachFile);

				// MMS recipients come from the SMS recipient list.
				foreach (String rec in message.SmsRecipients)
				{
					Int64 recipient = 0;
					if (Int64.TryParse(rec, out recipient))
					{
						try
						{
							// A new AudioDataInfo is built from the file for each recipient.
							m_mmsClient.SendMessage(recipient, message.Subject, message.MessageText, readAudioFile(message.AttachFile));
						}
						catch (Exception exception)
						{
							var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.MMS, exception.Message, message.MessageText);
							OnSendMessageError(exceptionArgs);
						}
					}
					else
					{
						var exceptionArgs = new NotificationManagerErrorEventArgs(rec, NotificationMessageDirection.MMS, Resources.Error_InvalidPhone, message.MessageText);
						OnSendMessageError(exceptionArgs);
					}
				}
			}
			catch (Exception exception)
			{
				var exceptionArgs = new NotificationManagerErrorEventArgs(message.GetSmsRecipientsString(), NotificationMessageDirection.MMS, exception.Message, message.MessageText);
				OnSendMessageError(exceptionArgs);
			}
		}

		/// <summary>
		/// Polls every 500 ms by opening the file for writing. An IOException is retried until more
		/// than 10 seconds have passed since the first try, then rethrown; any other exception type
		/// ends the wait at once. For example, a file locked for 3 s opens on the first attempt
		/// after the lock is released, about 3 to 3.5 s in.
		/// </summary>
		private void waitFile(String file)
		{
			DateTime date = DateTime.Now;
			while (true)
			{
				try
				{
					System.IO.FileStream stream = System.IO.File.OpenWrite(file);
					// The stream is closed immediately because the open serves only as a probe.
					stream.Close();
					break;
				}
				catch (System.IO.IOException)
				{
					if ((DateTime.Now - date).TotalSeconds > 10)
						throw;
				}
				Thread.Sleep(500);
			}
		}

		private System.IO.Stream readAudioFile(String file)
		{
			AudioDataInfo info = new AudioDataInfo(file);
			return info.Data;
		}

        /// <summary>
        /// Formats the recipient into a resource message for AccessDenied, ServiceNotAvailable,
        /// Failed and ClientNotInitialized. Any other code returns null, which the caller treats as
        /// delivered.
        /// </summary>
        public static String GetSmsError(ErrorCodes code, String recipient)
        {
            switch(code)
            {
                case ErrorCodes.AccessDenied:
                    return String.Format(Resources.Error_SMS_AccessDenied, recipient);
                case ErrorCodes.ServiceNotAvailable:
                    return String.Format(Resources.Error_SMS_CheckConnection, recipient);
                case ErrorCodes.Failed:
                case ErrorCodes.ClientNotInitialized:
                    return String.Format(Resources.Error_SMS, recipient);
            }
            return null;
        }

		#endregion

		#region Events

		public delegate void NotificationManagerRecieveEventHangler(Object sender, NotificationManagerRecieveEventArgs args);
		public delegate void NotificationManagerErrorEventHandler(Object sender, NotificationManagerErrorEventArgs args);

		private event NotificationManagerErrorEventHandler e_sendMessageError;
		/// <summary>
		/// Raised synchronously on the calling thread. With no subscribers, the error is dropped.
		/// </summary>
		public void OnSendMessageError(NotificationManagerErrorEventArgs args)
		{
			if (e_sendMessageError != null) e_sendMessageError.Invoke(this, args);
		}
		/// <summary>
		/// The explicit accessors forward to the private backing event, which the On methods raise.
		/// </summary>
		public event NotificationManagerErrorEventHandler SendMessageError
		{
			add { e_sendMessageError += value; }
			remove { e_sendMessageError -= value; }
		}

		private event NotificationManagerErrorEventHandler e_recieveMessageError;
		public void OnRecieveMessageError(NotificationManagerErrorEventArgs args)
		{
			if (e_recieveMessageError != null) e_recieveMessageError.Invoke(this, args);
		}
		public event NotificationManagerErrorEventHandler RecieveMessageError
		{
			add { e_recieveMessageError += value; }
			remove { e_recieveMessageError -= value; }
		}

		private event NotificationManagerRecieveEventHangler e_messageRecieved;
		public void OnMessageRecieved(NotificationManagerRecieveEventArgs args)
		{
			if (e_messageRecieved != null) e_messageRecieved.Invoke(this, args);
		}
		public event NotificationManagerRecieveEventHangler MessageRecieved
		{
			add { e_messageRecieved += value; }
			remove { e_messageRecieved -= value; }
		}

		#endregion
	}
}
