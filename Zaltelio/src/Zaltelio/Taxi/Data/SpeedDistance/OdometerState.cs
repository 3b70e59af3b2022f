namespace Zaltelio.Taxi.Data.SpeedDistance
{
	/// <summary>
	/// What the journey odometer is counting.
	/// </summary>
	public enum OdometerState
	{
		Idle,
		Distance,
		Waiting,
		Stopped
	}
}
