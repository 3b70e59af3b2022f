/*
 * Only the calls are declared here, so what each one shows or does rests with the implementer.
 * Several take types from this data layer. OnJobReceived takes a JobDataRow. OnFareUpdated takes a
 * FareUpdateMessage read from the base's DOWNLOAD_FARE_DETAILS body. OnJobModified takes
 * JobInfoItem changes, the same item type that JobPage.Update puts in place by field.
 */
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Core.Gps;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.CreditCard;
using Zaltelio.Taxi.Data.Fare;
using Zaltelio.Taxi.Data.Jobs;
using Zaltelio.Taxi.Data.Messages;
using Zaltelio.Taxi.Data.Zones;
using Zaltelio.Metrology.CalculatorTask;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// What the taxi data layer tells the user interface. On the service the user interface is the
	/// binder that passes each call on to the driver app's observer.
	/// </summary>
	public interface IUserInterface
	{
		/// <summary>
		/// This is the way back from the user interface to the comms layer's interface, so code
		/// holding only an IUserInterface can reach both.
		/// </summary>
		IKmpInterface GetKmpInterface();
		void SetPayByLinkUrl(string aUrl);
		void BringToFront();
		void OnCommsChannelsReady();
		void OnUpdateFinished(bool aActivation, UpdateResult aResult);
		void SetActivationError(ZaltelioInitState aStatus);
		void OnStartupReceived(StartUpMessage aStartUp, bool aRestartRequired);
		void OnLocaleChanged();
		void OnJobReceived(JobDataRow aJob);
		/// <summary>
		/// Each change is a JobInfoItem. JobPage.Update matches an item to a page item by FieldId
		/// and replaces the old one, or adds the item when no item has that field. A repeated field
		/// therefore replaces an item rather than growing the page.
		/// </summary>
		void OnJobModified(IEnumerable<JobInfoItem> aChanges, bool aAlert);
		void AcceptJob();
		bool RejectJob();
		void OnRejectJobAckorNak(bool aAck);
		void OnMdtReject(byte aReason);
		void OnJobDataChanged(JobDataRow aCurrentJob);
		void OnJobStageCompleted(JobDataRow aJob);
		/// <summary>
		/// HaveFare and HaveGratuity on the message tell whether Fare and Gratuity hold real
		/// values. A value the base does not have is read as 0, so check the flag before using the
		/// amount.
		/// </summary>
		void OnFareUpdated(FareUpdateMessage aMessage);
		string FormatPassengerMessage(string aMessage, MapPoint aLocation, bool aHadLocation);
		void ShowUserMessage(MessageDataRow aMessage, UserMessagePopupMode aMode);
		bool CanSendCommand(int aLastCommandAckTime);
		void ShowAwaitResponse(MessageSource aSource);
		void HideAwaitResponse(MessageSource aSource);
		bool OnSystemAck(MessageSource aSource);
		bool OnSystemNak(ActivationState aActivationState, MessageSource aSource);
		void OnDataTimeout(AwaitDataMode aMode);
		void OnStartDenied(long aVehicleId, int aReason);
		void OnLoginPinRequest(int aPinLength);
		void OnAutoApproveDriverQuery(AutoApproveDriverQueryMessage aMessage);
		void OnUserEnquiryReceived(EnquiryMessage aEnquiry);
		void OnCancelUserEnquiry(int aSequenceNumber);
		void OnFobOffer(int aSequenceNumber, int aTimeout, long aBookingID);
		void OnNotification(byte aSubtype);
		void OnBookingNotification(byte aSubtype, long aBookingID);
		bool EnableVoiceMode(int aTimeout, byte aVoiceChannel, string aPhoneNumber);
		void OnWallStatusUpdated(List<WallStatusItem> aStatus);
		void OnZonesUpdated(ZoneUpdateType aZoneUpdateType);
		void OnZoneDataDetailReceived(ZoneDataDetail aDetail);
		void OnMeterTimetableReceived(bool aMeterEnabled);
		void OnMeterTariffReceived();
		void OnMeterHired();
		void OnMeterForHire();
		bool RequestRouteCalculation(RouteCalculationRequest aRequest);
		/// <summary>
		/// ExternalMeter.FareReported gives the fare and extras as uint, while this takes them as
		/// int.
		/// </summary>
		void UpdateFareFromMeter(int aFare, int aExtras);
		void OnPayByLinkUrlReceived(string aUrl);
		void OnPaymentInitialised(bool aPaymentAllowed, ExternalCardParameters aExternalCardParameters);
		void OnPaymentStatusChanged(ExternalCardHandler.HandlerStatus aStatus);
		void OnPaymentProgressMessage(string aText, bool aTranslate);
		void OnPaymentTransactionEnd(ExternalCardTransaction aTransaction, bool aPassive);
		void OnPrintingComplete();
		void OnBluetoothConnectionComplete(bool aSuccess, BluetoothPort.BluetoothDeviceType aType);
		void OnCardSwiped(bool aSuccessfulRead);
		void OnBackgroundTick();
		void OnChallengeNotification(byte aSubtype, long aChallengeID);
		/// <summary>
		/// The challenge's points and progress arrive here as plain ints. JobChallengeProgress, by
		/// contrast, holds a challenge's goal and count as read from a job offer.
		/// </summary>
		void OnChallengeDeleted(long aChallengeID, int aPointsAward, int aPointsImage, int aPerkImage, int aCurrentProgress, int aMaxProgress, string aReason);
		void OnBookingComplete(BookingCompleteMessage aMessage);
		void UpdateGprsStatus(GprsConnectionState aState);
		void SetServiceReady(bool aServiceReady);
	}
}
