namespace Zaltelio.Taxi.Data.Comms
{
	/// <summary>
	/// The data the service is waiting for from the base.
	/// </summary>
	public enum AwaitDataMode
	{
		None,
		Startup,
		MeterTimetable,
		MeterTariff
	}
}
