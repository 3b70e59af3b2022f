using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.SpeedDistance;
using Tariffs = Zaltelio.Tests.Metrology.MeterData;

namespace Zaltelio.Tests.Service
{
	[Collection("Service")]
	public class MeterTests
	{
		// distance and time together, time charged all the time (so it does not hang on the speed)
		private const ushort KFlags = Tariffs.KDistanceAndTime | Tariffs.KUseElapsedTime | Tariffs.KWelmec;

		// 300 for the first 100 m, then 20 a 50 m and 5 a second
		private static readonly uint[][] KStages =
		{
			new uint[] { 10000, 10000, 0, 300, 0, 0 },
			new uint[] { Tariffs.KLastStage, 5000, 0, 20, 1, 5 }
		};

		// a position in London and one 1025 m north of it (a milli arc second is 3.089 cm), which
		// the tariff prices at 300 + 20 + 18 x 20 = 680
		private const int KLatitude = 185400000;
		private const int KLongitude = -360000;
		private const int KNorth = 33185;
		private const int KFare = 680;

		/// <summary>
		/// The meter starts on the timetable and tariff the base sends, and changes tariff at the
		/// driver's word.
		/// </summary>
		[Fact]
		public void TimetableAndTariffFromTheBaseReachTheDriverApp()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				Assert.False(host.Binder.SetMeterState(ZaltelioMeterState.Mode.Hired));
				Assert.Equal(ZaltelioMeterState.Mode.NotInitialised, host.Binder.InternalMeterState.State);

				Assert.True(host.Binder.RequestMeterTimetable());
				Assert.Equal(new byte[] { 1, 0 }, host.WaitSent(MobileToBaseMessage.TARIFF_UPDA));
				Ack(host);
				// another meter class's timetable is not for this meter
				host.Feed(BaseToMobileMessage.DOWNLOAD_TARIFF_TIME, Tariffs.TimetableBytes(2, KFlags, Tariffs.KSummaries));
				byte id = SendTimetable(host);

				Assert.Equal(new object[] { true, false, false }, Assert.Single(host.Observer.Calls("OnMeterTimetableChanged")));
				string name = Tariffs.KSummaries.Single(aSummary => aSummary.Id == id).Name;
				Assert.Equal(name, host.Observer.WaitFor("OnMeterTariffChanged")[0]);
				Assert.Equal(new[] { name, "MAN", "FIX" }, host.Binder.AvailableTariffNames);
				Assert.Equal(name, host.Binder.InternalMeterState.TariffName);

				host.Binder.SelectTariffByName("MAN");
				WaitUntil(() => host.Sent(MobileToBaseMessage.TARIFF_NUMBER).Count == 2);
				Assert.Equal(new byte[] { 4, 0 }, host.Sent(MobileToBaseMessage.TARIFF_NUMBER)[1]);
				host.Feed(BaseToMobileMessage.DOWNLOAD_TARIFF_TABLE, Tariffs.TariffBytes(4, "MAN", 2, 0, KStages));
				host.Observer.WaitFor("OnMeterTariffChanged", aArgs => Equals(aArgs[0], "MAN"));

