using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The actions the driver takes on the job in hand.
	/// </summary>
	public class CurrentJobActions
	{
		public enum JobActionScreen
		{
			None,
			PickUp,
			Destination
		}
	}
}
