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
			throw new NotImplementedException("job 8");
		}

		public ChargingArea(long aAreaId, MapPoint aCentre, ulong aRadius)
		{
			throw new NotImplementedException("job 8");
		}
	}
}
