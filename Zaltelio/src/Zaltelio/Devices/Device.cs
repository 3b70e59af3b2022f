using System;
using Zaltelio.Devices.Modem;

namespace Zaltelio.Devices
{
	/// <summary>
	/// The hardware the program runs on. The program sets Current at start.
	/// </summary>
	public abstract class Device
	{
		public static Device Current;

		public abstract int NumberOfSimCards();

		public abstract ModemHandler Modem { get; }

		public Power Power { get; } = new Power();

		public HardwareInputMonitor HardwareInputMonitor { get; } = new HardwareInputMonitor();

		/// <summary>
		/// The version of the driver app the program runs for, as the app gave it.
		/// </summary>
		public string SoftwareVersion { get; set; }

		/// <summary>
		/// The id that tells this device from every other, as the driver app gave it; empty until
		/// then.
		/// </summary>
		public byte[] GetSecurityUniqueId()
		{
			return iSecurityUniqueId;
		}

		public void SetSecurityUniqueId(byte[] aId)
		{
			iSecurityUniqueId = aId ?? new byte[0];
		}

		/// <summary>
		/// The security unique id in hex.
		/// </summary>
		public string GetSecurityUniqueIdString()
		{
			return Convert.ToHexString(iSecurityUniqueId);
		}

		private byte[] iSecurityUniqueId = new byte[0];
	}
}
