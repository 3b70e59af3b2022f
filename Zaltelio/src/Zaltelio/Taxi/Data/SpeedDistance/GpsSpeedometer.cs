using System;
using System.Collections.Generic;
using Zaltelio.Metrology;
using Zaltelio.Metrology.SpeedDistance;

namespace Zaltelio.Taxi.Data.SpeedDistance
{
	/// <summary>
	/// The metrology library's speedometer fed with the positions the driver app's comms layer
	/// reports. At each tick it reports the distance along the positions that came since the last
	/// tick, in centimetres, and sets the speed over them in centimetres a second (the units the
	/// tariffs' distances and changeover speeds are in). With no position for KLostSeconds the GPS
	/// is Lost; the jump to the first position after that is only an estimate of the distance.
	/// </summary>
	public class GpsSpeedometer : Speedometer
	{
		// no position for this long and the GPS is lost
		private const double KLostSeconds = 20;

		// no position for this long and the vehicle is taken to stand still
		private const double KStillSeconds = 3;

		private const double KEarthRadiusCm = 637100000.0;

		private const double KMilliArcSecondsPerDegree = 3600000.0;

		/// <summary>
		/// Takes a position with a fix, in milli arc seconds; it is counted at the next tick. Called
		/// from the comms layer's thread.
		/// </summary>
		public void AddPosition(int aLatitude, int aLongitude)
		{
			GpsSample sample = new GpsSample(true, DateTime.UtcNow, 0,
				aLatitude / KMilliArcSecondsPerDegree, aLongitude / KMilliArcSecondsPerDegree);

			lock (iSamples)
			{
				iSamples.Add(sample);
			}
		}

		protected override void CalculateSpeedAndDistance()
		{
			List<GpsSample> samples;

			lock (iSamples)
			{
				samples = new List<GpsSample>(iSamples);
				iSamples.Clear();
			}

			if (samples.Count == 0)
			{
				double quietSeconds = iLast == null ? 0 : (DateTime.UtcNow - iLast.Time).TotalSeconds;

				if (quietSeconds >= KStillSeconds)
				{
					iSpeed = 0;
				}

				if (quietSeconds >= KLostSeconds && GpsState.State == GpsSpeedometerState.Valid)
				{
					OnGpsStateChanged(new GpsSpeedometerStateArgs(GpsSpeedometerState.Lost, iLast));
				}

				return;
			}

			GpsSample from = iLast;
			double distance = 0;
			double estimate = 0;

			if (GpsState.State != GpsSpeedometerState.Valid)
			{
				// the way from where the fix was lost to where it is found again was not followed
				if (from != null)
				{
					estimate = DistanceCm(from, samples[0]);
					from = samples[0];
				}

				OnGpsStateChanged(new GpsSpeedometerStateArgs(GpsSpeedometerState.Valid, samples[0]));
			}

			foreach (GpsSample sample in samples)
			{
				if (from != null)
				{
					distance += DistanceCm(from, sample);
				}

				from = sample;
			}

			if (iLast != null)
			{
				// at least a second, as positions come about once a second
				double seconds = Math.Max(1.0, (from.Time - iLast.Time).TotalSeconds);
				iSpeed = (distance + estimate) / seconds;
			}

			iLast = from;

			if (estimate >= 1.0)
			{
				TravelledDistanceEstimate((ulong)estimate);
			}

			// whole centimetres are reported, the rest is carried to the next tick
			distance += iDistanceRemainder;
			double whole = Math.Floor(distance);
			iDistanceRemainder = distance - whole;

			if (whole > 0)
			{
				TravelledDistance((ulong)whole);
			}
		}

		/// <summary>
		/// The great circle distance between two positions given in degrees.
		/// </summary>
		public static double DistanceCm(double aStartLatitude, double aStartLongitude, double aEndLatitude, double aEndLongitude)
		{
			double lat1 = aStartLatitude * Math.PI / 180.0;
			double lat2 = aEndLatitude * Math.PI / 180.0;
			double dLat = lat2 - lat1;
			double dLon = (aEndLongitude - aStartLongitude) * Math.PI / 180.0;
			double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
				Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);

			return KEarthRadiusCm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
		}

		private static double DistanceCm(GpsSample aFrom, GpsSample aTo)
		{
			return DistanceCm(aFrom.Latitude, aFrom.Longitude, aTo.Latitude, aTo.Longitude);
		}

		private List<GpsSample> iSamples = new List<GpsSample>();
		private GpsSample iLast;
		private double iDistanceRemainder;
	}
}
