using System.Linq;
using System.Net.NetworkInformation;

namespace DMS.Network
{
	/// <summary>Network state of this machine</summary>
	public static class Network
	{
		/// <summary>True when a network interface other than loopback is up</summary>
		public static bool HasInternetConnection
		{
			get
			{
				return NetworkInterface.GetIsNetworkAvailable() && NetworkInterface.GetAllNetworkInterfaces().Any(n =>
					n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
			}
		}
	}
}
