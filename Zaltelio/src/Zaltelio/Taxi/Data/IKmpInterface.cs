/*
 * Only the calls are declared here, with no state or behaviour, so what each one does and on which
 * thread it runs is up to the implementer. The data layer reaches this interface through
 * IUserInterface.GetKmpInterface.
 */
using Com.Zaltelio.Driverservice;
using Zaltelio.Core.Mdt;
using Zaltelio.Devices;
using Zaltelio.Taxi.Communications.EventArguments;
using Zaltelio.Taxi.Data.Jobs;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// What the taxi data layer asks of the driver app's comms layer (the KMP side): logging, the
	/// UDP link to the base, and the driver, vehicle and connection state that layer holds.
	/// </summary>
	public interface IKmpInterface
	{
		void SaveDeviceSecurity(byte[] aDeviceSecurity, bool aUpdate);
		void OnConnectivityAvailable();
		void ApplyDownloadedUpdates();
		void Log(string aMessage);
		void SendUdpPacket(byte[] aPacket, int aSource);
		void SetPingInterval(int aInterval);
		int GetPingInterval();
		void SendPingPacket();
		bool RecoverConnection();
		bool GetLocationCacheEnabled();
		bool GetPayByLinkAtEnd();
		void SetPayByLinkAtEnd(bool aValue);
		void LoggedOff();
		void SetRingbackDone();
		void UpdateMeterIndicator(bool aMeterEmulation);
		void MdtUpdate(byte[] aData, StatusMessageType aType);
		void SetSelectDestination(SelectDestinationMode aDestination);
		void UpdateAutoPlottingState(bool value);
		void StatusReceived(short aMessageMode, short aMessageZone);
		ZaltelioDriverMessage[] GetDriverMessages();
		string GetDriverCallSign();
		string GetVehicleCallSign();
		string GetVatNumber();
		string GetPlateNumber();
		bool IsFullStatusNeeded();
		bool IsStartupReceived();
		/// <summary>
		/// aOfferedJob is a JobDataRow, whose own PickedUp is true once the top bit of
		/// CompletedStages[0] is set; aPickedUp is passed here as a separate flag.
		/// </summary>
		void MakeBusy(JobDataRow aOfferedJob, bool aPickedUp, bool aMobile);
		void OnPanicButtonPressed();
		void OnExternalCardPaymentTaken(ExternalCardTransaction aTransaction);
		/// <summary>
		/// aFare is a uint, the same width that FareInformation and ExternalMeter use for fares.
		/// </summary>
		void OnPaymentRequired(uint aFare);
		void ScheduleStartWaiting(int aSecondsToPickupDue);
		void CancelStartWaiting();
		MdtStatusHolder GetMdtStatus();
		void SetOnBaseContact();
		void SetOnConnectionEstablished();
		void SetBaseUnreachable();
		bool OnCanDisconnect();
		void SetWebApiUnreachable(bool value);
		bool SendPickupCommand();
		PlotPosition GetPlotPosition();
		bool IsVehicleMoving();
	}
}
