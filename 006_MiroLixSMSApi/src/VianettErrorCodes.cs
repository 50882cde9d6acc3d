namespace MiroLix.SMSApi
{
	/// <summary>
	/// Response codes returned by the SMS gateway.
	/// </summary>
	internal enum VianettErrorCodes
	{
		/// <summary>
		/// Success 1.
		/// </summary>
		Success1 = 1, 
		
		/// <summary>
		/// Login failed.
		/// </summary>
		LoginFailed = 101, 

		/// <summary>
		/// Success 301.
		/// </summary>
		Success301 = 301, 

		/// <summary>
		/// Invalid campaign or country.
		/// Access denied.
		/// </summary>
		InvalidCampaignOrCountryOrAccessDenied = 302, 

		/// <summary>
		/// Invalid connection or access number.
		/// Access denied.
		/// </summary>
		InvalidConnectionOrAccessNumberOrAccessDenied = 303, 

		/// <summary>
		/// Prefix not available for the customer.
		/// </summary>
		PrefixNA = 304, 

		/// <summary>
		/// Invalid type.
		/// Access denied.
		/// </summary>
		InvalidTypeOrAccessDenied = 305, 

		/// <summary>
		/// Invalid campaign.
		/// Access denied.
		/// </summary>
		InvalidCampaignOrAccessDenied = 306, 

		/// <summary>
		/// Prefix is too short.
		/// </summary>
		ShortPrefix = 307
	} // enum VianettErrorCodes

} // namespace MiroLix.SMSApi
