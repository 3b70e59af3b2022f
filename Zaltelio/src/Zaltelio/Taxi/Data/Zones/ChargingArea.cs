using System;
using System.Collections.Generic;
using Zaltelio.Core.Gps;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// An area where electric vehicles charge: a polygon, or a circle round a centre.
	/// </summary>
	public class ChargingArea
	{
		public ChargingArea(long aAreaId, List<MapPoint> aPoints)
		{
			iAreaId = aAreaId;
			iPoints = aPoints;
		}

		/// <summary>
		/// A circle of aRadius metres round the centre.
		/// </summary>
		public ChargingArea(long aAreaId, MapPoint aCentre, ulong aRadius)
		{
			iAreaId = aAreaId;
			iCentre = aCentre;
			iRadius = aRadius;
		}

		public long AreaId
		{
			get { return iAreaId; }
		}

		/// <summary>
		/// False for a polygon of fewer than three points.
		/// </summary>
		public bool Valid
		{
			get { return iPoints == null || iPoints.Count >= 3; }
		}

		/// <summary>
		/// True when the position lies in the polygon (crossing count of a ray towards east) or no
		/// further than the radius from the centre.
		/// </summary>
		public bool Contains(MapPoint aPosition)
		{
			int latitude = aPosition.LatitudeMilliArcSeconds;
			int longitude = aPosition.LongitudeMilliArcSeconds;

			if (iPoints == null)
			{
				// Over a charging area's size the earth is flat: a milli arc second of latitude is
				// the same length everywhere, one of longitude shrinks with the latitude's cosine.
				double metresPerUnit = KEarthRadiusMetres * Math.PI / (180.0 * 3600000.0);
				double north = (latitude - iCentre.LatitudeMilliArcSeconds) * metresPerUnit;
				double east = (longitude - iCentre.LongitudeMilliArcSeconds) * metresPerUnit *
					Math.Cos(iCentre.LatitudeMilliArcSeconds / 3600000.0 * Math.PI / 180.0);

				return north * north + east * east <= (double)iRadius * iRadius;
			}

			bool inside = false;

			for (int i = 0, j = iPoints.Count - 1; i < iPoints.Count; j = i++)
			{
				MapPoint a = iPoints[i];
				MapPoint b = iPoints[j];

				if ((a.LatitudeMilliArcSeconds > latitude) != (b.LatitudeMilliArcSeconds > latitude) &&
					longitude < a.LongitudeMilliArcSeconds + (double)(b.LongitudeMilliArcSeconds - a.LongitudeMilliArcSeconds) *
					(latitude - a.LatitudeMilliArcSeconds) / (b.LatitudeMilliArcSeconds - a.LatitudeMilliArcSeconds))
				{
					inside = !inside;
				}
			}

			return inside;
		}

		private const double KEarthRadiusMetres = 6371000.0;

		private long iAreaId;
		private List<MapPoint> iPoints;
		private MapPoint iCentre;
		private ulong iRadius;
	}
}
