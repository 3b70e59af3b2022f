namespace Zaltelio.Parameters.SpecialServices
{
	/// <summary>
	/// The services a system offers beside plain dispatch: job preview, the airport browser, zone
	/// columns for advance bookings, calling the customer.
	/// </summary>
	public class MiscParameters
	{
		/// <summary>Minutes ahead that the zone list's third column counts bookings for.</summary>
		public int ZoneCol3Time { get; set; }

		/// <summary>Minutes ahead that the zone list's fourth column counts bookings for.</summary>
		public int ZoneCol4Time { get; set; }

		public bool PhoneCustomerDirect { get; set; }

		public bool UsingJobPreview { get; set; }

		public bool UsingAiportBrowser { get; set; }

		/// <summary>The airports the airport browser shows; empty shows all.</summary>
		public string AirportFilter { get; set; } = string.Empty;

		public BidBeepMode BidBeepMode { get; set; }
	}
}
