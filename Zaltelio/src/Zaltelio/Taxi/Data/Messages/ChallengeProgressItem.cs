/*
 * Records one challenge's state after a booking: its image, its perk and source names, its
 * progress against the bookings required, and the seconds until that progress resets. The
 * constructor sets all of them, and they are only read afterwards.
 */
namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// How far a booking took the driver through a challenge.
	/// </summary>
	public class ChallengeProgressItem
	{
		public ChallengeProgressItem(uint aImage, string aPerkName, string aSourceName, short aProgress,
			short aBookingsRequired, int aSecondsUntilProgressReset)
		{
			iImage = aImage;
			iPerkName = aPerkName;
			iSourceName = aSourceName;
			// Progress and BookingsRequired are short values kept as passed in, and the class does
			// not relate one to the other.
			iProgress = aProgress;
			iBookingsRequired = aBookingsRequired;
			iSecondsUntilProgressReset = aSecondsUntilProgressReset;
		}

		public uint Image
		{
			get { return iImage; }
		}

		public string PerkName
		{
			get { return iPerkName; }
		}

		public string SourceName
		{
			get { return iSourceName; }
		}

		public short Progress
		{
			get { return iProgress; }
		}

		public short BookingsRequired
		{
			get { return iBookingsRequired; }
		}

		public int SecondsUntilProgressReset
		{
			get { return iSecondsUntilProgressReset; }
		}

		private uint iImage;
		private string iPerkName;
		private string iSourceName;
		private short iProgress;
		private short iBookingsRequired;
		private int iSecondsUntilProgressReset;
	}
}
