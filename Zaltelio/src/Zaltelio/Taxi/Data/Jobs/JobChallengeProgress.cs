/*
 * Holds a challenge's name, bookings goal, bookings count and icon ids as JobDataRow reads them
 * from a job offer. The values are set once in the constructor and are only read after that.
 */
using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// How far the driver is through a challenge this job counts for.
	/// </summary>
	public class JobChallengeProgress
	{
		public JobChallengeProgress(string aChallengeName, int aBookingsGoal, int aCurrentBookingsCount, List<int> aIconIds)
		{
			iChallengeName = aChallengeName;
			iBookingsGoal = aBookingsGoal;
			iCurrentBookingsCount = aCurrentBookingsCount;
			// The caller's list is kept itself, not a copy, so later changes to that list show
			// through IconIds.
			iIconIds = aIconIds;
		}

		public string ChallengeName
		{
			get { return iChallengeName; }
		}

		public int BookingsGoal
		{
			get { return iBookingsGoal; }
		}

		public int CurrentBookingsCount
		{
			get { return iCurrentBookingsCount; }
		}

		public List<int> IconIds
		{
			get { return iIconIds; }
		}

		private string iChallengeName;
		private int iBookingsGoal;
		private int iCurrentBookingsCount;
		private List<int> iIconIds;
	}
}
