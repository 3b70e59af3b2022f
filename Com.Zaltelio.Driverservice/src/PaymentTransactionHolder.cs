/*
 * Wraps an external card transaction with a sequence number taken from a static counter. It
 * converts the transaction to a ZaltelioPaymentTransaction and maps the card status onto that
 * type's result states. CloneTransaction detaches the holder from the caller's transaction object
 * and resets its status.
 */
using Zaltelio.Devices;

namespace Com.Zaltelio.Driverservice
{
	class PaymentTransactionHolder
	{
		//Sequence number
		private int iSequenceNumber;

		//Transaction object
		private ExternalCardTransaction iTransaction;

		public PaymentTransactionHolder(ExternalCardTransaction aTransaction)
		{
			// Numbers start at 1 and go up by one for each holder created while the process runs,
			// so the first holder gets 1 and the next gets 2.
			iSequenceNumber = iNextSequenceNumber++;
			iTransaction = aTransaction;
		}

		public int SequenceNumber
		{
			get { return iSequenceNumber; }
		}

		public ExternalCardTransaction Transaction
		{
			get { return iTransaction; }
		}

		public void CloneTransaction()
		{
			//Make a copy to stop driver app from overwriting it
			iTransaction = new ExternalCardTransaction(iTransaction);
			// After the copy, the status is forced to Incomplete, so a later ConvertTransaction
			// reports Incomplete until the status is changed.
			iTransaction.Status = ExternalCardHandler.CardStatus.Incomplete;

		}

		public ZaltelioPaymentTransaction ConvertTransaction()
		{
			var result = new ZaltelioPaymentTransaction
				(iSequenceNumber, iTransaction.DriverPayment, (int)iTransaction.Fare, (int)iTransaction.Surcharge);

			result.Gratuity = (int) iTransaction.Gratuity;

			// For a status not listed here, Result keeps whatever value the constructor gave it.
			switch (iTransaction.Status)
			{
				case ExternalCardHandler.CardStatus.Idle:
				case ExternalCardHandler.CardStatus.Scanning:
					result.Result = ZaltelioPaymentTransaction.Status.NotStarted;
					break;			
				case ExternalCardHandler.CardStatus.Authorised:
					result.Result = ZaltelioPaymentTransaction.Status.Authorised;
					break;
				case ExternalCardHandler.CardStatus.NotAuthorised:
					result.Result = ZaltelioPaymentTransaction.Status.NotAuthorised;
					break;
				case ExternalCardHandler.CardStatus.OfflineNotAuthorised:
					result.Result = ZaltelioPaymentTransaction.Status.OfflineNotAuthorised;
					break;
				case ExternalCardHandler.CardStatus.Incomplete:
					result.Result = ZaltelioPaymentTransaction.Status.Incomplete;
					break;

			}
			return result;
		}

		//Counter for sequence numbers, to prevent apps restarting the transactions
		private static int iNextSequenceNumber = 1;

	}
}
