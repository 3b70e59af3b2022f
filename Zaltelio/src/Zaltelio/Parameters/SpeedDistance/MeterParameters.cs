namespace Zaltelio.Parameters.SpeedDistance
{
	/// <summary>
	/// Which meter the vehicle uses and how the driver app shows it.
	/// </summary>
	public class MeterParameters
	{
		/// <summary>The internal (GPS) taximeter.</summary>
		public bool UsingMeter { get; set; }

		/// <summary>The fare calculator, which prices a journey without running the meter.</summary>
		public bool UsingFareCalculator { get; set; }

		/// <summary>The ghost meter, which runs beside the fixed price of a job.</summary>
		public bool UsingGhostMeter { get; set; }

		/// <summary>An external meter uses its default settings rather than sending its own data.</summary>
		public bool UsingDefaultMeter { get; set; }

		public MeterType MeterType { get; set; }

		public bool DoNotHideWhenHired { get; set; }

		/// <summary>Extras are entered on the MDT rather than on the meter.</summary>
		public bool MeterMdtExtras { get; set; }

		/// <summary>The meter class whose timetable the internal meter asks the base for.</summary>
		public byte MeterClass { get; set; }

		/// <summary>The internal meter charges the distance driven while it is stopped.</summary>
		public bool ChargeDistanceWhenStopped { get; set; }

		/// <summary>The internal meter waits only when the driver says so, never by itself.</summary>
		public bool ManualWaitingTime { get; set; }

		/// <summary>The surge the internal meter shows on its fare while the area is busy.</summary>
		public int SurgePercentage { get; set; }

		public bool UsingMeterOrFareCalculator
		{
			get { return UsingMeter || UsingFareCalculator; }
		}
	}
}
