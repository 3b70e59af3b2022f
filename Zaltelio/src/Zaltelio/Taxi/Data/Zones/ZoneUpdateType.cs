using System;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// What a zone status update from the base changed.
	/// </summary>
	[Flags]
	public enum ZoneUpdateType
	{
		None = 0,
		Vehicles = 1,
		Bookings = 2,
		AdvancedBookings1 = 4,
		AdvancedBookings2 = 8
	}
}
