/*
 * Forwards calls in two directions. Most service-side calls go to the shared
 * TaxiDataSource.Current singleton, and a few go to Device.Current, Odometer or TaxiLogic. Calls
 * the taxi logic makes outward are relayed to the observer registered by SetObserver. Many methods
 * convert types on the way, such as ints to enums, sbyte to byte, or Java booleans to nullable
 * values. SetObserver must run before any relay to the observer, because those read the field
 * directly; ApplyDownloadedUpdates is the only one that skips the call when no observer is set.
 * The only state kept here is that observer and the ServiceReady flag.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Zaltelio.Core.Data;
using Zaltelio.Core.Gps;
using Zaltelio.Core.Mdt;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Network;
using Com.Zaltelio.Driverservice;
using Zaltelio.OperatingSystems;
using Zaltelio.Taxi.Communications.EventArguments;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Jobs;
using Zaltelio.Taxi.Data.Messages;
using Zaltelio.Taxi.Data.SpeedDistance;
using Zaltelio.Taxi.State;

namespace Com.Zaltelio.Driverservice
{
	public class KmpServiceBinder : Java.Lang.Object, IKmpService, global::Zaltelio.Taxi.Data.IKmpInterface
	{
		/// <summary>
		/// Each SetObserver call replaces the previous observer, so every later relay and every Log
		/// call reaches only the most recent one.
		/// </summary>
		private IKmpServiceObserver _kmpServiceObserver;
		public void SetObserver(IKmpServiceObserver aObserver)
		{
			_kmpServiceObserver = aObserver;
			// Registering an observer also calls Device.Current.Power.Restart(), and it does so on
			// every registration, not only the first.
			Device.Current.Power.Restart();

		}

		public void SetPayByLinkUrl(string aUrl)
		{
			TaxiDataSource.Current.iUserInterface.SetPayByLinkUrl(aUrl);
		}

		/// <summary>
		/// Copies each holder field into the DeviceSecurity.Current singleton and then persists it.
		/// The save comes last, so the stored copy holds every value assigned above.
		/// </summary>
		public void UpdateDeviceSecurity(DeviceSecurityHolder aHolder)
		{
			DeviceSecurity.Current.SystemId = (ushort) aHolder.ISystemId;
			DeviceSecurity.Current.CurrentProgramId = aHolder.ICurrentProgramId;
			DeviceSecurity.Current.RequiredProgramId = aHolder.IRequiredProgramId;
			DeviceSecurity.Current.CurrentProgramVersion = aHolder.ICurrentProgramVersion;
			DeviceSecurity.Current.RequiredProgramVersion = aHolder.IRequiredProgramVersion;
			DeviceSecurity.Current.iActivationComplete = aHolder.IActivationComplete;
			// The holder value is cast to ushort before the CountryCode cast, so only its low 16
			// bits choose the country; in an unchecked context 70000 becomes 4464.
			DeviceSecurity.Current.Country = (CountryCode) (ushort) aHolder.ICountry;

			DeviceSecurity.Current.CloudAppMdtId = (ushort) aHolder.ICloudAppMdtId;
			DeviceSecurity.Current.CommsSecurityLevel = (byte) aHolder.ICommsSecurityLevel;
			DeviceSecurity.Current.iDeviceStamp = (uint) aHolder.IDeviceStamp;

			DeviceSecurity.Current.WebApiHost = aHolder.IWebApiHost;
			DeviceSecurity.Current.WebApiPort = aHolder.IWebApiPort;
			DeviceSecurity.Current.WebApiHttps = aHolder.IWebApiHttps;
			DeviceSecurity.Current.TcpSystemComms = aHolder.ITcpSystemComms;
			DeviceSecurity.Current.Logging = (byte) aHolder.ILogging;
			// The endpoint lists are rebuilt as Zaltelio.Parameters.Network types before the save
			// below.
			DeviceSecurity.Current.iEndPointSettings = toXamEndpoint(aHolder.IEndPointSettings);

			TaxiDataSource.Current.SaveDeviceSecurity();
		}

		/// <summary>
		/// Converts the two string lists independently. If one list fails to parse it comes back
		/// null while the other can still be filled.
		/// </summary>
		private global::Zaltelio.Parameters.Network.EndPointSettings toXamEndpoint(Com.Zaltelio.Driverservice.EndPointSettings toConvert)
		{
			return new global::Zaltelio.Parameters.Network.EndPointSettings
			{
				iDataChannelEndPoints = convertToXamMdtEndpoint(toConvert.DataChannelEndPointsDictionary),
				iWebApiEndPoints = convertToXamMdtEndpoint(toConvert.WebApiEndPointsDictionary)
			};
		}

		private List<MdtEndPoint> convertToXamMdtEndpoint(IList<string> ToConvert)
		{
			try
			{
				List<MdtEndPoint> result = new List<MdtEndPoint>();
				if (ToConvert != null)
				{
					foreach (string ep in ToConvert)
					{
						result.Add(new MdtEndPoint()
						{
							Host = ep.Split(':')[0],
							Port = int.Parse(ep.Split(':')[1])
						});
					}
				}
				return result;
			}
			catch (Exception ex)
			{
				Console.WriteLine("*** convertToXamMdtEndpoint Exception " + ex);
				return null;
			}
		}

		public void UpdateUiSettingsFromParameters()
		{
			TaxiDataSource.Current.UpdateUISettingsFromParameters();
		}

		public void SaveMdtIdOnLogin(Int32 aMdtId)
		{
			//Save the required data
			TaxiDataSource.Current.SetMdtIdOnLogin(aMdtId);
		}

		public void SetActivationError(ZaltelioInitState aState)
		{
			TaxiDataSource.Current.SetActivationError(aState);
		}

		public void SetDeviceFingerprint(string aFingerprint1, string aFingerprint2, byte[] aDeviceGuid)
		{
			TaxiDataSource.Current.SetDeviceFingerprint(aFingerprint1, aFingerprint2, aDeviceGuid);
		}

		/// <summary>
		/// The raw bytes are wrapped in a Comms.Packet. aDetailedAck is a local parameter, so if
		/// IsJobMessageRepeated assigns a new array through ref, the caller does not see it; the
		/// caller does see changes made to the contents of the existing array.
		/// </summary>
		public MessageRepeatedResponse CheckMessageIsRepeated(byte[] aPacket, byte[] aDetailedAck)
		{
			return TaxiDataSource.Current.IsJobMessageRepeated(new Comms.Packet(aPacket), ref aDetailedAck);
		}

		public void DetermineAutoplotState(byte[] aPacket)
		{
			TaxiDataSource.Current.DetermineAutoplotState(new Comms.Packet(aPacket));
		}

		public short GetZoneContainingPoint(int aLatitude, int aLongitude)
		{
			return TaxiDataSource.Current.ZoneLocator.GetZoneContainingPoint(aLatitude, aLongitude);
		}

		public void DeviceSecurityFileUpdated()
		{
			TaxiDataSource.Current.FetchUpdatedDeviceSecurity();
		}

		public int GetLocaleCodePage(int aCountryCode)
		{
			return TaxiDataSource.Current.GetCodePage(aCountryCode);
		}

		/// <summary>
		/// Logs through the observer before forwarding, so this needs SetObserver first. The log
		/// line prints both the raw int and its MessageSource name.
		/// </summary>
		public void OnMessageAckOrNak(int aMessageSource, bool aAck, int aRetryCount)
		{
			Log(string.Format("onMessageAck -> ack: {0}, messageSource: {1} <-> {2}", aAck, aMessageSource, (MessageSource)aMessageSource));
			TaxiDataSource.Current.OnRxAckOrNak((MessageSource)aMessageSource, aAck, aRetryCount);

		}

		/// <summary>
		/// A position with a fix first updates the charging areas and then adds the same
		/// coordinates to the meter's position data.
		/// </summary>
		public void OnNewPositionWithFix(Int32 aLatitude, Int32 aLongitude)
		{
			TaxiDataSource.Current.iChargingAreas.Update(new MapPoint(aLatitude, aLongitude));
			TaxiDataSource.Current.MeterData.AddPosition(aLatitude, aLongitude);
		}

		public void OnMessageReceived(byte[] aMessage)
		{
			TaxiDataSource.Current.OnMessageReceived(aMessage);
		}

		public void OnPacketsReceived(byte[] aRawData)
		{
			TaxiDataSource.Current.OnRxMessage(new Comms.Packet(aRawData));
		}

		public void HandleNotifications(byte[] aUserData, int aOffset, int aLength)
		{
			TaxiDataSource.Current.HandleNotifications(aUserData, aOffset, aLength);
		}

		public void InitHardwarePanicButton(Int32 aPanicBounceTime)
		{
			Device.Current.HardwareInputMonitor.InitPanicButton(aPanicBounceTime);
		}

		public void AckReceived(bool aIsPingAck)
		{
			TaxiDataSource.Current.AckReceived(aIsPingAck);
		}

		/// <summary>
		/// The value from BuildControlByte is cast to sbyte, so in an unchecked context 129 arrives
		/// as -127.
		/// </summary>
		public sbyte BuildControlByte(bool aExpectsAck, bool aGpsAttached)
		{
			return (sbyte)TaxiDataSource.Current.BuildControlByte(aExpectsAck, aGpsAttached);
		}

		/// <summary>
		/// Casting an int to an enum never throws, even for undefined values, so the catch guards
		/// the TaxiDataSource calls. Any failure there is logged through the observer and does not
		/// reach the caller.
		/// </summary>
		public void OnUpdateFinished(bool aActivation, int aUpdateResult)
		{
			try
			{
				UpdateResult updateResult = (UpdateResult)aUpdateResult;
				TaxiDataSource.Current.OnKmpUpdateFinished(aActivation, updateResult);
			}
			catch (Exception ex)
			{
				Log("An error occurred: " + ex.Message);
			}

		}

		/// <summary>
		/// The int message type and popup mode are cast straight to their enums, so an out-of-range
		/// int is passed on as an undefined enum value and is not rejected here.
		/// </summary>
		public void OnUserMessage(string aUserMessage, int aMessageType, int aMode)
		{
			var UserMessage = new MessageDataRow(aUserMessage, (MessageDataRow.MessageType)aMessageType);
			TaxiDataSource.Current.UserMessageReceived(UserMessage, (UserMessagePopupMode)aMode);
		}



		public void SaveSoftwareVersionsAfterLogin(Int32 aRequiredVersion, Int32 aMinimumVersion, Int32 aStoreVersion)
		{
			TaxiDataSource.Current.SaveSoftwareVersionsAfterLogin(aRequiredVersion, aMinimumVersion, aStoreVersion);
		}

		public void OnBaseSystemDataReceived()
		{
			TaxiDataSource.Current.DataReceived();
		}

		/// <summary>
		/// From here, most methods relay outward to the observer. Where the observer's signature
		/// differs, they convert types: enums become int or sbyte, and a nullable bool becomes
		/// Java.Lang.Boolean.
		/// </summary>
		public void SaveDeviceSecurity(byte[] aDeviceSecurity, bool aUpdate)
		{
			_kmpServiceObserver.SaveDeviceSecurity(aDeviceSecurity, aUpdate);
		}

		public void OnConnectivityAvailable()
		{
			Log("Calling OnConnectivityAvailable");
			_kmpServiceObserver.OnConnectivityAvailable();
		}

		public void ApplyDownloadedUpdates()
		{
			// The null-conditional call makes this the one relay that is silently skipped before
			// SetObserver has run.
			_kmpServiceObserver?.ApplyDownloadedUpdates();
		}

		public void Log(String aMessage)
		{
			_kmpServiceObserver.Log(aMessage);
		}

		public void SendUdpPacket(byte[] aPacket, int aSource)
		{
			_kmpServiceObserver.SendUdpPacket(aPacket, aSource);
		}

		public void SetPingInterval(int aInterval)
		{
			_kmpServiceObserver.PingInterval = aInterval;
		}

		public int GetPingInterval()
		{
			return _kmpServiceObserver.PingInterval;
		}

		public void SendPingPacket()
		{
			_kmpServiceObserver.SendPingPacket();
		}

		public bool RecoverConnection()
		{
			return _kmpServiceObserver.RecoverConnection();
		}

		public bool GetLocationCacheEnabled()
		{
			return _kmpServiceObserver.LocationCacheEnabled;
		}

		public bool GetPayByLinkAtEnd()
		{
			return _kmpServiceObserver.PayByLinkAtEnd;
		}

		public void SetPayByLinkAtEnd(bool aValue)
		{
			_kmpServiceObserver.PayByLinkAtEnd = aValue;
		}

		public void LoggedOff()
		{
			_kmpServiceObserver.LoggedOff();
		}

		public void SetRingbackDone()
		{
			_kmpServiceObserver.SetRingbackDone();
		}

		public void UpdateMeterIndicator(bool aMeterEmulation)
		{
			_kmpServiceObserver.UpdateMeterIndicator(aMeterEmulation);
		}

		public void MdtUpdate(byte[] aData, StatusMessageType aType)
		{
			// The status type is sent as its underlying int value.
			_kmpServiceObserver.MdtUpdate(aData, (int)aType);
		}

		public void SetSelectDestination(SelectDestinationMode aDestination)
		{
			// The destination mode is narrowed to sbyte.
			_kmpServiceObserver.SetSelectDestination((sbyte) aDestination);
		}

		public void UpdateAutoPlottingState(bool value)
		{
			_kmpServiceObserver.UpdateAutoPlottingState(value);
		}

		public void StatusReceived(short aMessageMode, short aMessageZone)
		{
			_kmpServiceObserver.StatusReceived(aMessageMode, aMessageZone);
		}

		public ZaltelioDriverMessage[] GetDriverMessages()
		{
			return _kmpServiceObserver.GetDriverMessages();
		}

		public string GetDriverCallSign()
		{
			return _kmpServiceObserver.DriverCallSign;
		}

		public string GetVehicleCallSign()
		{
			return _kmpServiceObserver.VehicleCallSign;
		}

		public string GetVatNumber()
		{
			return _kmpServiceObserver.VatNumber;
		}

		public string GetPlateNumber()
		{
			return _kmpServiceObserver.PlateNumber;
		}

		public bool IsFullStatusNeeded()
		{
			return _kmpServiceObserver.IsFullStatusNeeded;
		}

		public bool IsStartupReceived()
		{
			return _kmpServiceObserver.IsStartupReceived;
		}

		/// <summary>
		/// A null offered job leaves hideDestination empty, so null is passed on. Otherwise the
		/// bool is boxed as a Java.Lang.Boolean, which gives the observer three states: null, true
		/// or false.
		/// </summary>
		public void MakeBusy(JobDataRow aOfferedJob, bool aPickedUp, bool aMobile)
		{
			bool? hideDestination = aOfferedJob?.HideDestination;
			_kmpServiceObserver.MakeBusy(hideDestination.HasValue ? (Java.Lang.Boolean)(Java.Lang.Object)hideDestination.Value : null, aPickedUp, aMobile);
		}

		public void OnPanicButtonPressed()
		{
			_kmpServiceObserver.OnPanicButtonPressed();
		}

		/// <summary>
		/// Only PrivateCard, Completed, Fare and Gratuity are copied into the holder; no other
		/// transaction field reaches the observer.
		/// </summary>
		public void OnExternalCardPaymentTaken(ExternalCardTransaction aTransaction)
		{
			var holder = new ExternalCardTransactionHolder()
			{
				PrivateCard = aTransaction.PrivateCard,
				Completed = aTransaction.Completed,
				Fare = aTransaction.Fare,
				Gratuity = aTransaction.Gratuity
			};
			_kmpServiceObserver.OnExternalCardPaymentTaken(holder);
		}

		public void OnPaymentRequired(uint aFare)
		{
			_kmpServiceObserver.OnPaymentRequired(aFare);
		}

		public void ScheduleStartWaiting(int aSecondsToPickupDue)
		{
			_kmpServiceObserver.ScheduleStartWaiting(aSecondsToPickupDue);
		}

		public void CancelStartWaiting()
		{
			_kmpServiceObserver.CancelStartWaiting();
		}

		public Com.Zaltelio.Driverservice.MdtStatusHolder GetMdtStatus()
		{
			return _kmpServiceObserver.MdtStatus;
		}

		/// <summary>
		/// The sbyte stage is reinterpreted as a byte, so in an unchecked context -1 becomes 255.
		/// </summary>
		public void PhoneCustomer(sbyte aJobStage)
		{
			TaxiDataSource.Current.PhoneCustomer((byte)aJobStage);
		}

		public bool SendFare()
		{
			return TaxiDataSource.Current.SendFare();
		}

		public bool SendSignature()
		{
			return TaxiDataSource.Current.SendSignature();
		}

		/// <summary>
		/// A null Java boolean reapplies the current iMeterEmulationEnabled value.
		/// SetMeterEmulation is still called with the unchanged setting rather than being skipped.
		/// </summary>
		public void SetMeterEmulation(Java.Lang.Boolean aEnabled)
		{
			if (aEnabled != null)
			{
				TaxiDataSource.Current.SetMeterEmulation((bool)aEnabled);
			}
			else
			{
				//Leave it as it was before
				TaxiDataSource.Current.SetMeterEmulation(TaxiDataSource.Current.iMeterEmulationEnabled);
			}
		}

		public void SetDoingRingback(bool aDoingRingback)
		{
			TaxiDataSource.Current.SetDoingRingBack(aDoingRingback);
		}

		public void BeginFareCalculation()
		{
			TaxiDataSource.Current.BeginFareCalculation();
		}

		public void ReTransmit()
		{
			TaxiDataSource.Current.ReTransmit();
		}

		public bool CheckExternalMeter()
		{
			return TaxiDataSource.Current.CheckExternalMeter();
		}

		public void SetViewingZones(bool aViewingZones)
		{
			TaxiLogic.Instance.ViewingZones = aViewingZones;
		}

		public bool IsMeterOn
		{
			get { return TaxiDataSource.Current.MeterData.MeterOn; }
		}

		public string VersionString
		{
			get { return TaxiDataSource.Current.GetVersionString();	}
		}

		/// <summary>
		/// Set only through SetServiceReady; this class never reads the value itself.
		/// </summary>
		public Boolean ServiceReady { get; private set; }

		public void SetServiceReady(Boolean aServiceReady)
		{
			ServiceReady = aServiceReady;
		}

		public Boolean UpdateCurrentJobStage(byte[] aCompletedJobStages)
		{
			return TaxiDataSource.Current.UpdateCurrentJobStage(aCompletedJobStages);
		}

		public void RecoverJobState()
		{
			TaxiDataSource.Current.RecoverJobState();
		}

		public void CreateRankJob()
		{
			TaxiDataSource.Current.CreateRankJob();
		}

		public void EndHireMeter()
		{
			TaxiDataSource.Current.EndHireMeter();
		}

		public String GetZoneName(Int16 aZone)
		{
			return TaxiDataSource.Current.ZoneInformation.GetZoneName(aZone);
		}

		/// <summary>
		/// BitConverter writes the value in the machine's byte order (see
		/// BitConverter.IsLittleEndian), and the array length follows the size of
		/// JourneyWaitingTime's type.
		/// </summary>
		public byte[] GetOdometerWaitingTime()
		{
			return BitConverter.GetBytes(Odometer.Instance.JourneyWaitingTime);
		}

		public byte[] GetOdometerDistance()
		{
			// Unlike the waiting time above, the distance bytes come from TaxiDataSource and are
			// not built with BitConverter here.
			return TaxiDataSource.Current.GetOdometerDistance();
		}

		/// <summary>
		/// As an explicit interface implementation, this flag can be reached only through an
		/// IKmpService reference, not through the class itself.
		/// </summary>
		bool IKmpService.JourneyWaitingStarted
		{
			get { return Odometer.Instance.JourneyWaitingStarted; }
		}

		public void StartJourneyWaiting()
		{
			Odometer.Instance.StartJourneyWaiting();
		}

		public void EndJourney()
		{
			// EndJourney is called on the Odometer type itself, unlike the Odometer.Instance calls
			// around it.
			Odometer.EndJourney();
		}

		public void ClearReceipt()
		{
			TaxiDataSource.Current.ClearReceipt();
		}

		public void StartJourneyDistance()
		{
			Odometer.Instance.StartJourneyDistance();
		}

		public void OnMdtStatusChanged()
		{
			TaxiDataSource.Current.OnMdtStatusChanged();
		}

		public Boolean IsChosenDestinationNull
		{
			// Returns true while no destination is chosen; ClearChosenDestination returns it to
			// that state.
			get { return TaxiDataSource.Current.iChosenDestination == null; }
		}

		public void ClearChosenDestination()
		{
			TaxiDataSource.Current.iChosenDestination = null;
		}

		public void SendNextSignature()
		{
			TaxiDataSource.Current.iSignatureDataSource.SendNext();
		}

		public void SetSelectedZone(Int16 aZone)
		{
			TaxiDataSource.Current.iZonesInformation.SetSelectedZone(aZone);
		}

		public void ExternalCreditCardDriverChanged()
		{
			TaxiDataSource.Current.ExternalCreditCardDriverChanged();
		}

		public void HireMeter()
		{
			TaxiDataSource.Current.HireMeter();
		}

		public Boolean IsMeterActive
		{
			get { return TaxiDataSource.Current.MeterActive; }
		}

		/// <summary>
		/// These two meter flags read and write TaxiDataSource fields directly; the setters make no
		/// further call.
		/// </summary>
		public Boolean MeterDisabledByMessage
		{
			get { return TaxiDataSource.Current.iDisableMeterByMessage; }
			set { TaxiDataSource.Current.iDisableMeterByMessage = value; }
		}

		public Boolean MeterStartedWhenPickedUp
		{
			get { return TaxiDataSource.Current.iStartMeterWhenPickedUp; }
			set { TaxiDataSource.Current.iStartMeterWhenPickedUp = value; }
		}

		public void UpdateMeterSurge(Boolean aBusy)
		{
			TaxiDataSource.Current.UpdateMeterSurge(aBusy);
		}

		/// <summary>
		/// The connection-state methods below only relay to the observer and keep no state here.
		/// </summary>
		public void SetOnBaseContact()
		{
			_kmpServiceObserver.SetOnBaseContact();
		}

		public void SetOnConnectionEstablished()
		{
			_kmpServiceObserver.SetOnConnectionEstablished();
		}

		public void SetBaseUnreachable()
		{
			_kmpServiceObserver.SetBaseUnreachable();
		}

		public bool OnCanDisconnect()
		{
			return _kmpServiceObserver.OnCanDisconnect();
		}

		public void SetWebApiUnreachable(Boolean value)
		{
			_kmpServiceObserver.SetWebApiUnreachable(value);
		}

		public bool SendPickupCommand()
		{
			return _kmpServiceObserver.SendPickupCommand();
		}

		public PlotPosition GetPlotPosition()
		{
			return _kmpServiceObserver.PlotPosition;
		}

		public bool IsVehicleMoving()
		{
			return _kmpServiceObserver.IsVehicleMoving;
		}

		public void UpdateConnectionList()
		{
			TaxiDataSource.Current.UpdateConnectionList();
		}

		public void OnRemoteHostChanged()
		{
			TaxiDataSource.Current.OnRemoteHostChanged();
		}
	}
}
