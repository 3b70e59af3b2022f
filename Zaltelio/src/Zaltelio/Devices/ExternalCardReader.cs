using System;
using System.Collections.Generic;

namespace Zaltelio.Devices
{
	/// <summary>
	/// A stand-in for the card reader device the service runs itself (no reader is attached
	/// here): it records the payments it is given and how often one was aborted, and passes on
	/// the cards swiped on it. It never decides a payment; the result is the one the driver app
	/// reports, or the one a host that plays the device gives through EndPayment.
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

		/// <summary>
		/// Raised when the reader ends a payment by itself, with its result set in its status.
		/// </summary>
		public event Action<ExternalCardTransaction> PaymentEnded;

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

		/// <summary>
		/// The reader ends the payment it was given last with its result, as the device reports
		/// it; nothing when that payment is no longer in progress.
		/// </summary>
		public void EndPayment(ExternalCardHandler.CardStatus aResult)
		{
			ExternalCardTransaction payment;

			lock (iPayments)
			{
				payment = iPayments.Count == 0 ? null : iPayments[iPayments.Count - 1];
			}

			Action<ExternalCardTransaction> paymentEnded = PaymentEnded;

			if (payment != null && payment.InProgress && paymentEnded != null)
			{
				payment.Status = aResult;
				paymentEnded(payment);
			}
		}

		private readonly List<ExternalCardTransaction> iPayments = new List<ExternalCardTransaction>();
		private int iAborts;
	}
}
