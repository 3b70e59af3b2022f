using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// The outline of a zone: its points in the order of their ids.
	/// </summary>
	public class ZonePolygon
	{
		public ZonePolygon(short aZoneNumber)
		{
			iZoneNumber = aZoneNumber;
		}

		public short ZoneNumber
		{
			get { return iZoneNumber; }
		}

		public List<ZonePoint> Points
		{
			get { return iPoints; }
		}

		/// <summary>
		/// Sets the point with that id, adding it in id order when the polygon has none yet.
		/// </summary>
		public void UpdatePoint(byte aId, int aLatitude, int aLongitude, byte aFlags)
		{
			ZonePoint point = new ZonePoint(aId, aLatitude, aLongitude, aFlags);
			int index = 0;

			while (index < iPoints.Count && iPoints[index].Id < aId)
			{
				index++;
			}

			if (index < iPoints.Count && iPoints[index].Id == aId)
			{
				iPoints[index] = point;
			}
			else
			{
				iPoints.Insert(index, point);
			}
		}

		/// <summary>
		/// True when the point lies inside the outline of the active points (crossing count of a
		/// ray towards east); fewer than three active points hold nothing.
		/// </summary>
		public bool Contains(int aLatitude, int aLongitude)
		{
			List<ZonePoint> active = iPoints.FindAll(aPoint => aPoint.Active);
			bool inside = false;

			for (int i = 0, j = active.Count - 1; i < active.Count; j = i++)
			{
				ZonePoint a = active[i];
				ZonePoint b = active[j];

				if ((a.Y > aLatitude) != (b.Y > aLatitude) &&
					aLongitude < a.X + (double)(b.X - a.X) * (aLatitude - a.Y) / (b.Y - a.Y))
				{
					inside = !inside;
				}
			}

			return inside;
		}

		private short iZoneNumber;
		private List<ZonePoint> iPoints = new List<ZonePoint>();
	}
}
