using System.Linq;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Fare;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// Fares, the external and companion meters and route calculation, from the service's start:
	/// the driver app's calls, the base's messages fed as the comms layer hands them over, and the
	/// external meter played on its stand-in.
	/// </summary>
	[Collection("Service")]
	public class FareTests
	{
		[Fact]
		public void SendFarePutsTheFareAtTheBaseWithTheGratuityOnlyWhenUsed()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();

				// nothing is set yet, and without a meter companion its calls change nothing
				Assert.False(host.Binder.KmpService.SendFare());
				host.Binder.SetMeterCompanionState(true, false);
				Assert.False(host.Binder.IsMeterActive);
				Assert.Equal(ZaltelioServiceExternalMeterState.Off, host.Binder.ExternalMeterState);

				Assert.True(host.Binder.SendFare(1250, 34, 5, 77, 200, 150, true));
				Assert.Equal(FareBody(1250, 34, 5, 77, 200, true, 150), host.WaitSent(MobileToBaseMessage.FARE_DETAILS));
				Ack(host);

				Assert.True(host.Binder.SendFare(900, 20, 0, 78, 0, 150, false));
				host.Kmp.WaitFor("SendUdpPacket", aArgs => host.Sent(MobileToBaseMessage.FARE_DETAILS).Count == 2);
				Assert.Equal(FareBody(900, 20, 0, 78, 0, false, 0), host.Sent(MobileToBaseMessage.FARE_DETAILS)[1]);
			}
		}

		[Fact]
		public void FareUpdateFromTheBaseReachesTheDriverAppWithNullForWhatItLacks()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);

				host.Feed(BaseToMobileMessage.DOWNLOAD_FARE_DETAILS, new MessageWriter()
					.Write(true).Write(1800u).Write(false).Write(0u).Write(true).Write(false).ToArray());
				var update = host.Observer.WaitFor("OnFareUpdated");
				Assert.Equal(1800, ((Java.Lang.Integer)update[0]).IntValue());
				Assert.Null(update[1]);
				Assert.Equal(new object[] { true, false }, update.Skip(2));

				host.Feed(BaseToMobileMessage.DOWNLOAD_FARE_DETAILS, new MessageWriter()
					.Write(false).Write(0u).Write(true).Write(250u).Write(false).Write(true).ToArray());
				update = host.Observer.WaitFor("OnFareUpdated", aArgs => aArgs[0] == null);
				Assert.Equal(250, ((Java.Lang.Integer)update[1]).IntValue());
				Assert.Equal(new object[] { false, true }, update.Skip(2));
			}
		}

		[Fact]
		public void MeterCompanionDrivesTheDisplayAndAsksForPaymentWhenItStops()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Meter.MeterType=MeterCompanion")))
			{
				host.ConnectBase();
				Assert.False(host.Binder.IsMeterActive);

				int shown = host.Observer.Calls("OnMeterDisplayChanged").Count;
				host.Binder.SetMeterCompanionState(true, false);
				Assert.True(host.Binder.IsMeterActive);
				Assert.Equal(ZaltelioServiceExternalMeterState.On, host.Binder.ExternalMeterState);
				WaitForMore(host.Observer, "OnMeterDisplayChanged", shown);

				shown = host.Observer.Calls("OnMeterDisplayChanged").Count;
				host.Binder.SetMeterCompanionFare(900, 100, 50, 3, 25);
				WaitForMore(host.Observer, "OnMeterDisplayChanged", shown);

				// stopped on its fare: the hire still runs and the fare with its extras is due
				host.Binder.SetMeterCompanionState(true, true);
				Assert.True(host.Binder.IsMeterActive);
				Assert.Equal(ZaltelioServiceExternalMeterState.OffPending, host.Binder.ExternalMeterState);
				Assert.Equal(1000L, host.Kmp.WaitFor("OnPaymentRequired")[0]);

				host.Binder.SetMeterCompanionState(false, false);
				Assert.False(host.Binder.IsMeterActive);
				Assert.Equal(ZaltelioServiceExternalMeterState.Off, host.Binder.ExternalMeterState);
				Assert.Single(host.Kmp.Calls("OnPaymentRequired"));

				// the comms layer sends the companion's fare as it stands
				host.Binder.SendExternalMeterFare();
				Assert.Equal(FareBody(900, 25, 3, 0, 100, false, 0), host.WaitSent(MobileToBaseMessage.FARE_DETAILS));
			}
		}

		[Fact]
		public void ExternalMeterReportsReachTheDriverAppAndItsFareTheBase()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Meter.MeterType=External")))
			{
				host.ConnectBase();
				ExternalMeter meter = TaxiDataSource.Current.ExternalMeter;

				Assert.True(host.Binder.KmpService.CheckExternalMeter());
				Assert.Equal(new[] { "State" }, meter.Requests);

				meter.Report(ExternalMeterState.State.On, 500, 50);
				Assert.True(host.Binder.IsMeterActive);
				Assert.Equal(ZaltelioServiceExternalMeterState.On, host.Binder.ExternalMeterState);
				Assert.Equal(new object[] { 500, 50 }, host.Observer.WaitFor("UpdateFareFromExternalMeter"));

				host.Binder.RequestExternalMeterFare();
				Assert.Equal("Fare", meter.Requests.Last());
				WaitForMore(host.Observer, "UpdateFareFromExternalMeter", 1);

				// the hire ends without stopping first: the fare is due all the same
				meter.Report(ExternalMeterState.State.Off, 1200, 50);
				Assert.Equal(1250L, host.Kmp.WaitFor("OnPaymentRequired")[0]);
				Assert.False(host.Binder.IsMeterActive);

				host.Binder.SendExternalMeterFare();
				Assert.Equal(FareBody(1200, 0, 0, 0, 50, false, 0), host.WaitSent(MobileToBaseMessage.FARE_DETAILS));

				// a meter that does not answer is not there
				meter.Connected = false;
				Assert.False(host.Binder.KmpService.CheckExternalMeter());
			}
		}

		[Fact]
		public void FareCalculationAsksTheDriverAppForTheRouteAndSendsItsAnswerToTheBase()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				host.Kmp.Answer("get_PlotPosition", new PlotPosition { LatitudeDegrees = 51.5, LongitudeDegrees = -0.125 });

				// no destination chosen yet: nothing to price
				host.Binder.KmpService.CreateRankJob();
				host.Binder.KmpService.BeginFareCalculation();
				Assert.Empty(host.Observer.Calls("RequestRouteCalculation"));

				Assert.True(host.Binder.SelectDestination(new ZaltelioDestination { Latitude = 189000000, Longitude = -900000, Zone = 4 }));
				host.WaitSent(MobileToBaseMessage.JOB_UPDATE);
				Ack(host);

				// the driver app cannot calculate routes: the calculation ends there
				host.Binder.KmpService.BeginFareCalculation();
				host.Observer.WaitFor("RequestRouteCalculation");

				host.Observer.Answer("RequestRouteCalculation", true);
				host.Binder.KmpService.BeginFareCalculation();
				var request = WaitForMore(host.Observer, "RequestRouteCalculation", 1);
				Assert.Equal(new object[] { 51.5, -0.125, 52.5, -0.25 }, request.Take(4));
				int cookie = (int)request[4];

				// an answer to another request is not the fare calculation's
				host.Binder.OnRouteCalculated(cookie + 1, 999, 9);
				host.Binder.OnRouteCalculated(cookie, 1234567, 600);
				Assert.Equal(new MessageWriter().Write(1234567L).Write(600).ToArray(), host.WaitSent(MobileToBaseMessage.ROUTE_CALCULATED));
				Assert.Single(host.Sent(MobileToBaseMessage.ROUTE_CALCULATED));
			}
		}

		/// <summary>
		/// The base acks the message in flight, so the next can go.
		/// </summary>
		private static void Ack(ServiceHost aHost)
		{
			aHost.Binder.KmpService.OnMessageAckOrNak((int)Zaltelio.Parameters.MessageSource.eNone, true, 0);
		}

		/// <summary>
		/// The arguments of the call of that name after the first aCount.
		/// </summary>
		private static object[] WaitForMore(Recorder aRecorder, string aName, int aCount)
		{
			aRecorder.WaitFor(aName, aArgs => aRecorder.Calls(aName).Count > aCount);
			return aRecorder.Calls(aName)[aCount];
		}

		private static byte[] FareBody(uint aFare, uint aDistanceTenths, uint aWaitingMinutes, uint aDocket, uint aExtras, bool aUseGratuity, int aGratuity)
		{
			return new MessageWriter().Write(aFare).Write(aDistanceTenths).Write(aWaitingMinutes).Write(aDocket)
				.Write(aExtras).Write(aUseGratuity).Write(aGratuity).ToArray();
		}
	}
}
