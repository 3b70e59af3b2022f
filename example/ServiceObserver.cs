/*
 * Receives the service's callbacks on the driver app's behalf and prints each one as a line that
 * Describe.Call builds from the callback's name and arguments. Program builds the observer with
 * the binder before handing it to SetObserver, so iBinder is set before any callback can arrive.
 * The binder's one other use is reading Config during init progress. Two callbacks answer the
 * service: passenger messages come back unchanged, and route requests are refused. No state is
 * kept from one callback to the next.
 */
using System;
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;

namespace Zaltelio.Example
{
	/// <summary>
	/// The driver app's side of IZaltelioService: prints every callback the service makes. Once
	/// start-up is past, it prints the config the service gives, as the app reads it then.
	/// </summary>
	public class ServiceObserver : Java.Lang.Object, IZaltelioServiceObserver
	{
		/// <summary>
		/// The binder is only stored here, not called. OnInitProgress reads Config through it
		/// later, so it must not be null.
		/// </summary>
		public ServiceObserver(IZaltelioService aBinder)
		{
			iBinder = aBinder;
		}

		/// <summary>
		/// Like every void callback in this class except OnInitProgress, this one only prints; no
		/// answer goes back and nothing is recorded.
		/// </summary>
		public void CancelUserEnquiry(int a0)
		{
			Console.WriteLine(Describe.Call("CancelUserEnquiry", a0));
		}

		/// <summary>
		/// Returning a0 as given hands the service back the text it sent, so a null a0 comes back
		/// null. a1 and a2 appear only in the printed line.
		/// </summary>
		public string FormatPassengerMessage(string a0, int a1, int a2)
		{
			Console.WriteLine(Describe.Call("FormatPassengerMessage", a0, a1, a2));
			// The app fills in passenger details; the example has none to add.
			return a0;
		}

		/// <summary>
		/// Both end point lists are printed and not kept, so the observer holds no host list of its
		/// own.
		/// </summary>
		public void OnApiHostChanged(IList<ZaltelioEndPoint> a0, IList<ZaltelioEndPoint> a1, bool a2)
		{
			Console.WriteLine(Describe.Call("OnApiHostChanged", a0, a1, a2));
		}

		public void OnAutoApproveDriverQuery(string a0, IList<string> a1, string a2, string a3, sbyte a4)
		{
			Console.WriteLine(Describe.Call("OnAutoApproveDriverQuery", a0, a1, a2, a3, a4));
		}

		public void OnAutoPlotStateChanged(bool a0)
		{
			Console.WriteLine(Describe.Call("OnAutoPlotStateChanged", a0));
		}

		public void OnBluetoothConnectionComplete(bool a0)
		{
			Console.WriteLine(Describe.Call("OnBluetoothConnectionComplete", a0));
		}

		/// <summary>
		/// The three lists are printed, not stored, so what a booking earned exists only in the
		/// output.
		/// </summary>
		public void OnBookingComplete(int a0, int a1, int a2, IList<ZaltelioPerkEarned> a3, IList<ZaltelioPerkNotEarned> a4, IList<ZaltelioChallengeProgress> a5)
		{
			Console.WriteLine(Describe.Call("OnBookingComplete", a0, a1, a2, a3, a4, a5));
		}

		public void OnBookingNotification(sbyte a0, long a1)
		{
			Console.WriteLine(Describe.Call("OnBookingNotification", a0, a1));
		}

		public void OnCardSwiped(bool a0, string a1)
		{
			Console.WriteLine(Describe.Call("OnCardSwiped", a0, a1));
		}

		public void OnChallengeDeleted(long a0, int a1, int a2, int a3, int a4, int a5, string a6)
		{
			Console.WriteLine(Describe.Call("OnChallengeDeleted", a0, a1, a2, a3, a4, a5, a6));
		}

		public void OnChallengeNotification(sbyte a0, long a1)
		{
			Console.WriteLine(Describe.Call("OnChallengeNotification", a0, a1));
		}

		public void OnCommandSending(int a0)
		{
			Console.WriteLine(Describe.Call("OnCommandSending", a0));
		}

