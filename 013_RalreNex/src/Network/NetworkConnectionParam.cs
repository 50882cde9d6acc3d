using System.Net;

namespace RalreNex.Network
{
	/// <summary>
	/// Connection parameters container.
	/// </summary>
	public class NetworkConnectionParam
	{
		/// <summary>
		/// Values are fixed at construction; the -1 port default is always overwritten, and a null
		/// address is stored as given.
		/// </summary>
		public NetworkConnectionParam(IPAddress ipaddress, int port)
		{
			m_ipaddress = ipaddress;
			m_port = port;
		}

		/// <summary>
		/// IP address used for communication.
		/// </summary>
		public IPAddress IPAddress
		{
			get { return m_ipaddress; }
		}

		/// <summary>
		/// TCP port used for communication.
		/// </summary>
		public int Port
		{
			get { return m_port; }
		}

		#region Private Members

		private IPAddress m_ipaddress;
		private int m_port = -1;

		#endregion
	}
}
