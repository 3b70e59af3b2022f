using System;
using Zaltelio.Taxi.Data.Addresses;
using Zaltelio.Taxi.Data.Jobs;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Job offers, the job in hand and its signature.
	/// </summary>
	public partial class TaxiDataSource
	{
		public FavouriteAddressDataRow iChosenDestination;

		public SignatureDataSource iSignatureDataSource = new SignatureDataSource();

		public ushort MdtJobSequenceNum
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public JobHistory JobHistory
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public SignatureDataSource SignatureData
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public bool RejectNonCodeBookings
		{
			get { throw new NotImplementedException("job 3"); }
			set { throw new NotImplementedException("job 3"); }
		}

		public void AcceptJob()
		{
			throw new NotImplementedException("job 3");
		}

		public void RejectJob(bool aManualReject)
		{
			throw new NotImplementedException("job 3");
		}

		public void RetryRejectJob()
		{
			throw new NotImplementedException("job 3");
		}

		public void RejectedJob()
		{
			throw new NotImplementedException("job 3");
		}

		public bool SelectAddress(FavouriteAddressDataRow aAddress, byte aJobStage)
		{
			throw new NotImplementedException("job 3");
		}

		public bool SelectDestination(FavouriteAddressDataRow aDestination)
		{
			throw new NotImplementedException("job 3");
		}

		public bool SendSignature()
		{
			throw new NotImplementedException("job 3");
		}

		public bool UpdateCurrentJobStage(byte[] aCompletedJobStages)
		{
			throw new NotImplementedException("job 3");
		}

		public void RecoverJobState()
		{
			throw new NotImplementedException("job 3");
		}

		public void CreateRankJob()
		{
			throw new NotImplementedException("job 3");
		}

		public void PhoneCustomer(byte aJobStage)
		{
			throw new NotImplementedException("job 3");
		}
	}
}
