namespace Zaltelio.Parameters.Security
{
	/// <summary>
	/// The dispatch system's settings for the devices on it, kept with the device's registration.
	/// </summary>
	public class SystemSettings
	{
		public bool AllowPickUpIfMeterDisconnected { get; set; }

		/// <summary>A recalculated fare counts waiting time by itself.</summary>
		public bool RecalculateFareAutomaticWaitingTime { get; set; }

		public bool RecalculateFareDisplayOnlyInApp { get; set; }

		public bool RecalculateFareRankJobs { get; set; }

		public bool CardReaderSupportsGratuity { get; set; }

		/// <summary>Switching the meter on means the passenger is on board.</summary>
		public bool MeterOnImpliesPob { get; set; }

		public bool RejectJobNoCardReader { get; set; }
	}
}
