using System;
using System.IO;
using System.Net;
using System.Text;

namespace MiroLix.SMSApi
{
	/// <summary>
	/// Sends text messages through the SMS gateway over HTTP. Each request carries the account's
	/// user name and password, the recipient and the text as query parameters; the gateway answers
	/// with one of the <see cref="VianettErrorCodes"/> as the response body.
	/// </summary>
	public class SmsClient
	{
		private SmsProperties m_properties = new SmsProperties();

		public void UpdateSmsClient(SmsProperties properties)
		{
			m_properties = properties;
		}

		/// <summary>
		/// Sends one message to one recipient and returns the gateway's answer.
		/// </summary>
		public ErrorCodes SendMessage(long recipient, string message)
		{
			return Send(m_properties, recipient, null, message, null);
		}

		/// <summary>
		/// Sends one request to the gateway; an attachment goes as the request body of a POST.
		/// </summary>
		internal static ErrorCodes Send(SmsProperties properties, long recipient, string subject, string message, Stream attachment)
		{
			if (properties == null || string.IsNullOrEmpty(properties.GatewayUrl) || string.IsNullOrEmpty(properties.Username) || string.IsNullOrEmpty(properties.Password))
			{
				return ErrorCodes.ClientNotInitialized;
			}

			StringBuilder query = new StringBuilder(properties.GatewayUrl);
			query.Append(properties.GatewayUrl.Contains("?") ? "&" : "?");
			query.Append("username=").Append(Uri.EscapeDataString(properties.Username));
			query.Append("&password=").Append(Uri.EscapeDataString(properties.Password));
			query.Append("&tel=").Append(recipient);
			query.Append("&msg=").Append(Uri.EscapeDataString(message ?? string.Empty));
			if (subject != null)
			{
				query.Append("&subject=").Append(Uri.EscapeDataString(subject));
			}

			string answer;
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(query.ToString());
				if (attachment != null)
				{
					request.Method = "POST";
					request.ContentType = "application/octet-stream";
					using (Stream body = request.GetRequestStream())
					{
						attachment.CopyTo(body);
					}
				}
				using (WebResponse response = request.GetResponse())
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					answer = reader.ReadToEnd().Trim();
				}
			}
			catch (WebException)
			{
				return ErrorCodes.ServiceNotAvailable;
			}

			int code;
			if (!int.TryParse(answer, out code))
			{
				return ErrorCodes.Failed;
			}
			switch ((VianettErrorCodes)code)
			{
				case VianettErrorCodes.Success1:
				case VianettErrorCodes.Success301:
					return ErrorCodes.Success;
				case VianettErrorCodes.LoginFailed:
				case VianettErrorCodes.InvalidCampaignOrCountryOrAccessDenied:
				case VianettErrorCodes.InvalidConnectionOrAccessNumberOrAccessDenied:
				case VianettErrorCodes.InvalidTypeOrAccessDenied:
				case VianettErrorCodes.InvalidCampaignOrAccessDenied:
					return ErrorCodes.AccessDenied;
				default:
					return ErrorCodes.Failed;
			}
		}
	} // public class SmsClient

} // namespace MiroLix.SMSApi
