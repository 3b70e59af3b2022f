namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// The state the external meter last reported, and its fare. The meter companion app reports
	/// the same way.
	/// </summary>
	public class ExternalMeterState
	{
		public enum State
		{
			Off,
			On,
			// the hire is over and the meter stopped on its fare, which is yet to be paid
			OffPending
		}

		public State MeterState
		{
			get { return iMeterState; }
		}

		public uint Fare
		{
			get { return iFare; }
		}

		public uint Extras
		{
			get { return iExtras; }
		}

		public void SetState(State aState)
		{
			iMeterState = aState;
		}

		public void SetFare(uint aFare, uint aExtras)
		{
			iFare = aFare;
			iExtras = aExtras;
		}

		private State iMeterState = State.Off;
		private uint iFare;
		private uint iExtras;
	}
}
