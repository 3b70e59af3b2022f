namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A perk a booking earned, or did not earn.
	/// </summary>
	public class PerkItem
	{
		public PerkItem(uint aImage, string aPerkName, string aSourceName, int aPointsEarned, int aCashBonus, int aHeld)
		{
			iImage = aImage;
			iPerkName = aPerkName;
			iSourceName = aSourceName;
			iPointsEarned = aPointsEarned;
			iCashBonus = aCashBonus;
			iHeld = aHeld;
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

		public int PointsEarned
		{
			get { return iPointsEarned; }
		}

		public int CashBonus
		{
			get { return iCashBonus; }
		}

		/// <summary>
		/// For a perk not earned, what the base holds back; a perk earned holds nothing back.
		/// </summary>
		public int Held
		{
			get { return iHeld; }
		}

		private uint iImage;
		private string iPerkName;
		private string iSourceName;
		private int iPointsEarned;
		private int iCashBonus;
		private int iHeld;
	}
}
