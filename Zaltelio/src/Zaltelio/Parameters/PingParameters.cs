namespace Zaltelio.Parameters
{
	/// <summary>
	/// How the GPRS link is kept open and checked.
	/// </summary>
	public class PingParameters
	{
		/// <summary>
		/// Seconds between pings while the link is good.
		/// </summary>
		public int SuccessPingInterval { get; set; } = 60;

		/// <summary>
		/// Seconds to wait for a ping ack before pinging again while the link is not confirmed.
		/// </summary>
		public int FailurePingInterval { get; set; } = 10;

		/// <summary>
		/// Milliseconds to wait for a ping ack while the link is active.
		/// </summary>
		public int PingAckTimeout { get; set; } = 10000;

		public int MaxPingRetries { get; set; } = 3;

		public PingMode PingMode { get; set; } = PingMode.PingOnly;
	}
}
