using System;
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Devices;
using Zaltelio.Locales;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.Parameters.SpeedDistance;
using Zaltelio.Taxi.Data.BluetoothTypes;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Messages;
using Zaltelio.Taxi.Data.Meter;
using Zaltelio.Taxi.Data.Mobile;
using Zaltelio.Taxi.Data.Parameters;
using Zaltelio.Taxi.Data.ZoneLocating;
using Zaltelio.Taxi.Data.Zones;
using Zaltelio.UI.Controls;
using Zaltelio.UI.Settings;
using Zaltelio.UI.Utilites;
using Zaltelio.Versioning;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// The taxi program's data and the work done on it, for the user interface that created it.
	/// There is one, Current, made by the service's start-up thread, which then loads the
	/// programmer data and creates the data. This part holds the start-up, the parameters, the
	/// device security and the versions; the other parts are in TaxiDataSource.*.cs.
	/// </summary>
	public partial class TaxiDataSource
	{
		public static TaxiDataSource Current;

		public TaxiDataSource(IUserInterface aUserInterface)
		{
			iUserInterface = aUserInterface;
		}

		/// <summary>
		/// Raised when the base or web API endpoints may have changed.
		/// </summary>
		public event SimpleAction RemoteHostChanged;

		/// <summary>
		/// Raised when the reason the internal meter cannot be used changes.
		/// </summary>
		public event SimpleAction MeterMessageChanged;

		/// <summary>
		/// Why the programmer data could not be used, as the last LoadProgrammerData found.
		/// </summary>
		public ConfigSecurityError ConfigSecurityError
		{
			get { return iConfigSecurityError; }
		}

		/// <summary>
		/// Loads the parameters: the programmer data, then the device security record kept in the
		/// app's files folder, which holds the device's registration once it has one. The locale
		/// follows the device's country.
		/// </summary>
		public void LoadProgrammerData()
		{
			string folder = AndroidAppContext.Wrapper.FilesDir.AbsolutePath;

			Configuration.Current = new Configuration();
			DeviceSecurity.Current = new DeviceSecurity();

			iConfigSecurityError = ProgrammerData.Load(folder);
			DeviceSecurityStore.Load(folder, DeviceSecurity.Current);

			Locale.Current = Locale.ForCountry(DeviceSecurity.Current.Country);
		}

		/// <summary>
		/// Sets up the data from the loaded parameters.
		/// </summary>
		public void CreateData()
		{
			foreach (BluetoothPort.BluetoothDeviceType type in Configuration.Current.Bluetooth.DeviceTypes)
			{
				iBluetoothTypes.Add(new BluetoothTypeDataRow(type));
			}

			MdtStatus.Instance.Initialise();
			AddRxHandlers();
			LoadDriverMessages();
			StartCommsChannels();
			StartBackgroundTick();

			// The user interface is only called on the UI thread; it hears the locale the
			// parameters gave before start-up goes on.
			Window.Synchroniser.Invoke(new SimpleAction(iUserInterface.OnLocaleChanged));
		}

		/// <summary>
		/// Called once start-up is done and the driver has accepted the disclaimer.
		/// </summary>
		public void OnSplashScreenClosed()
		{
			// The link to the base runs from CreateData, as the activation is done over it; the
			// channels are ready for the driver's work only once the device is activated and
			// programmed.
			if (DeviceSecurity.Current.ActivationComplete && iConfigSecurityError == ConfigSecurityError.None)
			{
				iUserInterface.OnCommsChannelsReady();
			}
		}

		/// <summary>
		/// Ends this data source; with aRestart the device's power is restarted, which starts the
		/// program again.
		/// </summary>
		public void ShutDown(bool aRestart)
		{
			StopCommsChannels();

			if (Current == this)
			{
				Current = null;
			}

			if (aRestart)
			{
				Device.Current.Power.Restart();
			}
		}

		public MeterData MeterData
		{
			get { return iMeterData; }
		}

		public DriverMessages.DriverMessages DriverMessages
		{
			get { return iDriverMessages; }
		}

		/// <summary>
		/// The kinds of Bluetooth device the parameters allow.
		/// </summary>
		public List<BluetoothTypeDataRow> BluetoothTypes
		{
			get { return iBluetoothTypes; }
		}

		public ZoneInformation ZoneInformation
		{
			get { return iZonesInformation; }
		}

		public ZoneLocator ZoneLocator
		{
			get { return iZoneLocator; }
		}

		public DateTime ChargingAreasLastModified
		{
			get { return iChargingAreas.LastModified; }
		}

		/// <summary>
		/// True when the parameters fit an external meter, the meter companion included.
		/// </summary>
		public bool HaveExternalMeter
		{
			get { return Configuration.Current.Meter.MeterType != MeterType.None; }
		}

		/// <summary>
		/// Keeps the device security record in the app's files folder and hands it to the comms
		/// layer, which keeps it with the app.
		/// </summary>
		public void SaveDeviceSecurity()
		{
			byte[] record = DeviceSecurityStore.Save(AndroidAppContext.Wrapper.FilesDir.AbsolutePath, DeviceSecurity.Current);
			iUserInterface.GetKmpInterface().SaveDeviceSecurity(record, true);
		}

		/// <summary>
		/// Reads the device security record again after the comms layer changed it.
		/// </summary>
		public void FetchUpdatedDeviceSecurity()
		{
			DeviceSecurityStore.Load(AndroidAppContext.Wrapper.FilesDir.AbsolutePath, DeviceSecurity.Current);
			OnRemoteHostChanged();
		}

		/// <summary>
		/// The MDT id the driver logged in with becomes the device's.
		/// </summary>
		public void SetMdtIdOnLogin(int aMdtId)
		{
			DeviceSecurity.Current.CloudAppMdtId = (ushort)aMdtId;
			SaveDeviceSecurity();
		}

		public void SetActivationError(ZaltelioInitState aState)
		{
			iUserInterface.SetActivationError(aState);
		}

		/// <summary>
		/// The device's GUID, as the driver app gives it, becomes its security unique id.
		/// </summary>
		public void SetDeviceFingerprint(string aFingerprint1, string aFingerprint2, byte[] aDeviceGuid)
		{
			iUserInterface.GetKmpInterface().Log(string.Format("Device fingerprint {0} {1}", aFingerprint1, aFingerprint2));
			Device.Current.SetSecurityUniqueId(aDeviceGuid);
		}

		/// <summary>
		/// The base's start-up message: its settings are kept with the device's registration, and
		/// a program other than the one the device runs needs a restart.
		/// </summary>
		private void OnRxStartUp(global::Comms.Packet aPacket)
		{
			var startUp = new StartUpMessage(new MessageReader(aPacket));
			DeviceSecurity security = DeviceSecurity.Current;
			bool restartRequired = startUp.RequiredProgramId != security.CurrentProgramId
				|| startUp.RequiredProgramVersion != security.CurrentProgramVersion;

			security.SystemSettings = startUp.Settings;
			security.RequiredProgramId = startUp.RequiredProgramId;
			security.RequiredProgramVersion = startUp.RequiredProgramVersion;
			SaveDeviceSecurity();

			iUserInterface.OnStartupReceived(startUp, restartRequired);
		}

		public void SaveSoftwareVersionsAfterLogin(int aRequiredVersion, int aMinimumVersion, int aStoreVersion)
		{
			SoftwareUpdater.SaveVersions(aRequiredVersion, aMinimumVersion, aStoreVersion);
		}

		/// <summary>
		/// An update or activation run by the comms layer has ended; the user interface hears of
		/// it on the UI thread.
		/// </summary>
		public void OnKmpUpdateFinished(bool aActivation, UpdateResult aResult)
		{
			Window.Synchroniser.Invoke(new Action<bool, UpdateResult>(iUserInterface.OnUpdateFinished), aActivation, aResult);
		}

		public void UpdateUISettingsFromParameters()
		{
			UserInterfaceSettings.Current.UpdateFromParameters();
		}

		public string GetVersionString()
		{
			return VersionUtility.GetVersionString();
		}

		/// <summary>
		/// The code page of the country's locale.
		/// </summary>
		public int GetCodePage(int aCountryCode)
		{
			return Locale.ForCountry((CountryCode)aCountryCode).CodePage;
		}

		public void OnRemoteHostChanged()
		{
			UpdateConnectionList();

			SimpleAction remoteHostChanged = RemoteHostChanged;

			if (remoteHostChanged != null)
			{
				remoteHostChanged();
			}
		}

		/// <summary>
		/// The user interface that created the data source.
		/// </summary>
		public IUserInterface iUserInterface;

		public ZoneInformation iZonesInformation = new ZoneInformation();

		public ChargingAreaDataSource iChargingAreas = new ChargingAreaDataSource(new List<ChargingArea>(), DateTime.UnixEpoch);

		private ConfigSecurityError iConfigSecurityError;
		private MeterData iMeterData = new MeterData();
		private DriverMessages.DriverMessages iDriverMessages = new DriverMessages.DriverMessages();
		private List<BluetoothTypeDataRow> iBluetoothTypes = new List<BluetoothTypeDataRow>();
		private ZoneLocator iZoneLocator = new ZoneLocator();
	}
}
