using System;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// The warnings the driver app shows the driver, as one mask: a bit for each condition that
	/// holds.
	/// </summary>
	[Flags]
	public enum UserWarnings : uint
	{
		None = 0,
		/// <summary>The driver app cannot reach the web API.</summary>
		WebApiUnreachable = 0x01,
		/// <summary>The device is saving power, so it may be slow to hear the base.</summary>
		PowerSaving = 0x02,
		/// <summary>The base logged the driver off and no login PIN has been sent since.</summary>
		LoggedOff = 0x04
	}
}
