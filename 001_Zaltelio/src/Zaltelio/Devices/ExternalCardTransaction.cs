using System;

namespace Zaltelio.Devices
{
	/// <summary>
	/// A card payment through the external card reader, from its start to its result.
	/// </summary>
	public class ExternalCardTransaction
	{
		public enum Mode
		{
			Payment,
			DriverPayment
		}

		public ExternalCardTransaction(ExternalCardTransaction aTransaction)
		{
			throw new NotImplementedException("job 6");
		}

		public ExternalCardHandler.CardStatus Status
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}

		public bool InProgress
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public uint Fare
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public uint Surcharge
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public uint Gratuity
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}

		public bool DriverPayment
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public string GatewayReference
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}

		public void SetCardNumber(string aCardNumber)
		{
			throw new NotImplementedException("job 6");
		}

		public string AuthCode
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}

		public string ReceiptNumber
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}

		public byte CardIssuer
		{
			get { throw new NotImplementedException("job 6"); }
			set { throw new NotImplementedException("job 6"); }
		}

		public bool PrivateCard
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public bool Completed
		{
			get { throw new NotImplementedException("job 6"); }
		}
	}
}
