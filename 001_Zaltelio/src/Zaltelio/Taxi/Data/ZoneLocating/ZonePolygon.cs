using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// The outline of a zone.
	/// </summary>
	public class ZonePolygon
	{
		public ZonePolygon(short aZoneNumber)
		{
			throw new NotImplementedException("job 8");
		}

		public short ZoneNumber
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public List<ZonePoint> Points
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public void UpdatePoint(byte aId, int aLatitude, int aLongitude, byte aFlags)
		{
			throw new NotImplementedException("job 8");
		}
	}
}
