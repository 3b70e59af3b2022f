namespace Zaltelio.Parameters
{
	/// <summary>
	/// How often an unacknowledged message is sent again.
	/// </summary>
	public class AckRetryParameters
	{
		public int GprsMaxRetries { get; set; } = 3;
	}
}
