using System;

namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// The state the external meter last reported.
	/// </summary>
	public class ExternalMeterState
	{
		public enum State
		{
			Off,
			On,
			OffPending
		}

		public State MeterState
		{
			get { throw new NotImplementedException("job 5"); }
		}
	}
}
