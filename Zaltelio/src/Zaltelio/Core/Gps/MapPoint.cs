namespace Zaltelio.Core.Gps
{
	/// <summary>
	/// A point on the map in milli arc seconds (a degree is 3,600,000).
	/// </summary>
	public class MapPoint
	{
		public MapPoint(int aLatitudeMilliArcSeconds, int aLongitudeMilliArcSeconds)
		{
			iLatitude = aLatitudeMilliArcSeconds;
			iLongitude = aLongitudeMilliArcSeconds;
		}

		public int LatitudeMilliArcSeconds
		{
			get { return iLatitude; }
		}

		public int LongitudeMilliArcSeconds
		{
			get { return iLongitude; }
		}

		private int iLatitude;
		private int iLongitude;
	}
}
