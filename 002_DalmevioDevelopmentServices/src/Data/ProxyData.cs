/*
 * Holds proxy settings as plain get/set properties with no validation: a default-proxy flag plus
 * server address, port, user name and password, each stored as given.
 */
#region Namespaces


#endregion

namespace Dalmevio.Development.Services.Data
{
	public class ProxyData
	{
		#region Variables Declaration

		private bool useDefaultProxy;
		private string proxyServerAddress;
		/// <summary>
		/// The port is kept as a string, so any conversion to a number falls to whoever reads it.
		/// </summary>
		private string proxyServerPort;
		private string proxyUserName;
		private string proxyPassword;

		#endregion

		#region Properties

		public bool UseDefaultProxy
		{
			get { return useDefaultProxy; }
			set { useDefaultProxy = value; }
		}

		public string ProxyServerAddress
		{
			get { return proxyServerAddress; }
			set { proxyServerAddress = value; }
		}

		public string ProxyServerPort
		{
			get { return proxyServerPort; }
			set { proxyServerPort = value; }
		}

		public string ProxyUserName
		{
			get { return proxyUserName; }
			set { proxyUserName = value; }
		}

		public string ProxyPassword
		{
			get { return proxyPassword; }
			set { proxyPassword = value; }
		}

		#endregion
	}
}
