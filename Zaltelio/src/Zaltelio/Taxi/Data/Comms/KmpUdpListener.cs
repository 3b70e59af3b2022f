using Zaltelio.Parameters;

namespace Zaltelio.Taxi.Data.Comms
{
	/// <summary>
	/// The UDP side of the base link is the driver app's comms layer (KMP): it sends the packets
	/// and the pings, keeps the ping interval, recovers the connection and takes the log.
	/// </summary>
	public class KmpUdpListener : global::Comms.UdpListener
	{
		public KmpUdpListener(IKmpInterface aKmpInterface)
		{
			iKmpInterface = aKmpInterface;
		}

		/// <summary>
		/// The part of the program whose packet is being sent, handed on with the packet.
		/// </summary>
		public MessageSource Source
		{
			get { return iSource; }
			set { iSource = value; }
		}

		/// <summary>
		/// The last packet handed to the comms layer, as it went; null is set before a send to
		/// see whether it went.
		/// </summary>
		public byte[] LastPacket
		{
			get { return iLastPacket; }
			set { iLastPacket = value; }
		}

		public void Log(string aLog)
		{
			iKmpInterface.Log(aLog);
		}

		public void SendPacket(byte[] arr)
		{
			iKmpInterface.SendUdpPacket(arr, (int)iSource);
			iLastPacket = arr;
		}

		public void SendPingPacket()
		{
			iKmpInterface.SendPingPacket();
		}

		public bool RecoverConnection()
		{
			return iKmpInterface.RecoverConnection();
		}

		public int GetPingInterval()
		{
			return iKmpInterface.GetPingInterval();
		}

		private IKmpInterface iKmpInterface;
		private MessageSource iSource;
		private byte[] iLastPacket;
	}
}
