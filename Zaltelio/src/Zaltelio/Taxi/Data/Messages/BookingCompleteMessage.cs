/*
 * Carries what one completed booking earned: points earned, a points image, streak progress, and
 * lists of perks earned, perks not earned and challenge progress. The constructor sets these once,
 * and read-only properties expose them.
 */
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// What a completed booking earned the driver.
	/// </summary>
	public class BookingCompleteMessage
	{
		public BookingCompleteMessage(int aPointsEarned, uint aPointsImage, int aStreakProgress, List<PerkItem> aPerksEarned,
			List<PerkItem> aPerksNotEarned, List<ChallengeProgressItem> aChallengeProgress)
		{
			iPointsEarned = aPointsEarned;
			iPointsImage = aPointsImage;
			iStreakProgress = aStreakProgress;
			// All three lists are kept as the caller's own instances. A null passed in comes back
			// as null from its property, and later changes by the caller show here.
			iPerksEarned = aPerksEarned;
			iPerksNotEarned = aPerksNotEarned;
			iChallengeProgress = aChallengeProgress;
		}

		public List<PerkItem> PerksEarned
		{
			get { return iPerksEarned; }
		}

		public List<PerkItem> PerksNotEarned
		{
			get { return iPerksNotEarned; }
		}

		public List<ChallengeProgressItem> ChallengeProgress
		{
			get { return iChallengeProgress; }
		}

		public int PointsEarned
		{
			get { return iPointsEarned; }
		}

		public uint PointsImage
		{
			get { return iPointsImage; }
		}

		public int StreakProgress
		{
			get { return iStreakProgress; }
		}

		private int iPointsEarned;
		private uint iPointsImage;
		private int iStreakProgress;
		private List<PerkItem> iPerksEarned;
		private List<PerkItem> iPerksNotEarned;
		private List<ChallengeProgressItem> iChallengeProgress;
	}
}
