namespace Zaltelio.Taxi.Data.Meter
{
	/// <summary>
	/// Why the internal meter cannot be used, or None when it can.
	/// </summary>
	public enum MeterMessage
	{
		None,
		NotAvailable,
		NotInitialised,
		NotCalibrated,
		Disabled,
		InvalidGps,
		CheckPrinter
	}
}
