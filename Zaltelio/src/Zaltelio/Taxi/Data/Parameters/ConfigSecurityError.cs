namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// Why the device's programmer data cannot be used.
	/// </summary>
	public enum ConfigSecurityError
	{
		None,
		/// <summary>Neither the files folder nor the service holds the programmer data.</summary>
		NoProgrammerData,
		/// <summary>A line of the programmer data names no parameter or holds no valid value.</summary>
		DamagedProgrammerData
	}
}
