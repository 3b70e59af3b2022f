namespace Zaltelio.Parameters.SpeedDistance
{
	/// <summary>
	/// Where the driver app takes the vehicle's position from.
	/// </summary>
	public enum LocationMode : sbyte
	{
		Gps,
		Network,
		GpsAndNetwork
	}
}
