/*
 * Resolves a name through DNS and returns the first address as text.
 */
using System.Net;

namespace GetHostByName
{
	public class IPAddressName
	{
		public static string getHostName(string name)
		{
			IPAddress[] ip = Dns.GetHostAddresses(name);
			// With no addresses, the input name comes back unchanged.
			if(ip.Length == 0)
				return name;
			else 
				return ip[0].ToString();
		}
	}
}
