/*
 * The GPS section of the parameters; LocationMode starts at Gps, the enum's zero value.
 */
namespace Zaltelio.Parameters.SpeedDistance
{
	public class GpsParameters
	{
		public LocationMode LocationMode { get; set; }
	}
}
