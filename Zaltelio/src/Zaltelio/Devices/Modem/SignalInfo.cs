namespace Zaltelio.Devices.Modem
{
	/// <summary>
	/// A measure of the mobile network, in the modem's terms (3GPP 27.007 +CSQ and +CREG).
	/// </summary>
	public class SignalInfo
	{
		public const int Unknown = 99;
		public const byte RegistrationNotReported = 255;

		/// <summary>
		/// RSSI 0 to 31, or 99 when not known.
		/// </summary>
		public int SignalStrength { get; set; } = Unknown;

		/// <summary>
		/// 0 to 7, or 99 when not known.
		/// </summary>
		public int BitErrorRate { get; set; } = Unknown;

		/// <summary>
		/// 0 not registered, 1 home network, 2 searching, 3 denied, 4 unknown, 5 roaming; 255 when
		/// the modem does not report it.
		/// </summary>
		public byte Registration { get; set; } = RegistrationNotReported;

		public int NetworkType { get; set; }

		public string Operator { get; set; } = string.Empty;

		public bool Registered
		{
			get { return Registration == 1 || Registration == 5; }
		}
	}
}
