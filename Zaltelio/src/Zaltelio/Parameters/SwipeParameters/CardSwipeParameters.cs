namespace Zaltelio.Parameters.SwipeParameters
{
	/// <summary>
	/// Card readers and loyalty cards.
	/// </summary>
	public class CardSwipeParameters
	{
		public CardReaderType ExternalCardReaderType { get; set; }

		/// <summary>The driver app runs the card reader and reports the result.</summary>
		public bool ExternalCardReaderHandledByApp { get; set; }

		public bool ExternalCardReaderRequiresBluetooth { get; set; }

		/// <summary>The printer has a card swipe.</summary>
		public bool SwipeFromPrinter { get; set; }

		public bool UsingLoyaltyCards { get; set; }

		public bool RequireLoyaltyPassword { get; set; }
	}
}
