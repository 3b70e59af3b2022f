namespace Zaltelio.Parameters
{
	/// <summary>
	/// The state of the mobile data link to the base, from the modem up to a link that answers
	/// pings.
	/// </summary>
	public enum GprsConnectionState : byte
	{
		NotConnected,
		Initialising,
		WaitingForModem,
		NoSimDetected,
		NotRegistered,
		Connecting,
		WaitConnected,
		PppFe,
		/// <summary>The data connection is up; the base has not yet answered a ping.</summary>
		ModemConnected,
		/// <summary>The base answers pings.</summary>
		ConnectedAndActive,
		ConnectedOnGprs,
		ConnectedOnWiFi,
		ConnectionLostNoCarrier,
		ConnectionUnavailable,
		ConnectionFailed,
		ConnectionRejected,
		BaseConnectionFailed,
		Disconnected,
		Stopping,
	}
}
