using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// What a completed booking earned the driver.
	/// </summary>
	public class BookingCompleteMessage
	{
		public List<PerkItem> PerksEarned
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public List<PerkItem> PerksNotEarned
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public List<ChallengeProgressItem> ChallengeProgress
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int PointsEarned
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public uint PointsImage
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int StreakProgress
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
