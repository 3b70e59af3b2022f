namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// How job offers are answered.
	/// </summary>
	public class JobParameters
	{
		/// <summary>Milliseconds the driver has to answer an offer that gives no timeout.</summary>
		public int AcceptJobTimeout { get; set; }

		public bool AllowManualReject { get; set; }

		/// <summary>Retries of a reject that the base NAKs before the job counts as accepted.</summary>
		public int RejectRetryCount { get; set; }
	}
}
