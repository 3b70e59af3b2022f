namespace Zaltelio.Parameters.SwipeParameters
{
	/// <summary>
	/// The card reader that takes payments.
	/// </summary>
	public enum CardReaderType
	{
		None,
		Standard,
		PayPalHere,
		Pim200,
		Pim200KeypadIsPin,
		Cabcharge,
		Cabcard,
		Sumup,
		SumupDriver,
		Clover,
		CabcardGo
	}
}
