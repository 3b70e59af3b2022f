using System;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// Finds the dispatch zone a point lies in, from the zones' outlines.
	/// </summary>
	public class ZoneLocator
	{
		/// <summary>
		/// The zone of a point that lies in no zone's outline.
		/// </summary>
		public const short NoZone = -1;

		/// <summary>
		/// The outlines; a new set replaces the old whole, so a reader on another thread sees one
		/// set or the other.
		/// </summary>
		public ZonePolygons ZonePolygons
		{
			get { return iZonePolygons; }
			set { iZonePolygons = value; }
		}

		/// <summary>
		/// The first zone whose outline holds the point, or NoZone.
		/// </summary>
		public short GetZoneContainingPoint(int aLatitude, int aLongitude)
		{
			foreach (ZonePolygon polygon in iZonePolygons)
			{
				if (polygon.Contains(aLatitude, aLongitude))
				{
					return polygon.ZoneNumber;
				}
			}

			return NoZone;
		}

		private volatile ZonePolygons iZonePolygons = new ZonePolygons();
	}
}
