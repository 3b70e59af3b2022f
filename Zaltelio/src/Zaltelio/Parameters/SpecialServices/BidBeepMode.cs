namespace Zaltelio.Parameters.SpecialServices
{
	/// <summary>
	/// When the driver app beeps for a job offered for bidding.
	/// </summary>
	public enum BidBeepMode : sbyte
	{
		Off,
		FirstOffer,
		EveryOffer
	}
}