				// disabled by the base's word, the meter can't be hired
				host.Binder.KmpService.MeterDisabledByMessage = true;
				Assert.Equal(ZaltelioMeterState.Mode.Disabled, host.Binder.InternalMeterState.State);
				Assert.False(host.Binder.SetMeterState(ZaltelioMeterState.Mode.Hired));
			}
		}

		/// <summary>
		/// A hire: the fare over the distance driven and the time, stopped, refused to end while the
		/// seat sensor is on, ended into the totals, and shouted again.
		/// </summary>
		[Fact]
		public void HireChargesDistanceAndTimeAndEndsIntoTheTotals()
		{
			using (var host = new ServiceHost())
			{
				StartMeter(host);
				host.Binder.ResetShiftTotals();

				Stopwatch hired = Stopwatch.StartNew();
				Assert.True(host.Binder.SetMeterState(ZaltelioMeterState.Mode.Hired));
				host.Binder.KmpService.OnNewPositionWithFix(KLatitude + KNorth, KLongitude);
				WaitUntil(() => host.Binder.InternalMeterState.Fare >= KFare + 2 * 5);

				host.Binder.SetMeterState(ZaltelioMeterState.Mode.Stopped);
				ZaltelioMeterState state = host.Binder.InternalMeterState;
				Assert.Equal(ZaltelioMeterState.Mode.Stopped, state.State);
				Assert.InRange(state.Distance, 102400L, 102600L);
				Assert.Equal(0, (state.Fare - KFare) % 5);
				Assert.True((state.Fare - KFare) / 5 <= hired.Elapsed.TotalSeconds);
				Thread.Sleep(1100);
				Assert.Equal(state.Fare, host.Binder.InternalMeterState.Fare);

				Device.Current.HardwareInputMonitor.OnSeatSensorInput(true);
				Assert.False(host.Binder.SetMeterState(ZaltelioMeterState.Mode.ForHire));
				Device.Current.HardwareInputMonitor.OnSeatSensorInput(false);
				Assert.True(host.Binder.SetMeterState(ZaltelioMeterState.Mode.ForHire));
				Assert.Equal(ZaltelioMeterState.Mode.ForHire, host.Binder.InternalMeterState.State);

				ZaltelioMeterTotals totals = host.Binder.GetMeterTotals(true);
				Assert.Equal((1, (long)state.Fare), (totals.NumberOfHirings, totals.Fares));
				Assert.InRange(totals.HiredDistance, 102400L, 102600L);

				Assert.True(host.Binder.SetMeterState(ZaltelioMeterState.Mode.ForHire));
				Assert.Equal(state.Fare, host.Observer.WaitFor("UpdateFareFromExternalMeter")[0]);
			}
		}

		/// <summary>
		/// A restart of the service takes the hire up again from the journey log.
		/// </summary>
		[Fact]
		public void RestartRecoversTheHireInProgress()
		{
			using (var host = new ServiceHost())
			{
				StartMeter(host);
				Assert.True(host.Binder.SetMeterState(ZaltelioMeterState.Mode.Hired));
				host.Binder.KmpService.OnNewPositionWithFix(KLatitude + KNorth, KLongitude);
				WaitUntil(() => host.Binder.InternalMeterState.Fare >= KFare + 2 * 5);
				host.Binder.SetMeterState(ZaltelioMeterState.Mode.Stopped);
				int fare = host.Binder.InternalMeterState.Fare;

				host.Binder.Restart();
				host.Observer.WaitFor("OnMeterTimetableChanged", aArgs => host.Observer.Calls("OnMeterTimetableChanged").Count == 2);

				ZaltelioMeterState state = host.Binder.InternalMeterState;
				Assert.Equal(ZaltelioMeterState.Mode.Stopped, state.State);
				Assert.InRange(state.Distance, 102400L, 102600L);
				Assert.Equal(fare, state.Fare);
				Assert.True(host.Binder.SetMeterState(ZaltelioMeterState.Mode.ForHire));
			}
		}

		/// <summary>
		/// The ghost meter runs on its own compact tariff: 250 pickup, then 1 a metre.
		/// </summary>
		[Fact]
		public void GhostMeterHiresOnItsTariff()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Meter.UsingGhostMeter=true")))
			{
				host.ConnectBase();
				host.Feed(BaseToMobileMessage.DOWNLOAD_GHOST_TARIFF, new MessageWriter().Write(77L).Write(GhostTariff()).ToArray());
				Assert.Equal("Ghost", host.Observer.WaitFor("OnMeterTariffChanged")[0]);
				host.Binder.ResetShiftTotals();
				host.Binder.KmpService.OnNewPositionWithFix(KLatitude, KLongitude);
				WaitUntil(() => host.Binder.InternalMeterState.State == ZaltelioMeterState.Mode.ForHire);

				Assert.True(host.Binder.SetMeterState(ZaltelioMeterState.Mode.Hired));
				host.Binder.KmpService.OnNewPositionWithFix(KLatitude + KNorth, KLongitude);
				WaitUntil(() => host.Binder.InternalMeterState.Distance > 0);
				ZaltelioMeterState state = host.Binder.InternalMeterState;
				Assert.InRange(state.Distance, 102400L, 102600L);
				Assert.Equal(250 + state.Distance / 100, state.Fare);
				Assert.True(host.Binder.KmpService.IsMeterOn);

				host.Binder.KmpService.EndHireMeter();
				Assert.Equal(state.Fare, host.Binder.GetMeterTotals(true).Fares);
			}
		}

		/// <summary>
		/// The journey odometer counts the distance once the journey's distance has started.
		/// </summary>
		[Fact]
		public void JourneyDistanceReachesTheDriverApp()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				host.Binder.KmpService.OnNewPositionWithFix(KLatitude, KLongitude);
				host.Binder.KmpService.StartJourneyDistance();
				host.Binder.KmpService.OnNewPositionWithFix(KLatitude + KNorth, KLongitude);

				ZaltelioOdometerState journey = (ZaltelioOdometerState)host.Observer.WaitFor("OnJourneyDistanceChanged", aArgs => ((ZaltelioOdometerState)aArgs[0]).Distance > 0)[0];
				Assert.InRange(journey.Distance, 102400L, 102600L);
				Assert.Equal((int)OdometerState.Distance, journey.State);
				Assert.Equal(journey.Distance, BitConverter.ToUInt32(host.Binder.KmpService.GetOdometerDistance(), 0));

				host.Binder.ChangeOdometer(ZaltelioServiceOdometerCommand.Stop);
				Assert.Equal((int)OdometerState.Stopped, host.Binder.JourneyDistance.State);
				host.Binder.KmpService.EndJourney();
				Assert.Equal((int)OdometerState.Idle, host.Binder.JourneyDistance.State);
			}
		}

		/// <summary>
		/// Base connected, timetable and tariff received, the GPS fixed: the meter is for hire.
		/// </summary>
		private static void StartMeter(ServiceHost aHost)
		{
			aHost.ConnectBase();
			SendTimetable(aHost);
			aHost.Observer.WaitFor("OnMeterTariffChanged");
			aHost.Binder.KmpService.OnNewPositionWithFix(KLatitude, KLongitude);
			WaitUntil(() => aHost.Binder.InternalMeterState.State == ZaltelioMeterState.Mode.ForHire);
		}

		/// <summary>
		/// Sends the timetable, then the tariff it asks for; gives the tariff's id, which the
		/// timetable picks by the time of the week.
		/// </summary>
		private static byte SendTimetable(ServiceHost aHost)
		{
			aHost.Feed(BaseToMobileMessage.DOWNLOAD_TARIFF_TIME, Tariffs.TimetableBytes(1, KFlags, Tariffs.KSummaries));
			byte[] request = aHost.WaitSent(MobileToBaseMessage.TARIFF_NUMBER);
			Ack(aHost);
			byte id = request[0];
			aHost.Feed(BaseToMobileMessage.DOWNLOAD_TARIFF_TABLE, Tariffs.TariffBytes(id, Tariffs.KSummaries.Single(aSummary => aSummary.Id == id).Name, 2, 0, KStages));
			return id;
		}

		private static void Ack(ServiceHost aHost)
		{
			aHost.Binder.KmpService.OnMessageAckOrNak((int)MessageSource.eNone, true, 0);
		}

		/// <summary>
		/// The ghost meter's flags (none), then the compact tariff: data byte, name, waiting
		/// interval, no waiting stages, flags (variable), minimum, pickup, rounding, distance
		/// increment, one fare stage (break, unit, price).
		/// </summary>
		private static byte[] GhostTariff()
		{
			using (MemoryStream stream = new MemoryStream())
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write(new byte[] { 0, 2, 5 });
				writer.Write("Ghost".ToCharArray());
				writer.Write(new byte[] { 120, 0, 1, 0 });
				writer.Write7BitEncodedInt(250 << 1);
				writer.Write(new byte[] { 0, 0, 1, 0 });
				writer.Write7BitEncodedInt(10000);
				writer.Write7BitEncodedInt(100 << 1);
				writer.Flush();
				return stream.ToArray();
			}
		}

		private static void WaitUntil(Func<bool> aCondition)
		{
			Stopwatch waited = Stopwatch.StartNew();

			while (!aCondition())
			{
				Assert.True(waited.Elapsed < TimeSpan.FromSeconds(10), "Condition not met");
				Thread.Sleep(50);
			}
		}
	}
}
