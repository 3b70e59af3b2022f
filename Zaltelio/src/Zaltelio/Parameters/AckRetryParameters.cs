namespace Zaltelio.Parameters
{
	/// <summary>
	/// How often an unacknowledged message is sent again.
	/// </summary>
	public class AckRetryParameters
	{
		public int GprsMaxRetries { get; set; } = 3;

		/// <summary>
		/// Milliseconds to wait for the base's ack to a message before sending it again.
		/// </summary>
		public ushort AckResponseTimeout { get; set; } = 10000;
	}
}
