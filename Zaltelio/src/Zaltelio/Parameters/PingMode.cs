namespace Zaltelio.Parameters
{
	/// <summary>
	/// What traffic from the base counts as proof that the link is alive.
	/// </summary>
	public enum PingMode : byte
	{
		/// <summary>Only ping acks.</summary>
		PingOnly,
		/// <summary>Ping acks and acks to data.</summary>
		PingAndData,
		/// <summary>Ping acks, acks to data and data.</summary>
		PingAckAndData,
	}
}
