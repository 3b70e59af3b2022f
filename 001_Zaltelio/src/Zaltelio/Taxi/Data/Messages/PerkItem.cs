using System;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A perk a booking earned, or did not earn.
	/// </summary>
	public class PerkItem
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

		public int PointsEarned
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int CashBonus
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int Held
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
