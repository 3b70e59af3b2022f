using System;
using System.Collections.Generic;

namespace Zaltelio.Devices
{
	/// <summary>
	/// A stand-in for the card reader device the service runs itself (no reader is attached
	/// here): it records the payments it is given and how often one was aborted, and passes on
	/// the cards swiped on it. It never decides a payment; the result is the one the driver app
	/// reports.
	/// </summary>
	public class ExternalCardReader
	{
		/// <summary>
		/// The reader of the running program, set by its card handler.
		/// </summary>
		public static ExternalCardReader Current;

		/// <summary>
		/// Raised when a card is swiped, with its number; null when it could not be read.
		/// </summary>
		public event Action<string> CardSwiped;

		public bool StartPayment(ExternalCardTransaction aTransaction)
		{
			lock (iPayments)
			{
				iPayments.Add(aTransaction);
			}

			return true;
		}

		public void AbortPayment()
		{
			lock (iPayments)
			{
				iAborts++;
			}
		}

		/// <summary>
		/// The payments given to the reader, oldest first.
		/// </summary>
		public List<ExternalCardTransaction> Payments
		{
			get
			{
				lock (iPayments)
				{
					return new List<ExternalCardTransaction>(iPayments);
				}
			}
		}

		public int Aborts
		{
			get { return iAborts; }
		}

		/// <summary>
		/// A card swiped on the reader, as the device reports it: its number, or null for a failed
		/// read.
		/// </summary>
		public void Swipe(string aCardNumber)
		{
			Action<string> cardSwiped = CardSwiped;

			if (cardSwiped != null)
			{
				cardSwiped(aCardNumber);
			}
		}

		private readonly List<ExternalCardTransaction> iPayments = new List<ExternalCardTransaction>();
		private int iAborts;
	}
}