		public void OnCommandSent(ZaltelioServiceObserverCommsResult a0, int a1)
		{
			Console.WriteLine(Describe.Call("OnCommandSent", a0, a1));
		}

		public void OnDriverMessageUpdate(IList<ZaltelioDriverMessage> a0, bool a1)
		{
			Console.WriteLine(Describe.Call("OnDriverMessageUpdate", a0, a1));
		}

		/// <summary>
		/// a0 and a1 are boxed Java integers, so either may be null, unlike the int parameters
		/// elsewhere. They go to Describe.Call as they are.
		/// </summary>
		public void OnFareUpdated(Java.Lang.Integer a0, Java.Lang.Integer a1, bool a2, bool a3)
		{
			Console.WriteLine(Describe.Call("OnFareUpdated", a0, a1, a2, a3));
		}

		public void OnFobOffer(int a0, int a1, long a2)
		{
			Console.WriteLine(Describe.Call("OnFobOffer", a0, a1, a2));
		}

		public void OnGprsStateChanged(ZaltelioServiceObserverGprsConnectionState a0)
		{
			Console.WriteLine(Describe.Call("OnGprsStateChanged", a0));
		}

		public void OnInitProgress(ZaltelioInitState a0)
		{
			// The state is printed before the check, so Loading and Starting are shown too, only
			// without config. Any other state prints Config again. For example, progress that
			// passes through three later states, or repeats one, prints the config three times.
			Console.WriteLine(Describe.Call("OnInitProgress", a0));
			// Once start-up is past, the config is what the app reads next.
			if (a0 != ZaltelioInitState.Loading && a0 != ZaltelioInitState.Starting)
			{
				// Config is read from the binder at the moment of the callback, not cached, so
				// each line shows the config the service holds then.
				Console.WriteLine("Config {0}", Describe.Value(iBinder.Config));
			}
		}

		public void OnJobModified(ZaltelioJob a0, IList<ZaltelioJob.Info> a1, bool a2)
		{
			Console.WriteLine(Describe.Call("OnJobModified", a0, a1, a2));
		}

		public void OnJobReceived(ZaltelioJob a0, int a1)
		{
			Console.WriteLine(Describe.Call("OnJobReceived", a0, a1));
		}

		public void OnJobRejected(bool a0)
		{
			Console.WriteLine(Describe.Call("OnJobRejected", a0));
		}

		public void OnJobRejecting()
		{
			Console.WriteLine(Describe.Call("OnJobRejecting"));
		}

		public void OnJourneyDistanceChanged(ZaltelioOdometerState a0)
		{
			Console.WriteLine(Describe.Call("OnJourneyDistanceChanged", a0));
		}

		public void OnLocaleChanged(ZaltelioLocale a0)
		{
			Console.WriteLine(Describe.Call("OnLocaleChanged", a0));
		}

		/// <summary>
		/// No PIN goes back in reply; the request is only printed.
		/// </summary>
		public void OnLoginPinRequest(int a0)
		{
			Console.WriteLine(Describe.Call("OnLoginPinRequest", a0));
		}

		public void OnMdtReject(sbyte a0)
		{
			Console.WriteLine(Describe.Call("OnMdtReject", a0));
		}

		public void OnMeterDisplayChanged()
		{
			Console.WriteLine(Describe.Call("OnMeterDisplayChanged"));
		}

		public void OnMeterTariffChanged(string a0, int a1, bool a2)
		{
			Console.WriteLine(Describe.Call("OnMeterTariffChanged", a0, a1, a2));
		}

		public void OnMeterTimetableChanged(bool a0, bool a1, bool a2)
		{
			Console.WriteLine(Describe.Call("OnMeterTimetableChanged", a0, a1, a2));
		}

		public void OnNotification(sbyte a0)
		{
			Console.WriteLine(Describe.Call("OnNotification", a0));
		}

		public void OnPayByLink(string a0)
		{
			Console.WriteLine(Describe.Call("OnPayByLink", a0));
		}

		public void OnPaymentInitialised(bool a0, int a1)
		{
			Console.WriteLine(Describe.Call("OnPaymentInitialised", a0, a1));
		}

