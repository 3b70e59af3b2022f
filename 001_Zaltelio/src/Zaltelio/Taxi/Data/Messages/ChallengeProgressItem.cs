using System;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// How far a booking took the driver through a challenge.
	/// </summary>
	public class ChallengeProgressItem
	{
		public uint Image
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string PerkName
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string SourceName
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public short Progress
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public short BookingsRequired
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int SecondsUntilProgressReset
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
