using System;

namespace Zaltelio.Devices
{
	/// <summary>
	/// Runs card payments through the external card reader, one transaction at a time: started
	/// (by the driver app's reader, or by the device's own), then completed with its result or
	/// aborted, then ended. The result is the one the driver app reports, or the one the device's
	/// reader ends the payment with.
	/// </summary>
	public class ExternalCardHandler
	{
		public enum CardStatus
		{
			Idle,
			Scanning,
			NotStarted,
			Authorised,
			NotAuthorised,
			OfflineNotAuthorised,
			UnusableNotAuthorised,
			Incomplete
		}

		public enum HandlerStatus
		{
			Idle,
			InProgress,
			Completed
		}

		/// <summary>
		/// The handler's reader becomes the device's card reader.
		/// </summary>
		public ExternalCardHandler()
		{
			ExternalCardReader.Current = iReader;
		}

		public ExternalCardReader Reader
		{
			get { return iReader; }
		}

		public HandlerStatus Status
		{
			get { return iStatus; }
		}

		/// <summary>
		/// True while the card reader is connected.
		/// </summary>
		public bool Available
		{
			get { return iAvailable; }
			set { iAvailable = value; }
		}

		/// <summary>
		/// A transaction can start when the card reader is connected and no other is in progress.
		/// </summary>
		public bool CanStart
		{
			get { return iAvailable && iStatus != HandlerStatus.InProgress; }
		}

		/// <summary>
		/// The driver app runs the card reader: the transaction waits for the result the app
		/// reports.
		/// </summary>
		public void Begin(ExternalCardTransaction aTransaction)
		{
			iRunByReader = false;
			Started(aTransaction);
		}

		/// <summary>
		/// The device's card reader takes the payment; false when a transaction cannot start now
		/// or the reader does not take it.
		/// </summary>
		public bool Start(ExternalCardTransaction aTransaction)
		{
			if (!CanStart || !iReader.StartPayment(aTransaction))
			{
				return false;
			}

			iRunByReader = true;
			Started(aTransaction);
			return true;
		}

		/// <summary>
		/// The transaction has its result, already set in its status.
		/// </summary>
		public void Complete(ExternalCardTransaction aTransaction)
		{
			aTransaction.InProgress = false;
			aTransaction.Completed = true;

			if (aTransaction == iTransaction)
			{
				iStatus = HandlerStatus.Completed;
			}
		}

		/// <summary>
		/// Stops the transaction in progress, which is left Incomplete, and returns it; null when
		/// none is in progress.
		/// </summary>
		public ExternalCardTransaction Abort()
		{
			if (iStatus != HandlerStatus.InProgress)
			{
				return null;
			}

			if (iRunByReader)
			{
				iReader.AbortPayment();
			}

			iTransaction.Status = CardStatus.Incomplete;
			iTransaction.InProgress = false;
			iStatus = HandlerStatus.Completed;
			return iTransaction;
		}

		/// <summary>
		/// Lets the transaction go; the handler is idle again.
		/// </summary>
		public void End()
		{
			iTransaction = null;
			iStatus = HandlerStatus.Idle;
		}

		private void Started(ExternalCardTransaction aTransaction)
		{
			iTransaction = aTransaction;
			aTransaction.Status = CardStatus.Scanning;
			aTransaction.InProgress = true;
			aTransaction.Completed = false;
			iStatus = HandlerStatus.InProgress;
		}

		private readonly ExternalCardReader iReader = new ExternalCardReader();
		private ExternalCardTransaction iTransaction;
		private HandlerStatus iStatus = HandlerStatus.Idle;
		private bool iAvailable;
		private bool iRunByReader;
	}
}
