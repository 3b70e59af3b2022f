using System;
using Zaltelio.UI.Utilites;

namespace Zaltelio.Taxi.Data.SpeedDistance
{
	/// <summary>
	/// The journey odometer: distance and waiting time since the journey started, apart from the
	/// meter. There is one, Instance; the service hooks OdometerChanged at start-up.
	/// </summary>
	public class Odometer
	{
		public static readonly Odometer Instance = new Odometer();

		// raised when the journey distance, waiting time or state changes
		public event SimpleAction OdometerChanged;

		public void SetStopped(bool aStopped)
		{
			throw new NotImplementedException("job 4");
		}

		public void EnableWaitingTime()
		{
			throw new NotImplementedException("job 4");
		}

		public uint GetJourneyDistance(ref int aWaitingSeconds, ref OdometerState aState)
		{
			throw new NotImplementedException("job 4");
		}

		public int JourneyWaitingTime
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool JourneyWaitingStarted
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public void StartJourneyWaiting()
		{
			throw new NotImplementedException("job 4");
		}

		public void StartJourneyDistance()
		{
			throw new NotImplementedException("job 4");
		}

		public static void EndJourney()
		{
			throw new NotImplementedException("job 4");
		}
	}
}
