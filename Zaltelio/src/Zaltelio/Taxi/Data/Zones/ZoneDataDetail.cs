using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The detail of a zone the driver asked the base for.
	/// </summary>
	public class ZoneDataDetail
	{
		public ZoneDataDetail(short aZoneNumber, List<ZoneDataDetailPage> aPages)
		{
			iZoneNumber = aZoneNumber;
			iPages = aPages;
		}

		public short ZoneNumber
		{
			get { return iZoneNumber; }
		}

		public List<ZoneDataDetailPage> Pages
		{
			get { return iPages; }
		}

		private short iZoneNumber;
		private List<ZoneDataDetailPage> iPages;
	}
}
