using System;
using System.Net;
using MdtEndPoint = Com.Zaltelio.Driverservice.MdtEndPoint;

namespace Zaltelio.Parameters.Network
{
	/// <summary>
	/// Hands out the addresses of one endpoint in turn. A host given as an address is used as it
	/// is; a host name is looked up once, when the resolver is made.
	/// </summary>
	public class EndPointResolver
	{
		private IPAddress[] iAddresses;
		private int iPort;
		private int iNext;

		/// <summary>
		/// Throws when the port is out of range or the host cannot be resolved.
		/// </summary>
		public EndPointResolver(MdtEndPoint aEndPoint)
		{
			iPort = aEndPoint.Port;
			if (iPort < IPEndPoint.MinPort || iPort > IPEndPoint.MaxPort)
			{
				throw new ArgumentOutOfRangeException("aEndPoint", "Port " + iPort + " is out of range");
			}

			IPAddress address;
			if (IPAddress.TryParse(aEndPoint.Host, out address))
			{
				iAddresses = new IPAddress[] { address };
			}
			else
			{
				iAddresses = Dns.GetHostAddresses(aEndPoint.Host);
			}
		}

		/// <summary>
		/// The next address with the endpoint's port, or null once every address has been given.
		/// </summary>
		public IPEndPoint GetNext()
		{
			if (iNext < iAddresses.Length)
			{
				return new IPEndPoint(iAddresses[iNext++], iPort);
			}
			return null;
		}
	}
}
