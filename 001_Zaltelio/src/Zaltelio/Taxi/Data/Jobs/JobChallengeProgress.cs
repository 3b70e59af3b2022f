using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// How far the driver is through a challenge this job counts for.
	/// </summary>
	public class JobChallengeProgress
	{
		public string ChallengeName
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int BookingsGoal
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int CurrentBookingsCount
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public List<int> IconIds
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
