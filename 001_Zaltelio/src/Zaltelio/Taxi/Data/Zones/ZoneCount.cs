using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// A count of a zone's vehicles or bookings, by rank.
	/// </summary>
	public class ZoneCount
	{
		public IList<byte> GetValues()
		{
			throw new NotImplementedException("job 8");
		}
	}
}
