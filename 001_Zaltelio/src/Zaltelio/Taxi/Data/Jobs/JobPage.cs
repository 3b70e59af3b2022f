using System;
using System.Collections.Generic;
using Zaltelio.Core.Gps;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A page of a job's details: one stage of the journey and its items.
	/// </summary>
	public class JobPage
	{
		public int Count
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public MapPoint GetMapPoint(CurrentJobActions.JobActionScreen aScreen)
		{
			throw new NotImplementedException("job 3");
		}

		public byte Passenger
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public List<JobInfoItem> Items
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
