using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// A stand-in for the external meter, the taximeter fitted in the vehicle beside the device,
	/// which reports its state and fare over its link. No meter is attached here: the stand-in
	/// records what it is asked and reports what the host plays on it through Report.
	/// </summary>
	public class ExternalMeter
	{
		// raised when the meter reports its state
		public event Action<ExternalMeterState.State> StateReported;

		// raised when the meter reports its fare and extras
		public event Action<uint, uint> FareReported;

		/// <summary>
		/// Whether the meter answers on its link; a meter that does not is left unasked.
		/// </summary>
		public bool Connected
		{
			get { return iConnected; }
			set { iConnected = value; }
		}

		/// <summary>
		/// What the meter was asked, in order: "State" or "Fare".
		/// </summary>
		public List<string> Requests
		{
			get { return iRequests; }
		}

		/// <summary>
		/// Asks the meter for its state, which it reports; false when it does not answer.
		/// </summary>
		public bool RequestState()
		{
			if (!iConnected)
			{
				return false;
			}

			iRequests.Add("State");
			Raise(StateReported, iState);
			return true;
		}

		/// <summary>
		/// Asks the meter for its fare, which it reports; false when it does not answer.
		/// </summary>
		public bool RequestFare()
		{
			if (!iConnected)
			{
				return false;
			}

			iRequests.Add("Fare");
			RaiseFare();
			return true;
		}

		/// <summary>
		/// Plays the meter as the driver works it: it reports its fare, then its new state.
		/// </summary>
		public void Report(ExternalMeterState.State aState, uint aFare, uint aExtras)
		{
			iState = aState;
			iFare = aFare;
			iExtras = aExtras;

			RaiseFare();
			Raise(StateReported, iState);
		}

		private void RaiseFare()
		{
			Action<uint, uint> fareReported = FareReported;

			if (fareReported != null)
			{
				fareReported(iFare, iExtras);
			}
		}

		private static void Raise(Action<ExternalMeterState.State> aEvent, ExternalMeterState.State aState)
		{
			if (aEvent != null)
			{
				aEvent(aState);
			}
		}

		private bool iConnected = true;
		private List<string> iRequests = new List<string>();
		private ExternalMeterState.State iState = ExternalMeterState.State.Off;
		private uint iFare;
		private uint iExtras;
	}
}
