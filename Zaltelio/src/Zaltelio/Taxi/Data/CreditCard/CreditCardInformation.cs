using System;

namespace Zaltelio.Taxi.Data.CreditCard
{
	/// <summary>
	/// The card last swiped or entered: a payment or loyalty card.
	/// </summary>
	public class CreditCardInformation
	{
		/// <summary>
		/// Forgets the card.
		/// </summary>
		public void Reset()
		{
			iCardNumber = null;
		}

		public string CardNumber
		{
			get { return iCardNumber; }
			set { iCardNumber = value; }
		}

		private string iCardNumber;
	}
}
