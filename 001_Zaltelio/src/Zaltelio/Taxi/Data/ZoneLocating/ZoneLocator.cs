using System;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// Finds the dispatch zone a point lies in, from the zones' outlines.
	/// </summary>
	public class ZoneLocator
	{
		public ZonePolygons ZonePolygons
		{
			get { return iZonePolygons; }
		}

		public short GetZoneContainingPoint(int aLatitude, int aLongitude)
		{
			throw new NotImplementedException("job 8");
		}

		private ZonePolygons iZonePolygons = new ZonePolygons();
	}
}
