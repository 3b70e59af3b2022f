using System;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// One page of a zone's detail: its bookings and vehicles.
	/// </summary>
	public class ZoneDataDetailPage
	{
		public int Active
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public int Advanced1
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public int Advanced2
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public int Vehicles
		{
			get { throw new NotImplementedException("job 8"); }
		}
	}
}
