using System;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Parameters.SwipeParameters;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.CreditCard;
using Zaltelio.Taxi.Data.Mobile;
using Zaltelio.UI.Controls;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Card payments through the external card reader, and loyalty cards.
	/// </summary>
	public partial class TaxiDataSource
	{
		public CreditCardInformation CreditCardInformation
		{
			get { return iCreditCardInformation; }
		}

		/// <summary>
		/// The driver app asks to take card payments: the base is asked for the card parameters,
		/// and its reply reaches the app through OnPaymentInitialised. False when this device takes
		/// no card payments (it has no card reader and the app runs none).
		/// EXTERNAL_CARD_PARAMETERS_REQUEST body: String card reader driver id.
		/// </summary>
		public bool DriverAppRequestExternalCreditCardParameters()
		{
			CardSwipeParameters swipe = Configuration.Current.Swipe;

			if (swipe.ExternalCardReaderType == CardReaderType.None && !swipe.ExternalCardReaderHandledByApp)
			{
				return false;
			}

			SendMessage(MobileToBaseMessage.EXTERNAL_CARD_PARAMETERS_REQUEST, new MessageWriter().Write(iCardReaderDriverId).ToArray());
			return true;
		}

		/// <summary>
		/// Whether the card reader is connected.
		/// </summary>
		public void SetExternalCardHandlerAvailable(bool aAvailable)
		{
			iExternalCardHandler.Available = aAvailable;
		}

		/// <summary>
		/// The driver's id on the card reader, which the card messages to the base carry.
		/// </summary>
		public void SetDriverVehicleInfo(string aCardReaderDriverId)
		{
			iCardReaderDriverId = aCardReaderDriverId;
		}

		/// <summary>
		/// A card payment of the fare, with the surcharge the card parameters set; null when a
		/// transaction cannot start now. aStartImmediately is true when the device's own reader
		/// takes it, false when it waits for the reader the app runs.
		/// </summary>
		public ExternalCardTransaction NewExternalCardTransaction(ExternalCardTransaction.Mode aMode, uint aFare, string aDriverCallsign, out bool aStartImmediately)
		{
			aStartImmediately = false;

			if (!CanStartExternalCardTransaction())
			{
				return null;
			}

			ExternalCardParameters parameters = iExternalCardParameters;
			uint surcharge = parameters == null ? 0 : parameters.SurchargeOn(aFare);
			aStartImmediately = !Configuration.Current.Swipe.ExternalCardReaderHandledByApp;
			return new ExternalCardTransaction(aMode, aFare, surcharge, aDriverCallsign);
		}

		/// <summary>
		/// True when the card reader is connected and no transaction is in progress.
		/// </summary>
		public bool CanStartExternalCardTransaction()
		{
			return iExternalCardHandler.CanStart;
		}

		/// <summary>
		/// The driver app's reader takes the payment; the transaction waits for the result the app
		/// reports.
		/// </summary>
		public void BeginExternalCardTransaction(ExternalCardTransaction aTransaction)
		{
			iExternalCardHandler.Begin(aTransaction);
			OnExternalCardHandlerChanged("Present card");
		}

		/// <summary>
		/// The device's own reader takes the payment; false when it cannot start now.
		/// </summary>
		public bool StartExternalCardTransaction(ExternalCardTransaction aTransaction)
		{
			if (!iExternalCardHandler.Start(aTransaction))
			{
				return false;
			}

			OnExternalCardHandlerChanged("Present card");
			return true;
		}

		/// <summary>
		/// The transaction has its result, set in its status. An authorised payment is added to the
		/// driver's totals and the KMP layer hears it was taken; every result is reported to the
		/// base and the driver app hears the handler completed. A passive transaction, one the
		/// driver app did not end itself, reaches the app as ended.
		/// </summary>
		public void CompleteExternalCardTransaction(ExternalCardTransaction aTransaction, bool aPassive)
		{
			bool authorised = aTransaction.Status == ExternalCardHandler.CardStatus.Authorised;

			iExternalCardHandler.Complete(aTransaction);

			if (authorised)
			{
				MdtStatus.Instance.AddExternalCardPayment(aTransaction.Fare, aTransaction.Gratuity);
				iUserInterface.GetKmpInterface().OnExternalCardPaymentTaken(aTransaction);
			}

			SendMessage(MobileToBaseMessage.EXTERNAL_CARD_PAYMENT, BuildExternalCardPayment(aTransaction));
			OnExternalCardHandlerChanged(authorised ? "Payment authorised" : "Payment not authorised");

			if (aPassive)
			{
				Window.Synchroniser.Invoke(new Action<ExternalCardTransaction, bool>(iUserInterface.OnPaymentTransactionEnd), aTransaction, true);
			}
		}

		/// <summary>
		/// Lets the ended transaction go; another can start.
		/// </summary>
		public void EndExternalCardTransaction()
		{
			iExternalCardHandler.End();
		}

		/// <summary>
		/// Stops the transaction in progress, if any: it is left Incomplete, nothing is taken, and
		/// the driver app hears it ended.
		/// </summary>
		public void AbortExternalCardTransaction()
		{
			ExternalCardTransaction transaction = iExternalCardHandler.Abort();

			if (transaction != null)
			{
				OnExternalCardHandlerChanged("Payment cancelled");
				Window.Synchroniser.Invoke(new Action<ExternalCardTransaction, bool>(iUserInterface.OnPaymentTransactionEnd), transaction, false);
			}
		}

		/// <summary>
		/// Sends the loyalty card last entered, with its PIN, to the base. False when this device
		/// takes no loyalty cards, no card was entered, or the PIN the parameters require is
		/// missing.
		/// SWIPE_CARD body: String card number, String PIN (empty when none).
		/// </summary>
		public bool SendLoyaltyCardMessage(string aPin)
		{
			CardSwipeParameters swipe = Configuration.Current.Swipe;
			string cardNumber = iCreditCardInformation.CardNumber;

			if (!swipe.UsingLoyaltyCards || string.IsNullOrEmpty(cardNumber) || (swipe.RequireLoyaltyPassword && string.IsNullOrEmpty(aPin)))
			{
				return false;
			}

			SendMessage(MobileToBaseMessage.SWIPE_CARD, new MessageWriter().Write(cardNumber).Write(aPin).ToArray());
			return true;
		}

		/// <summary>
		/// Another driver uses the card reader: the payment totals start again for them, and the
		/// card parameters, which were the last driver's, are dropped.
		/// </summary>
		public void ExternalCreditCardDriverChanged()
		{
			MdtStatus.Instance.ResetExternalCardPaymentTotals();
			iExternalCardParameters = null;
		}

		partial void AddPaymentRxHandlers()
		{
			AddRxHandler(BaseToMobileMessage.EXTERNAL_CARD_PARAMETERS, OnExternalCardParameters);
			AddRxHandler(BaseToMobileMessage.PAY_BY_LINK, OnPayByLink);

			// The cards swiped on the card reader come in beside the base's messages, and so do
			// the payments it ends by itself, which the driver app hears of as passive ones.
			iExternalCardHandler.Reader.CardSwiped += OnCardSwiped;
			iExternalCardHandler.Reader.PaymentEnded += aTransaction =>
				Window.Synchroniser.Invoke(new Action<ExternalCardTransaction, bool>(CompleteExternalCardTransaction), aTransaction, true);
		}

		/// <summary>
		/// The base's reply to EXTERNAL_CARD_PARAMETERS_REQUEST: the parameters are kept and the
		/// driver app hears whether it may take card payments, and their minimum.
		/// EXTERNAL_CARD_PARAMETERS body: Boolean payments allowed, UInt32 overall minimum (pence),
		/// UInt16 surcharge rate (hundredths of a percent).
		/// </summary>
		private void OnExternalCardParameters(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			bool allowed = reader.ReadBoolean();
			ExternalCardParameters parameters = new ExternalCardParameters(reader.ReadUInt32(), reader.ReadUInt16());

			iExternalCardParameters = parameters;
			Window.Synchroniser.Invoke(new Action<bool, ExternalCardParameters>(iUserInterface.OnPaymentInitialised), allowed, parameters);
		}

		/// <summary>
		/// A link the passenger can pay the fare through; the user interface passes on a new one.
		/// PAY_BY_LINK body: String URL.
		/// </summary>
		private void OnPayByLink(global::Comms.Packet aPacket)
		{
			string url = new MessageReader(aPacket).ReadString();

			Window.Synchroniser.Invoke(new Action<string>(iUserInterface.OnPayByLinkUrlReceived), url);
		}

		/// <summary>
		/// A card swiped on the reader becomes the card last swiped, and the user interface hears
		/// whether it was read.
		/// </summary>
		private void OnCardSwiped(string aCardNumber)
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				Window.Synchroniser.Invoke(new Action<string>(OnCardSwiped), aCardNumber);
				return;
			}

			iCreditCardInformation.Reset();
			iCreditCardInformation.CardNumber = aCardNumber;
			iUserInterface.OnCardSwiped(!string.IsNullOrEmpty(aCardNumber));
		}

		/// <summary>
		/// The driver app hears the handler's status and what the driver is to see of it.
		/// </summary>
		private void OnExternalCardHandlerChanged(string aProgress)
		{
			Window.Synchroniser.Invoke(new Action<ExternalCardHandler.HandlerStatus>(iUserInterface.OnPaymentStatusChanged), iExternalCardHandler.Status);
			Window.Synchroniser.Invoke(new Action<string, bool>(iUserInterface.OnPaymentProgressMessage), aProgress, true);
		}

		/// <summary>
		/// EXTERNAL_CARD_PAYMENT body: Byte status (ExternalCardHandler.CardStatus), Boolean driver
		/// payment, UInt32 fare, UInt32 surcharge, UInt32 gratuity (pence), Byte card issuer, then
		/// Strings card number (all but the last four masked), auth code, receipt number, gateway
		/// reference, driver callsign, card reader driver id.
		/// </summary>
		private byte[] BuildExternalCardPayment(ExternalCardTransaction aTransaction)
		{
			return new MessageWriter()
				.Write((byte)aTransaction.Status)
				.Write(aTransaction.DriverPayment)
				.Write(aTransaction.Fare)
				.Write(aTransaction.Surcharge)
				.Write(aTransaction.Gratuity)
				.Write(aTransaction.CardIssuer)
				.Write(aTransaction.CardNumber)
				.Write(aTransaction.AuthCode)
				.Write(aTransaction.ReceiptNumber)
				.Write(aTransaction.GatewayReference)
				.Write(aTransaction.DriverCallsign)
				.Write(iCardReaderDriverId)
				.ToArray();
		}

		private readonly CreditCardInformation iCreditCardInformation = new CreditCardInformation();
		private readonly ExternalCardHandler iExternalCardHandler = new ExternalCardHandler();
		private ExternalCardParameters iExternalCardParameters;
		private string iCardReaderDriverId;
	}
}
