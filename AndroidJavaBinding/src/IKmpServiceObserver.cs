/*
 * Binds the Java callback interface that the service side receives through
 * IKmpService.SetObserver. Read-only properties supply identity strings and status flags,
 * read-write properties carry the ping interval and a pay-at-end flag, and the methods cover
 * connection, payment, logging and status events. Every member is resolved through connectors on
 * IKmpServiceObserverInvoker. Some methods return a bool answer to the caller: OnCanDisconnect,
 * RecoverConnection and SendPickupCommand. MakeBusy takes a Java.Lang.Boolean, a boxed value that
 * may be null, alongside two primitive bools, so callers can pass a third state that a plain bool
 * cannot express.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {

	/// <java-name>
	/// com/zaltelio/driverservice/IKmpServiceObserver
	/// </java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Required to preserve inheritance in generated juxtaposition code.")]
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IKmpServiceObserver", "", "Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker")]
	public interface IKmpServiceObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The Java getter returns a String reference, so this may be null. Only a getter is bound,
		/// so managed code cannot set it through this interface.
		/// </summary>
		string? DriverCallSign {
			/// <java-name>
			/// getDriverCallSign
			/// </java-name>
			[Register ("getDriverCallSign", "()Ljava/lang/String;", "GetGetDriverCallSignHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This is a primitive boolean getter with signature "()Z", so it is never null. The Java
		/// name keeps its "is" prefix in C#, and there is no setter.
		/// </summary>
		bool IsFullStatusNeeded {
			/// <java-name>
			/// isFullStatusNeeded
			/// </java-name>
			[Register ("isFullStatusNeeded", "()Z", "GetIsFullStatusNeededHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This is another read-only boolean flag. Each read is a separate call into the Java
		/// implementation, and its result is not cached on the managed side by this interface.
		/// </summary>
		bool IsStartupReceived {
			/// <java-name>
			/// isStartupReceived
			/// </java-name>
			[Register ("isStartupReceived", "()Z", "GetIsStartupReceivedHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This read-only boolean is fetched through isVehicleMoving on every access. Read it into
		/// a local if one decision needs a stable value, since two reads may differ.
		/// </summary>
		bool IsVehicleMoving {
			/// <java-name>
			/// isVehicleMoving
			/// </java-name>
			[Register ("isVehicleMoving", "()Z", "GetIsVehicleMovingHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// The C# name drops the "get" of getLocationCacheEnabled, while the handler name
		/// GetGetLocationCacheEnabledHandler keeps it. The value is a primitive boolean and cannot
		/// be null.
		/// </summary>
		bool LocationCacheEnabled {
			/// <java-name>
			/// getLocationCacheEnabled
			/// </java-name>
			[Register ("getLocationCacheEnabled", "()Z", "GetGetLocationCacheEnabledHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This returns a bound Java object of type MdtStatusHolder. The signature names the class
		/// com/zaltelio/driverservice/MdtStatusHolder, so that class must stay bound under this
		/// exact Java name. The result may be null.
		/// </summary>
		global::Com.Zaltelio.Driverservice.MdtStatusHolder? MdtStatus {
			/// <java-name>
			/// getMdtStatus
			/// </java-name>
			[Register ("getMdtStatus", "()Lcom/zaltelio/driverservice/MdtStatusHolder;", "GetGetMdtStatusHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This property joins getPayByLinkAtEnd and setPayByLinkAtEnd, and each accessor is
		/// registered separately. An implementer must provide both for assignment and reading to
		/// work.
		/// </summary>
		bool PayByLinkAtEnd {
			/// <java-name>
			/// getPayByLinkAtEnd
			/// </java-name>
			[Register ("getPayByLinkAtEnd", "()Z", "GetGetPayByLinkAtEndHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
			/// <java-name>
			/// setPayByLinkAtEnd
			/// </java-name>
			[Register ("setPayByLinkAtEnd", "(Z)V", "GetSetPayByLinkAtEnd_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] set;
		}

		/// <summary>
		/// The signatures "()I" and "(I)V" use Java int, a signed 32-bit value like C# int, so
		/// values pass unchanged in both directions with no range loss. The units of the interval
		/// are not stated by this interface.
		/// </summary>
		int PingInterval {
			/// <java-name>
			/// getPingInterval
			/// </java-name>
			[Register ("getPingInterval", "()I", "GetGetPingIntervalHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
			/// <java-name>
			/// setPingInterval
			/// </java-name>
			[Register ("setPingInterval", "(I)V", "GetSetPingInterval_IHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] set;
		}

		/// <summary>
		/// The Java method returns a String, so this may be null, and it is read-only here.
		/// </summary>
		string? PlateNumber {
			/// <java-name>
			/// getPlateNumber
			/// </java-name>
			[Register ("getPlateNumber", "()Ljava/lang/String;", "GetGetPlateNumberHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This returns the bound Java type com/zaltelio/driverservice/PlotPosition, which may be
		/// null. The property and the type share the name PlotPosition, so the return type is
		/// written fully qualified to refer to the type rather than the member.
		/// </summary>
		global::Com.Zaltelio.Driverservice.PlotPosition? PlotPosition {
			/// <java-name>
			/// getPlotPosition
			/// </java-name>
			[Register ("getPlotPosition", "()Lcom/zaltelio/driverservice/PlotPosition;", "GetGetPlotPositionHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// The value is a nullable string from getVatNumber, with no setter, so check it for null
		/// before use.
		/// </summary>
		string? VatNumber {
			/// <java-name>
			/// getVatNumber
			/// </java-name>
			[Register ("getVatNumber", "()Ljava/lang/String;", "GetGetVatNumberHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This is a read-only string from getVehicleCallSign, and it may be null like the other
		/// String getters. It is distinct from DriverCallSign, which comes from its own Java
		/// method.
		/// </summary>
		string? VehicleCallSign {
			/// <java-name>
			/// getVehicleCallSign
			/// </java-name>
			[Register ("getVehicleCallSign", "()Ljava/lang/String;", "GetGetVehicleCallSignHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")] get;
		}

		/// <java-name>
		/// applyDownloadedUpdates
		/// </java-name>
		[Register ("applyDownloadedUpdates", "()V", "GetApplyDownloadedUpdatesHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void ApplyDownloadedUpdates ();

		/// <java-name>
		/// cancelStartWaiting
		/// </java-name>
		[Register ("cancelStartWaiting", "()V", "GetCancelStartWaitingHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void CancelStartWaiting ();

		/// <java-name>
		/// getDriverMessages
		/// </java-name>
		[Register ("getDriverMessages", "()[Lcom/zaltelio/driverservice/ZaltelioDriverMessage;", "GetGetDriverMessagesHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		global::Com.Zaltelio.Driverservice.ZaltelioDriverMessage[]? GetDriverMessages ();

		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void Log (string? p0);

		/// <java-name>
		/// loggedOff
		/// </java-name>
		[Register ("loggedOff", "()V", "GetLoggedOffHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void LoggedOff ();

		/// <java-name>
		/// makeBusy
		/// </java-name>
		[Register ("makeBusy", "(Ljava/lang/Boolean;ZZ)V", "GetMakeBusy_Ljava_lang_Boolean_ZZHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void MakeBusy (Java.Lang.Boolean? p0, bool p1, bool p2);

		/// <java-name>
		/// mdtUpdate
		/// </java-name>
		[Register ("mdtUpdate", "([BI)V", "GetMdtUpdate_arrayBIHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void MdtUpdate (byte[]? p0, int p1);

		/// <java-name>
		/// onCanDisconnect
		/// </java-name>
		[Register ("onCanDisconnect", "()Z", "GetOnCanDisconnectHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		bool OnCanDisconnect ();

		/// <java-name>
		/// onConnectivityAvailable
		/// </java-name>
		[Register ("onConnectivityAvailable", "()V", "GetOnConnectivityAvailableHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void OnConnectivityAvailable ();

		/// <java-name>
		/// onExternalCardPaymentTaken
		/// </java-name>
		[Register ("onExternalCardPaymentTaken", "(Lcom/zaltelio/driverservice/ExternalCardTransactionHolder;)V", "GetOnExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_Handler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void OnExternalCardPaymentTaken (global::Com.Zaltelio.Driverservice.ExternalCardTransactionHolder? p0);

		/// <java-name>
		/// onPanicButtonPressed
		/// </java-name>
		[Register ("onPanicButtonPressed", "()V", "GetOnPanicButtonPressedHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void OnPanicButtonPressed ();

		/// <java-name>
		/// onPaymentRequired
		/// </java-name>
		[Register ("onPaymentRequired", "(J)V", "GetOnPaymentRequired_JHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentRequired (long p0);

		/// <java-name>
		/// recoverConnection
		/// </java-name>
		[Register ("recoverConnection", "()Z", "GetRecoverConnectionHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		bool RecoverConnection ();

		/// <java-name>
		/// saveDeviceSecurity
		/// </java-name>
		[Register ("saveDeviceSecurity", "([BZ)V", "GetSaveDeviceSecurity_arrayBZHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SaveDeviceSecurity (byte[]? p0, bool p1);

		/// <java-name>
		/// scheduleStartWaiting
		/// </java-name>
		[Register ("scheduleStartWaiting", "(I)V", "GetScheduleStartWaiting_IHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void ScheduleStartWaiting (int p0);

		/// <java-name>
		/// sendPickupCommand
		/// </java-name>
		[Register ("sendPickupCommand", "()Z", "GetSendPickupCommandHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		bool SendPickupCommand ();

		/// <java-name>
		/// sendPingPacket
		/// </java-name>
		[Register ("sendPingPacket", "()V", "GetSendPingPacketHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SendPingPacket ();

		/// <java-name>
		/// sendUdpPacket
		/// </java-name>
		[Register ("sendUdpPacket", "([BI)V", "GetSendUdpPacket_arrayBIHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SendUdpPacket (byte[]? p0, int p1);

		/// <java-name>
		/// setBaseUnreachable
		/// </java-name>
		[Register ("setBaseUnreachable", "()V", "GetSetBaseUnreachableHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SetBaseUnreachable ();

		/// <java-name>
		/// setOnBaseContact
		/// </java-name>
		[Register ("setOnBaseContact", "()V", "GetSetOnBaseContactHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SetOnBaseContact ();

		/// <java-name>
		/// setOnConnectionEstablished
		/// </java-name>
		[Register ("setOnConnectionEstablished", "()V", "GetSetOnConnectionEstablishedHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SetOnConnectionEstablished ();

		/// <java-name>
		/// setRingbackDone
		/// </java-name>
		[Register ("setRingbackDone", "()V", "GetSetRingbackDoneHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SetRingbackDone ();

		/// <java-name>
		/// setSelectDestination
		/// </java-name>
		[Register ("setSelectDestination", "(B)V", "GetSetSelectDestination_BHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SetSelectDestination (sbyte p0);

		/// <java-name>
		/// setWebApiUnreachable
		/// </java-name>
		[Register ("setWebApiUnreachable", "(Z)V", "GetSetWebApiUnreachable_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void SetWebApiUnreachable (bool p0);

		/// <java-name>
		/// statusReceived
		/// </java-name>
		[Register ("statusReceived", "(SS)V", "GetStatusReceived_SSHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void StatusReceived (short p0, short p1);

		/// <java-name>
		/// updateAutoPlottingState
		/// </java-name>
		[Register ("updateAutoPlottingState", "(Z)V", "GetUpdateAutoPlottingState_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void UpdateAutoPlottingState (bool p0);

		/// <java-name>
		/// updateMeterIndicator
		/// </java-name>
		[Register ("updateMeterIndicator", "(Z)V", "GetUpdateMeterIndicator_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceObserverInvoker, AndroidJavaBinding")]
		void UpdateMeterIndicator (bool p0);

	}
}
