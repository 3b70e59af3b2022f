/*
 * Starts the service through ServiceHost and checks what start-up produces. That covers the init
 * states reported, the programmer data copied into the files folder and read into ZaltelioConfig,
 * and the error recorded for a damaged file. It also covers how an activation error, a restart,
 * software versions, device security and the base's STARTUP settings reach the driver app or the
 * KMP layer. Expected config values are read from the shipped asset file, so they follow that data
 * rather than fixed numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Core.Utility;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Parameters;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// The service started as the driver app starts it. The device is never activated, so start-up
	/// ends at NeedActivation.
	/// </summary>
	[Collection("Service")]
	public class MainServiceTests
	{
		[Fact]
		public void StartsToNeedActivationWithTheShippedProgrammerData()
		{
			// Parses the shipped programmer data so each expected value follows the file.
			// ToDictionary throws if a key appears twice.
			var data = KeyValueFile.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", ProgrammerData.FileName)))
				.ToDictionary(aValue => aValue.Key, aValue => aValue.Value);

			using (var host = new ServiceHost())
			{
				// Loading is reported before start-up begins and is kept separately in FirstState.
				// States holds only the later states, so a clean start gives Starting then
				// NeedActivation.
				Assert.Equal(ZaltelioInitState.Loading, host.FirstState);
				host.WaitForState(ZaltelioInitState.NeedActivation);
				Assert.Equal(new[] { ZaltelioInitState.Starting, ZaltelioInitState.NeedActivation }, host.States);
				Assert.Equal(ConfigSecurityError.None, TaxiDataSource.Current.ConfigSecurityError);
				// Start-up copies the shipped file into the service's files folder.
				Assert.True(File.Exists(Path.Combine(host.FilesFolder, ProgrammerData.FileName)));

				var config = host.Binder.Config;
				Assert.Equal(int.Parse(data["DeviceSecurity.SystemId"]), config.SystemId);
				Assert.Equal(int.Parse(data["DeviceSecurity.CloudAppMdtId"]), config.MdtId);
				Assert.Equal((int)Enum.Parse<CountryCode>(data["DeviceSecurity.Country"]), config.Locale.CountryCode);
				Assert.Equal(int.Parse(data["Message.MaxMessagesStored"]), config.MaxMessagesStored);
				Assert.Equal(bool.Parse(data["Job.AllowManualReject"]), config.AllowManualJobReject);
				Assert.Equal(int.Parse(data["Misc.ZoneCol3Time"]), config.Settings.AdvancedBookingTime1);
				Assert.Equal(int.Parse(data["Message.MessageDisplayTime"]), config.Settings.MessageDisplayTime);
				Assert.Equal(bool.Parse(data["Misc.PhoneCustomerDirect"]), config.Settings.PhoneCustomerDirect);
				// Only UsingMeter is compared here: true expects an internal meter, false expects
				// none.
				Assert.Equal(bool.Parse(data["Meter.UsingMeter"]) ? ZaltelioConfig.MeterConnection.Internal : ZaltelioConfig.MeterConnection.None, config.Meter);
				// BluetoothTypes is a Java list, so Size is used rather than Count.
				Assert.Equal(2, config.BluetoothTypes.Size());
				Assert.Empty(config.WebApiEndPoints);

				// stopping twice, and disposing after, is safe
				host.Service.Shutdown();
				host.Service.Dispose();
			}
		}

		[Fact]
		public void DamagedProgrammerDataIsAConfigSecurityError()
		{
			// The folder callback runs before start and writes a file whose value is not a bool.
			// Start-up still reaches NeedActivation, but it records DamagedProgrammerData and
			// leaves MdtId at 0.
			using (var host = new ServiceHost(aFolder =>
				File.WriteAllText(Path.Combine(aFolder, ProgrammerData.FileName), "Meter.UsingMeter=perhaps\n")))
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				Assert.Equal(ConfigSecurityError.DamagedProgrammerData, TaxiDataSource.Current.ConfigSecurityError);
				Assert.Equal(0, host.Binder.Config.MdtId);
			}
		}

		[Fact]
		public void SetActivationErrorIsTheStateReportedUntilARestart()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				// After the error is set, accepting the disclaimer moves the reported state to
				// RestartRequired.
				host.Binder.KmpService.SetActivationError(ZaltelioInitState.RestartRequired);
				host.Binder.DisclaimerAccepted();
				host.WaitForState(ZaltelioInitState.RestartRequired);

				// A restart runs start-up again. The wait is for NeedActivation to appear a second
				// time, and the full list shows the error state does not come back.
				host.Binder.Restart();
				host.Observer.WaitFor("OnInitProgress", aArgs => host.States.Count(aState => aState == ZaltelioInitState.NeedActivation) == 2);
				Assert.Equal(new[] { ZaltelioInitState.Starting, ZaltelioInitState.NeedActivation, ZaltelioInitState.RestartRequired,
					ZaltelioInitState.Starting, ZaltelioInitState.NeedActivation }, host.States);
			}
		}

		[Fact]
		public void UpdateFinishedTellsTheAppOfTheVersionsGivenAtLogin()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				// Each version splits into three parts by thousands: 2003004 into 2, 3, 4, 1000000
				// into 1, 0, 0 and 2004000 into 2, 4, 0. These match the last nine values
				// expected.
				host.Binder.KmpService.SaveSoftwareVersionsAfterLogin(2003004, 1000000, 2004000);
				host.Binder.KmpService.OnUpdateFinished(false, (int)UpdateResult.NoUpdate);

				// the app runs 1.0.0, below every version, and is not activated
				Assert.Equal(new object[] { true, 2, 3, 4, 1, 0, 0, 2, 4, 0 }, host.Observer.WaitFor("OnUpdateFinished"));
			}
		}

		[Fact]
		public void UpdateDeviceSecurityIsSavedAndHandedToTheKmpLayer()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				host.Binder.KmpService.UpdateDeviceSecurity(new DeviceSecurityHolder
				{
					ISystemId = 77, ICloudAppMdtId = 501, ICountry = (int)CountryCode.Ireland, IWebApiHost = "api.example", IWebApiPort = 443,
					IEndPointSettings = new EndPointSettings
					{
						DataChannelEndPointsDictionary = new List<string> { "base.example:6001" },
						WebApiEndPointsDictionary = new List<string> { "api.example:443" }
					}
				});

				// The bytes handed to the KMP layer equal the file written to the files folder,
				// and they carry the data channel end points as a key=value line.
				var saved = (byte[])host.Kmp.WaitFor("SaveDeviceSecurity")[0];
				Assert.Equal(File.ReadAllBytes(Path.Combine(host.FilesFolder, DeviceSecurityStore.FileName)), saved);
				Assert.Contains("DataChannelEndPoints=base.example:6001", Encoding.UTF8.GetString(saved));
				Assert.Equal(77, host.Binder.Config.SystemId);
				// Saving the record does not complete activation.
				Assert.False(DeviceSecurity.Current.ActivationComplete);

				// the record read back after the comms layer says it changed
				DeviceSecurity.Current.SystemId = 1;
				// The SystemId changed in memory to 1 is overwritten by the 77 saved earlier.
				host.Binder.KmpService.DeviceSecurityFileUpdated();
				Assert.Equal(77, DeviceSecurity.Current.SystemId);
				Assert.Equal("base.example", DeviceSecurity.Current.EndPoints.DataChannelEndPoints.Single().Host);
				// Although the record lists a web API end point, the driver app is told of an
				// empty list.
				Assert.Empty((IEnumerable<ZaltelioEndPoint>)host.Observer.WaitFor("OnApiHostChanged")[0]);
			}
		}
	

		[Fact]
		public void StartUpMessageSettingsReachTheDriverApp()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				// Seven flags, then the program id and version the device already runs. A matching
				// version means no restart, so the first argument is false.
				host.Feed(BaseToMobileMessage.STARTUP, new MessageWriter().Write(true).Write(false).Write(false).Write(false)
					.Write(true).Write(true).Write(false).Write(DeviceSecurity.Current.CurrentProgramId).Write(DeviceSecurity.Current.CurrentProgramVersion).ToArray());
				var changed = host.Observer.WaitFor("OnSettingsChanged");
				var settings = (ZaltelioSettings)changed[1];
				Assert.False((bool)changed[0]);
				Assert.True(settings.AllowPickUpIfMeterDisconnected && settings.CardReaderSupportsGratuity && settings.MeterOnImpliesPob);
				Assert.False(settings.AutomaticWaitingTime || settings.RejectJobIfNoCardReader);

				// another program version needs a restart
				host.Feed(BaseToMobileMessage.STARTUP, new MessageWriter().Write(false).Write(false).Write(false).Write(false)
					.Write(false).Write(false).Write(false).Write(DeviceSecurity.Current.CurrentProgramId).Write(DeviceSecurity.Current.CurrentProgramVersion + 1).ToArray());
				// The same message with the version one higher reports that a restart is needed.
				Assert.True((bool)host.Observer.WaitFor("OnSettingsChanged", aArgs => (bool)aArgs[0])[0]);
			}
		}
	}
}
