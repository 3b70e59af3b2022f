namespace Zaltelio.Parameters
{
	/// <summary>
	/// The country the device works in, by its international dialling code.
	/// </summary>
	public enum CountryCode : ushort
	{
		UnitedStates = 1,
		Netherlands = 31,
		Belgium = 32,
		France = 33,
		Spain = 34,
		Ireland = 353,
		UnitedKingdom = 44,
		Sweden = 46,
		Norway = 47,
		Germany = 49,
		Australia = 61,
		NewZealand = 64,
	}
}
