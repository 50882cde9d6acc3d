namespace MiroLix.SMSApi
{
	/// <summary>
	/// Settings of the SMS gateway account: the gateway's address and the user name and password
	/// of the account messages are sent from.
	/// </summary>
	public class SmsProperties
	{
		/// <summary>
		/// Address of the gateway's HTTP interface, for example http://host:port/.
		/// </summary>
		public string GatewayUrl { get; set; }

		public string Username { get; set; }

		public string Password { get; set; }
	} // public class SmsProperties

} // namespace MiroLix.SMSApi
