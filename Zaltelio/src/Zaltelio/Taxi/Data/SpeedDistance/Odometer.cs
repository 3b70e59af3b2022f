using System;
using Zaltelio.UI.Utilites;

namespace Zaltelio.Taxi.Data.SpeedDistance
{
	/// <summary>
	/// The journey odometer: distance and waiting time since the journey started, apart from the
	/// meter. There is one, Instance; the service hooks OdometerChanged at start-up.
	/// A journey may start waiting (at the pickup) before it starts its distance. Distance counts
	/// while the state is Distance, waiting seconds while it is Waiting; Stopped counts neither.
	/// Waiting during the journey ends when the vehicle moves on. The meter feeds it the distance
	/// its speedometer measures and the ticks of the service's timer.
	/// </summary>
	public class Odometer
	{
		public static readonly Odometer Instance = new Odometer();

		// distance in one tick (a second) above which the vehicle is moving: 2 m/s, 7.2 km/h
		private const ulong KMovingDistance = 200;

		// raised when the journey distance, waiting time or state changes
		public event SimpleAction OdometerChanged;

		public void SetStopped(bool aStopped)
		{
			lock (iLock)
			{
				if (aStopped && (iState == OdometerState.Distance || iState == OdometerState.Waiting))
				{
					iStateBeforeStop = iState;
					iState = OdometerState.Stopped;
				}
				else if (!aStopped && iState == OdometerState.Stopped)
				{
					iState = iStateBeforeStop;
				}
				else
				{
					return;
				}
			}

			RaiseChanged();
		}

		/// <summary>
		/// The driver starts waiting during the journey.
		/// </summary>
		public void EnableWaitingTime()
		{
			lock (iLock)
			{
				if (iState != OdometerState.Distance)
				{
					return;
				}

				iState = OdometerState.Waiting;
				iLastTick = Environment.TickCount;
			}

			RaiseChanged();
		}

		/// <summary>
		/// The journey's distance in centimetres, with its waiting time in seconds and its state.
		/// </summary>
		public uint GetJourneyDistance(ref int aWaitingSeconds, ref OdometerState aState)
		{
			lock (iLock)
			{
				aWaitingSeconds = iWaitingSeconds;
				aState = iState;
				return (uint)iDistance;
			}
		}

		/// <summary>
		/// The journey's waiting time in seconds.
		/// </summary>
		public int JourneyWaitingTime
		{
			get { return iWaitingSeconds; }
		}

		public bool JourneyWaitingStarted
		{
			get { return iWaitingStarted; }
		}

		/// <summary>
		/// A journey starts by waiting at the pickup; does nothing during a journey.
		/// </summary>
		public void StartJourneyWaiting()
		{
			lock (iLock)
			{
				if (iState != OdometerState.Idle)
				{
					return;
				}

				iDistance = 0;
				iWaitingSeconds = 0;
				iWaitingStarted = true;
				iDistanceStarted = false;
				iState = OdometerState.Waiting;
				iLastTick = Environment.TickCount;
			}

			RaiseChanged();
		}

		/// <summary>
		/// The journey's distance starts (the passenger is on board); the waiting at the pickup is
		/// kept.
		/// </summary>
		public void StartJourneyDistance()
		{
			lock (iLock)
			{
				if (!iWaitingStarted)
				{
					iWaitingSeconds = 0;
				}

				iDistance = 0;
				iDistanceStarted = true;
				iState = OdometerState.Distance;
			}

			RaiseChanged();
		}

		/// <summary>
		/// Ends the journey; its distance and waiting time stay readable until the next starts.
		/// </summary>
		public static void EndJourney()
		{
			Odometer odometer = Instance;

			lock (odometer.iLock)
			{
				odometer.iState = OdometerState.Idle;
				odometer.iWaitingStarted = false;
				odometer.iDistanceStarted = false;
			}

			odometer.RaiseChanged();
		}

		/// <summary>
		/// The distance the meter's speedometer measured in one tick, in centimetres.
		/// </summary>
		public void AddDistance(ulong aDistance)
		{
			lock (iLock)
			{
				if (iState == OdometerState.Waiting && iDistanceStarted && aDistance >= KMovingDistance)
				{
					iState = OdometerState.Distance;
				}

				if (iState != OdometerState.Distance)
				{
					return;
				}

				iDistance += aDistance;
			}

			RaiseChanged();
		}

		/// <summary>
		/// A tick of the service's timer: counts the whole seconds spent waiting.
		/// </summary>
		public void OnTick()
		{
			bool changed = false;

			lock (iLock)
			{
				while (Environment.TickCount - iLastTick >= 1000)
				{
					iLastTick += 1000;

					if (iState == OdometerState.Waiting)
					{
						iWaitingSeconds++;
						changed = true;
					}
				}
			}

			if (changed)
			{
				RaiseChanged();
			}
		}

		private void RaiseChanged()
		{
			SimpleAction changed = OdometerChanged;

			if (changed != null)
			{
				changed();
			}
		}

		private object iLock = new object();
		private OdometerState iState = OdometerState.Idle;
		private OdometerState iStateBeforeStop;
		private ulong iDistance;
		private int iWaitingSeconds;
		private bool iWaitingStarted;
		private bool iDistanceStarted;
		private int iLastTick = Environment.TickCount;
	}
}
