using System;

namespace Zaltelio.Taxi.State
{
	/// <summary>
	/// The driver's state as the taxi logic follows it. There is one, Instance.
	/// </summary>
	public class TaxiLogic
	{
		public static readonly TaxiLogic Instance = new TaxiLogic();

		public bool ViewingZones
		{
			get { throw new NotImplementedException("job 8"); }
			set { throw new NotImplementedException("job 8"); }
		}
	}
}
