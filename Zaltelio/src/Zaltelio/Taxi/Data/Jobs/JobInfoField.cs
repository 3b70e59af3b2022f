namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// What a detail of a job holds.
	/// </summary>
	public enum JobInfoField : byte
	{
		None,
		Address,
		AddressNoFares,
		DestinationAddress,
		DestinationAddressNoFares,
		Stage,
		Destination,
		DestinationNoFares
	}
}
