using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The detail of a zone the driver asked the base for.
	/// </summary>
	public class ZoneDataDetail
	{
		public short ZoneNumber
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public List<ZoneDataDetailPage> Pages
		{
			get { throw new NotImplementedException("job 8"); }
		}
	}
}
