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

		/// <summary>
		/// A payment of the fare, and the surcharge the card parameters add to it, not yet started.
		/// </summary>
		public ExternalCardTransaction(Mode aMode, uint aFare, uint aSurcharge, string aDriverCallsign)
		{
			iMode = aMode;
			iFare = aFare;
			iSurcharge = aSurcharge;
			iDriverCallsign = aDriverCallsign;
		}

		public ExternalCardTransaction(ExternalCardTransaction aTransaction)
		{
			iMode = aTransaction.iMode;
			iFare = aTransaction.iFare;
			iSurcharge = aTransaction.iSurcharge;
			iDriverCallsign = aTransaction.iDriverCallsign;
			iStatus = aTransaction.iStatus;
			iInProgress = aTransaction.iInProgress;
			iCompleted = aTransaction.iCompleted;
			iGratuity = aTransaction.iGratuity;
			iGatewayReference = aTransaction.iGatewayReference;
			iCardNumber = aTransaction.iCardNumber;
			iAuthCode = aTransaction.iAuthCode;
			iReceiptNumber = aTransaction.iReceiptNumber;
			iCardIssuer = aTransaction.iCardIssuer;
		}

		public ExternalCardHandler.CardStatus Status
		{
			get { return iStatus; }
			set { iStatus = value; }
		}

		/// <summary>
		/// True from the handler's start of the transaction until its result or abort.
		/// </summary>
		public bool InProgress
		{
			get { return iInProgress; }
			internal set { iInProgress = value; }
		}

		public uint Fare
		{
			get { return iFare; }
		}

		public uint Surcharge
		{
			get { return iSurcharge; }
		}

		public uint Gratuity
		{
			get { return iGratuity; }
			set { iGratuity = value; }
		}

		public bool DriverPayment
		{
			get { return iMode == Mode.DriverPayment; }
		}

		public string DriverCallsign
		{
			get { return iDriverCallsign; }
		}

		/// <summary>
		/// The payment gateway's reference for the transaction, given when it starts.
		/// </summary>
		public string GatewayReference
		{
			get { return iGatewayReference; }
			set { iGatewayReference = value; }
		}

		/// <summary>
		/// Keeps the card number with all but its last four characters masked, so that no full
		/// card number is held.
		/// </summary>
		public void SetCardNumber(string aCardNumber)
		{
			string number = aCardNumber ?? "";
			int shown = Math.Min(4, number.Length);
			iCardNumber = new string('*', number.Length - shown) + number.Substring(number.Length - shown);
		}

		public string CardNumber
		{
			get { return iCardNumber; }
		}

		public string AuthCode
		{
			get { return iAuthCode; }
			set { iAuthCode = value; }
		}

		public string ReceiptNumber
		{
			get { return iReceiptNumber; }
			set { iReceiptNumber = value; }
		}

		public byte CardIssuer
		{
			get { return iCardIssuer; }
			set { iCardIssuer = value; }
		}

		/// <summary>
		/// The card is the passenger's own, paying the fare; in a driver payment it is the
		/// driver's.
		/// </summary>
		public bool PrivateCard
		{
			get { return iMode == Mode.Payment; }
		}

		/// <summary>
		/// True once the transaction has its result.
		/// </summary>
		public bool Completed
		{
			get { return iCompleted; }
			internal set { iCompleted = value; }
		}

		private readonly Mode iMode;
		private readonly uint iFare;
		private readonly uint iSurcharge;
		private readonly string iDriverCallsign;
		private ExternalCardHandler.CardStatus iStatus = ExternalCardHandler.CardStatus.Idle;
		private bool iInProgress;
		private bool iCompleted;
		private uint iGratuity;
		private string iGatewayReference;
		private string iCardNumber = "";
		private string iAuthCode;
		private string iReceiptNumber;
		private byte iCardIssuer;
	}
}
