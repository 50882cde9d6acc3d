namespace MiroLix.SMSApi
{
	/// <summary>
	/// Status codes returned by <c>SendMessage()</c> method.
	/// </summary>
	public enum ErrorCodes
	{
		/// <summary>
		/// Message was sent successfully.
		/// </summary>
		Success = 0, 

		/// <summary>
		/// Message sending failed.
		/// </summary>
		Failed = 1, 

		/// <summary>
		/// Message sending service is not available.
		/// </summary>
		ServiceNotAvailable = 2, 

		/// <summary>
		/// Access to sending messages is denied.
		/// </summary>
		AccessDenied = 3, 

		/// <summary>
		/// The client has not been initialized properly. Setup the client's username and password.
		/// </summary>
		ClientNotInitialized = 4
	} // public enum ErrorCodes

} // namespace MiroLix.SMSApi
