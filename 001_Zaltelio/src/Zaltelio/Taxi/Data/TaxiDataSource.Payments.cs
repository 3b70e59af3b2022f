using System;
using Zaltelio.Devices;
using Zaltelio.Taxi.Data.CreditCard;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Card payments through the external card reader, and loyalty cards.
	/// </summary>
	public partial class TaxiDataSource
	{
		public CreditCardInformation CreditCardInformation
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public bool DriverAppRequestExternalCreditCardParameters()
		{
			throw new NotImplementedException("job 6");
		}

		public void SetExternalCardHandlerAvailable(bool aAvailable)
		{
			throw new NotImplementedException("job 6");
		}

		public void SetDriverVehicleInfo(string aCardReaderDriverId)
		{
			throw new NotImplementedException("job 6");
		}

		public ExternalCardTransaction NewExternalCardTransaction(ExternalCardTransaction.Mode aMode, uint aFare, string aDriverCallsign, out bool aStartImmediately)
		{
			throw new NotImplementedException("job 6");
		}

		public bool CanStartExternalCardTransaction()
		{
			throw new NotImplementedException("job 6");
		}

		public void BeginExternalCardTransaction(ExternalCardTransaction aTransaction)
		{
			throw new NotImplementedException("job 6");
		}

		public bool StartExternalCardTransaction(ExternalCardTransaction aTransaction)
		{
			throw new NotImplementedException("job 6");
		}

		public void CompleteExternalCardTransaction(ExternalCardTransaction aTransaction, bool aPassive)
		{
			throw new NotImplementedException("job 6");
		}

		public void EndExternalCardTransaction()
		{
			throw new NotImplementedException("job 6");
		}

		public void AbortExternalCardTransaction()
		{
			throw new NotImplementedException("job 6");
		}

		public bool SendLoyaltyCardMessage(string aPin)
		{
			throw new NotImplementedException("job 6");
		}

		public void ExternalCreditCardDriverChanged()
		{
			throw new NotImplementedException("job 6");
		}
	}
}
