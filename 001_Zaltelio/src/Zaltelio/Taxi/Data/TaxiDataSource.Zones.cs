using System;
using System.Collections.Generic;
using Zaltelio.Taxi.Data.ZoneLocating;
using Zaltelio.Taxi.Data.Zones;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Zones, wall status and charging areas.
	/// </summary>
	public partial class TaxiDataSource
	{
		public bool ReplaceZones(IEnumerable<ZoneDataRow> aZones, ZonePolygons aPolygons, short aZonesDisplayed)
		{
			throw new NotImplementedException("job 8");
		}

		public bool ReplaceChargingAreas(ChargingAreaDataSource aAreas)
		{
			throw new NotImplementedException("job 8");
		}
	}
}
