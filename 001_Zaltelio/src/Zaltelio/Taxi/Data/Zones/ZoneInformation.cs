using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The dispatch zones the driver app gave, in its order, with their counts from the base.
	/// </summary>
	public class ZoneInformation
	{
		public int Count
		{
			get { return iZones.Count; }
		}

		public ZoneDataRow this[int aIndex]
		{
			get { return iZones[aIndex]; }
		}

		public int BroadcastVersion
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public string GetZoneName(short aZone)
		{
			throw new NotImplementedException("job 8");
		}

		public void SetSelectedZone(short aZone)
		{
			throw new NotImplementedException("job 8");
		}

		private List<ZoneDataRow> iZones = new List<ZoneDataRow>();
	}
}
