using System;
using Com.Zaltelio.Driverservice;
using Zaltelio.Metrology.CalculatorTask;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Parameters.SpeedDistance;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Fare;
using Zaltelio.UI.Controls;
using Zaltelio.UI.Utilites;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Fares, the external and companion meters, and route calculation.
	/// </summary>
	public partial class TaxiDataSource
	{
		public FareInformation FareInformation
		{
			get { return iFareInformation; }
		}

		/// <summary>
		/// Sends the fare as FareInformation holds it to the base; false when no fare is set.
		/// </summary>
		public bool SendFare()
		{
			if (!iFareInformation.FareSet)
			{
				return false;
			}

			SendMessage(MobileToBaseMessage.FARE_DETAILS, iFareInformation.BuildFareMessage());
			return true;
		}

		public ExternalMeterState ExternalMeterState
		{
			get { return iExternalMeterState; }
		}

		/// <summary>
		/// The external meter device; what it reports counts when the parameters fit one.
		/// </summary>
		public ExternalMeter ExternalMeter
		{
			get { return iExternalMeter; }
		}

		/// <summary>
		/// Sends the fare the external meter or the meter companion last gave to the base.
		/// </summary>
		public void SendExternalMeterFare()
		{
			if (HaveExternalMeter)
			{
				SendFare();
			}
		}

		/// <summary>
		/// Asks the external meter for its fare, which reaches the driver app when the meter
		/// reports it.
		/// </summary>
		public void RequestExternalMeterFare()
		{
			if (ExternalMeterFitted)
			{
				iExternalMeter.RequestFare();
			}
		}

		/// <summary>
		/// Asks the external meter for its state; true when one is fitted and answers.
		/// </summary>
		public bool CheckExternalMeter()
		{
			return ExternalMeterFitted && iExternalMeter.RequestState();
		}

		/// <summary>
		/// The meter companion's fare: it becomes the fare of the job in hand and the meter's.
		/// </summary>
		public void SetMeterCompanionFare(uint aFare, uint aExtras, int aGratuity, int aWaitingTimeMinutes, uint aDistanceTenths)
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				Window.Synchroniser.Invoke(new Action<uint, uint, int, int, uint>(SetMeterCompanionFare),
					aFare, aExtras, aGratuity, aWaitingTimeMinutes, aDistanceTenths);
				return;
			}

			if (Configuration.Current.Meter.MeterType == MeterType.MeterCompanion)
			{
				iExternalMeterState.SetFare(aFare, aExtras);
				iFareInformation.SetFare(aFare, aDistanceTenths, (uint)aWaitingTimeMinutes, aGratuity);
				iFareInformation.SetExtras(0, aExtras);
				ShowExternalMeter();
			}
		}

		/// <summary>
		/// The meter companion's state: hired is on, hired and stopped is stopped on its fare
		/// (off pending), and not hired is off.
		/// </summary>
		public void SetMeterCompanionState(bool aHired, bool aStopped)
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				Window.Synchroniser.Invoke(new Action<bool, bool>(SetMeterCompanionState), aHired, aStopped);
				return;
			}

			if (Configuration.Current.Meter.MeterType == MeterType.MeterCompanion)
			{
				OnExternalMeterState(!aHired ? ExternalMeterState.State.Off :
					aStopped ? ExternalMeterState.State.OffPending : ExternalMeterState.State.On);
			}
		}

		/// <summary>
		/// The driver app's answer to a route request goes to what asked, on the UI thread: the
		/// fare calculation, or the meter, whose GPS was lost over the route.
		/// </summary>
		public void OnRouteCalculated(RouteCalculationResponse aResponse)
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				Window.Synchroniser.BeginInvoke(new Action<RouteCalculationResponse>(OnRouteCalculated), aResponse);
				return;
			}

			if (iFareCalculationRequest != null && aResponse.Cookie == iFareCalculationRequest.Cookie)
			{
				OnFareRouteCalculated(aResponse);
			}
			else
			{
				iMeterData.OnRouteCalculated(aResponse);
			}
		}

		/// <summary>
		/// Prices the journey to the destination the driver chose: the driver app is asked for
		/// the route from where the vehicle is, and the route goes to the base, which answers
		/// with the fare (a fare update). Without a position or a destination there is nothing
		/// to price.
		/// </summary>
		public void BeginFareCalculation()
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				Window.Synchroniser.Invoke(new SimpleAction(BeginFareCalculation));
				return;
			}

			PlotPosition position = iUserInterface.GetKmpInterface().GetPlotPosition();
			var destination = iChosenDestination;

			if (position == null || destination == null)
			{
				iUserInterface.GetKmpInterface().Log("Fare calculation: no position or destination");
				return;
			}

			// The meter numbers its route requests up from one, the fare calculation down from
			// minus one, so an answer's cookie tells which asked.
			iFareCalculationRequest = new RouteCalculationRequest(position.LatitudeDegrees, position.LongitudeDegrees,
				destination.Coordinate.LatitudeMilliArcSeconds / KMilliArcSecondsPerDegree,
				destination.Coordinate.LongitudeMilliArcSeconds / KMilliArcSecondsPerDegree, --iFareCalculationCookie);

			if (!iUserInterface.RequestRouteCalculation(iFareCalculationRequest))
			{
				OnFareRouteCalculated(new RouteCalculationResponse(iFareCalculationRequest.Cookie, -1, -1));
			}
		}

		private const double KMilliArcSecondsPerDegree = 3600000.0;

		/// <summary>
		/// True when the parameters fit an external meter device, not the meter companion.
		/// </summary>
		private bool ExternalMeterFitted
		{
			get { return HaveExternalMeter && Configuration.Current.Meter.MeterType != MeterType.MeterCompanion; }
		}

		/// <summary>
		/// The fare update from the base; the external meter's reports come in the same way when
		/// one is fitted.
		/// </summary>
		partial void AddFareRxHandlers()
		{
			AddRxHandler(BaseToMobileMessage.DOWNLOAD_FARE_DETAILS, OnFareUpdate);

			if (ExternalMeterFitted)
			{
				iExternalMeter.StateReported += OnExternalMeterReportedState;
				iExternalMeter.FareReported += OnExternalMeterReportedFare;
			}
		}

		/// <summary>
		/// DOWNLOAD_FARE_DETAILS: the base's fare for the job in hand, laid out as FareUpdateMessage
		/// reads it.
		/// </summary>
		private void OnFareUpdate(global::Comms.Packet aPacket)
		{
			Window.Synchroniser.BeginInvoke(new Action<FareUpdateMessage>(iUserInterface.OnFareUpdated), new FareUpdateMessage(aPacket));
		}

		/// <summary>
		/// The route of the fare calculation goes to the base in ROUTE_CALCULATED: distance in cm
		/// (Int64), time in seconds (Int32). A route the app could not calculate ends it.
		/// </summary>
		private void OnFareRouteCalculated(RouteCalculationResponse aResponse)
		{
			iFareCalculationRequest = null;

			if (aResponse.DistanceCm >= 0 && aResponse.TimeSeconds >= 0)
			{
				SendMessage(MobileToBaseMessage.ROUTE_CALCULATED,
					new MessageWriter().Write(aResponse.DistanceCm).Write(aResponse.TimeSeconds).ToArray());
			}
			else
			{
				iUserInterface.GetKmpInterface().Log("Fare calculation: no route");
			}
		}

		private void OnExternalMeterReportedState(ExternalMeterState.State aState)
		{
			Window.Synchroniser.Invoke(new Action<ExternalMeterState.State>(OnExternalMeterState), aState);
		}

		private void OnExternalMeterReportedFare(uint aFare, uint aExtras)
		{
			Window.Synchroniser.Invoke(new Action<uint, uint>(OnExternalMeterFare), aFare, aExtras);
		}

		/// <summary>
		/// The external meter's fare becomes the fare of the job in hand and reaches the driver app.
		/// </summary>
		private void OnExternalMeterFare(uint aFare, uint aExtras)
		{
			iExternalMeterState.SetFare(aFare, aExtras);
			iFareInformation.SetFare(aFare, 0, 0, 0);
			iFareInformation.SetExtras(0, aExtras);
			iUserInterface.UpdateFareFromMeter((int)aFare, (int)aExtras);
		}

		/// <summary>
		/// A new state of the external meter or the meter companion. A hire that stops or goes off
		/// asks the driver app for the fare, with its extras, to be paid.
		/// </summary>
		private void OnExternalMeterState(ExternalMeterState.State aState)
		{
			ExternalMeterState.State previous = iExternalMeterState.MeterState;

			if (aState != previous)
			{
				iExternalMeterState.SetState(aState);

				if (previous == ExternalMeterState.State.On)
				{
					iUserInterface.GetKmpInterface().OnPaymentRequired(iExternalMeterState.Fare + iExternalMeterState.Extras);
				}

				ShowExternalMeter();
			}
		}

		/// <summary>
		/// The user interface hears of the hire while it runs, which brings the meter display up
		/// to date, and of its end.
		/// </summary>
		private void ShowExternalMeter()
		{
			if (iExternalMeterState.MeterState != ExternalMeterState.State.Off)
			{
				iUserInterface.OnMeterHired();
			}
			else
			{
				iUserInterface.OnMeterForHire();
			}
		}

		private FareInformation iFareInformation = new FareInformation();
		private ExternalMeterState iExternalMeterState = new ExternalMeterState();
		private ExternalMeter iExternalMeter = new ExternalMeter();
		private RouteCalculationRequest iFareCalculationRequest;
		private int iFareCalculationCookie;
	}
}
