using System;

namespace Zaltelio.Taxi.Data.CreditCard
{
	/// <summary>
	/// The card last swiped or entered: a payment or loyalty card.
	/// </summary>
	public class CreditCardInformation
	{
		public void Reset()
		{
			throw new NotImplementedException("job 6");
		}

		public string CardNumber
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}
	}
}
