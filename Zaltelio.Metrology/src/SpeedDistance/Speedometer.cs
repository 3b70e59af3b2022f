using System;

namespace Zaltelio.Metrology.SpeedDistance
{
	public class GpsSpeedometerStateArgs
	{
		public GpsSpeedometerStateArgs( GpsSpeedometerState aState, GpsSample aLocation )
		{
			State = aState;
			Location = aLocation;
		}

		public GpsSpeedometerState State { get; }
		public GpsSample Location { get; }
	}


	/// <summary>
	/// Base for speed sources. Subclasses update iSpeed and report distance through
	/// TravelledDistance and TravelledDistanceEstimate from CalculateSpeedAndDistance.
	/// </summary>
	public abstract class Speedometer
	{
		protected double iSpeed;
		protected bool iLoadedPulseCalibration;
		private GpsSpeedometerStateArgs iGpsState;

		#region ***** Abstract *****

		protected abstract	void CalculateSpeedAndDistance();
		
		#endregion
		#region ***** Events *****

		/// <summary>
		/// Raised when distance is travelled
		/// </summary>
		public event Action<ulong> DistanceTravelled;

		/// <summary>
		/// Raised when an estimate of the distance travelled is available
		/// </summary>
		public event Action<ulong> EstimatedDistanceTravelled;

		/// <summary>
		/// Raised when the GPS state changes
		/// </summary>
		public event Action<GpsSpeedometerStateArgs> GpsStateChanged;

		protected void TravelledDistance( ulong aDistance )
		{
			DistanceTravelled?.Invoke( aDistance );
		}

		protected void TravelledDistanceEstimate( ulong aDistance )
		{
			EstimatedDistanceTravelled?.Invoke( aDistance );
		}

		protected void OnGpsStateChanged( GpsSpeedometerStateArgs aArgs )
		{
			// Stored before the event is raised so handlers reading GpsState see the new state.
			iGpsState = aArgs;

			GpsStateChanged?.Invoke( aArgs );
		}

		#endregion


		#region ***** Properies *****

		/// <summary>
		/// Returns the speed in miles per hour
		/// </summary>
		public double Speed
		{
			get
			{
				return iSpeed;
			}
		}


		public bool LoadedPulseCalibration
		{
			get
			{
				return iLoadedPulseCalibration;
			}
		}

		public GpsSpeedometerStateArgs GpsState
		{
			get
			{
				return iGpsState;
			}
		}

		#endregion


		public Speedometer()
		{
			iSpeed = 0;
			iLoadedPulseCalibration = false;
			// Starts as Lost with no location, so GpsState is never null before the first report.
			iGpsState = new GpsSpeedometerStateArgs(GpsSpeedometerState.Lost, null);
		}

		/// <summary>
		/// Called every second to step the speedometer timing
		/// </summary>
		public void OnTick()
		{
			CalculateSpeedAndDistance();
		}

	}
}