		public void OnPaymentProgressMessage(string a0, bool a1)
		{
			Console.WriteLine(Describe.Call("OnPaymentProgressMessage", a0, a1));
		}

		public void OnPaymentStatusChanged(bool a0)
		{
			Console.WriteLine(Describe.Call("OnPaymentStatusChanged", a0));
		}

		public void OnPaymentTransactionEnd(ZaltelioPaymentTransaction a0, bool a1)
		{
			Console.WriteLine(Describe.Call("OnPaymentTransactionEnd", a0, a1));
		}

		public void OnPreviewJobsReceived(IList<ZaltelioJobPreview> a0)
		{
			Console.WriteLine(Describe.Call("OnPreviewJobsReceived", a0));
		}

		public void OnPrintingComplete()
		{
			Console.WriteLine(Describe.Call("OnPrintingComplete"));
		}

		public void OnSettingsChanged(bool a0, ZaltelioSettings a1)
		{
			Console.WriteLine(Describe.Call("OnSettingsChanged", a0, a1));
		}

		public void OnStartDenied(long a0, int a1)
		{
			Console.WriteLine(Describe.Call("OnStartDenied", a0, a1));
		}

		public void OnStatus(ZaltelioStatus a0)
		{
			Console.WriteLine(Describe.Call("OnStatus", a0));
		}

		/// <summary>
		/// All ten values are passed in order, so the printed line keeps the service's order from
		/// a0 to a9.
		/// </summary>
		public void OnUpdateFinished(bool a0, int a1, int a2, int a3, int a4, int a5, int a6, int a7, int a8, int a9)
		{
			Console.WriteLine(Describe.Call("OnUpdateFinished", a0, a1, a2, a3, a4, a5, a6, a7, a8, a9));
		}

		/// <summary>
		/// No reply to the enquiry is sent back from here; printing is all that happens.
		/// </summary>
		public void OnUserEnquiry(int a0, int a1, sbyte a2, string a3, string a4)
		{
			Console.WriteLine(Describe.Call("OnUserEnquiry", a0, a1, a2, a3, a4));
		}

		public void OnUserMessage(string a0, int a1)
		{
			Console.WriteLine(Describe.Call("OnUserMessage", a0, a1));
		}

		public void OnUserWarningsChanged(int a0)
		{
			Console.WriteLine(Describe.Call("OnUserWarningsChanged", a0));
		}

		public void OnWallStatusUpdated(IList<ZaltelioWallStatus> a0)
		{
			Console.WriteLine(Describe.Call("OnWallStatusUpdated", a0));
		}

		public void OnZoneDataDetail(ZaltelioZoneDetail a0)
		{
			Console.WriteLine(Describe.Call("OnZoneDataDetail", a0));
		}

		public void OnZoneUpdate(IList<ZaltelioZone> a0, ZaltelioZoneUpdate a1)
		{
			Console.WriteLine(Describe.Call("OnZoneUpdate", a0, a1));
		}

		/// <summary>
		/// The four doubles and the int appear only in the printed line. False is returned at once,
		/// whatever they hold.
		/// </summary>
		public bool RequestRouteCalculation(double a0, double a1, double a2, double a3, int a4)
		{
			Console.WriteLine(Describe.Call("RequestRouteCalculation", a0, a1, a2, a3, a4));
			// The example has no route planner, so no answer will come.
			return false;
		}

		/// <summary>
		/// No call is placed; a0 and a1 are only printed.
		/// </summary>
		public void StartVoiceCall(string a0, int a1)
		{
			Console.WriteLine(Describe.Call("StartVoiceCall", a0, a1));
		}

		/// <summary>
		/// a0 and a1 are printed and not passed on.
		/// </summary>
		public void UpdateFareFromExternalMeter(int a0, int a1)
		{
			Console.WriteLine(Describe.Call("UpdateFareFromExternalMeter", a0, a1));
		}

		/// <summary>
		/// Set once in the constructor and read afterwards only in OnInitProgress.
		/// </summary>
		private IZaltelioService iBinder;
	}
}
