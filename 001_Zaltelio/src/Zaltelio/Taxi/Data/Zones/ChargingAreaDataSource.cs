using System;
using System.Collections.Generic;
using Zaltelio.Core.Gps;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The charging areas the driver app gave, with the date they were last changed, and which of
	/// them the vehicle is in.
	/// </summary>
	public class ChargingAreaDataSource
	{
		public ChargingAreaDataSource(List<ChargingArea> aAreas, DateTime aLastModified)
		{
			iAreas = aAreas;
			iLastModified = aLastModified;
		}

		public DateTime LastModified
		{
			get { return iLastModified; }
		}

		public void Update(MapPoint aPosition)
		{
			throw new NotImplementedException("job 8");
		}

		private List<ChargingArea> iAreas;
		private DateTime iLastModified;
	}
}
