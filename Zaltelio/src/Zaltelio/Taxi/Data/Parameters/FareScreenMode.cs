namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// When the driver app shows the fare screen at the end of a job.
	/// </summary>
	public enum FareScreenMode : sbyte
	{
		Never,
		MeterJobs,
		AllJobs
	}
}
