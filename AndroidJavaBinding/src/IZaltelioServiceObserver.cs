/*
 * Binds a Java observer interface into C# in both call directions. When Java calls a member on an
 * object implemented in managed code, the runtime follows the connector in that member's Register
 * attribute to a static handler getter in IZaltelioServiceObserverInvoker. The getter builds a
 * delegate once and caches it, and the delegate's n_ method turns JNI handles into managed values
 * before calling the implementation. When managed code holds an observer implemented in Java, the
 * invoker wraps it: it checks the handle against the interface and keeps a global reference to the
 * object's concrete class. It looks up each Java method ID on first use, passes arguments as a
 * stack array of JValue, and deletes any local references it created once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	[Register ("com/zaltelio/driverservice/IZaltelioServiceObserver", "", "Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker")]
	public partial interface IZaltelioServiceObserver : IJavaObject, global::System.IDisposable, IJavaPeerable {


		/// <summary>
		/// Each member's attribute holds the exact Java method name, its JNI signature, and a
		/// connector of the form handler method, then invoker type, then assembly. Java names are
		/// matched case-sensitively, so names that start with a capital on the Java side, such as
		/// OnAutoPlotStateChanged, must keep that spelling. The connector's method name must match
		/// a static method in IZaltelioServiceObserverInvoker, and the assembly name must match the
		/// binding assembly. A mismatch fails at run time, not at compile time. A managed
		/// implementation of this interface must derive from Java.Lang.Object so that it has a Java
		/// peer the service can call.
		/// This Java name is in lowercase camel case while the C# name is PascalCase; the Register
		/// string keeps the Java spelling.
		/// </summary>
		[Register ("cancelUserEnquiry", "(I)V", "GetCancelUserEnquiry_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void CancelUserEnquiry (int p0);

		/// <summary>
		/// Returns a value to Java: the signature ends in Ljava/lang/String; rather than V, so the
		/// invoker's handler turns the managed result into a new Java string. The arguments are one
		/// string followed by two ints, (Ljava/lang/String;II). This member and
		/// RequestRouteCalculation are the only two members here whose result is not void.
		/// </summary>
		[Register ("formatPassengerMessage", "(Ljava/lang/String;II)Ljava/lang/String;", "GetFormatPassengerMessage_Ljava_lang_String_IIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		string? FormatPassengerMessage (string? p0, int p1, int p2);

		/// <summary>
		/// Takes two lists of ZaltelioEndPoint and then a boolean. Both lists appear in the
		/// signature only as java/util/List, so the element type ZaltelioEndPoint is set by the C#
		/// declaration and by the JavaList wrappers in the invoker, not by the JNI string.
		/// </summary>
		[Register ("onApiHostChanged", "(Ljava/util/List;Ljava/util/List;Z)V", "GetOnApiHostChanged_Ljava_util_List_Ljava_util_List_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnApiHostChanged (IList<ZaltelioEndPoint>? p0, IList<ZaltelioEndPoint>? p1, bool p2);

		/// <summary>
		/// The trailing B in the signature is a Java byte, which becomes sbyte because Java bytes
		/// are signed and run from -128 to 127. The three strings and the one list are interleaved:
		/// p0, p2 and p3 are strings and p1 is the list of strings, in that order.
		/// </summary>
		[Register ("onAutoApproveDriverQuery", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;B)V", "GetOnAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnAutoApproveDriverQuery (string? p0, IList<string?>? p1, string? p2, string? p3, sbyte p4);

		/// <summary>
		/// The Java name starts with a capital O, unlike most of its neighbours. The Register
		/// string and the GetMethodID call in the invoker must both keep that exact spelling, or
		/// the method is not found when it is looked up.
		/// </summary>
		[Register ("OnAutoPlotStateChanged", "(Z)V", "GetOnAutoPlotStateChanged_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnAutoPlotStateChanged (bool p0);

		/// <summary>
		/// (Z)V: a single Java boolean in and nothing back. It uses the same native shape as
		/// OnAutoPlotStateChanged, OnJobRejected and onPaymentStatusChanged.
		/// </summary>
		[Register ("onBluetoothConnectionComplete", "(Z)V", "GetOnBluetoothConnectionComplete_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnBluetoothConnectionComplete (bool p0);

		/// <summary>
		/// Signature (IIILjava/util/List;Ljava/util/List;Ljava/util/List;)V reads as three ints and
		/// then three lists, matching p0 to p5 in that order. The invoker's delegate type for this
		/// member, _JniMarshal_PPIIILLL_V, spells the same shape after two leading pointers for the
		/// JNI environment and the target object.
		/// </summary>
		[Register ("onBookingComplete", "(IIILjava/util/List;Ljava/util/List;Ljava/util/List;)V", "GetOnBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnBookingComplete (int p0, int p1, int p2, IList<ZaltelioPerkEarned>? p3, IList<ZaltelioPerkNotEarned>? p4, IList<ZaltelioChallengeProgress>? p5);

		/// <summary>
		/// (BJ)V: a Java byte received as sbyte, then a Java long received as a 64-bit long.
		/// onChallengeNotification has the same shape.
		/// </summary>
		[Register ("onBookingNotification", "(BJ)V", "GetOnBookingNotification_BJHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnBookingNotification (sbyte p0, long p1);

		/// <summary>
		/// The boolean comes first and the string second, matching (ZLjava/lang/String;)V. Swapping
		/// the C# parameters without changing the signature would hand each value to the wrong
		/// slot.
		/// </summary>
		[Register ("onCardSwiped", "(ZLjava/lang/String;)V", "GetOnCardSwiped_ZLjava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnCardSwiped (bool p0, string? p1);

		/// <summary>
		/// J, then five I, then a string: p0 is a 64-bit long, p1 to p5 are ints and p6 is the
		/// string. When the invoker calls Java, the long takes one JValue slot like every other
		/// argument.
		/// </summary>
		[Register ("onChallengeDeleted", "(JIIIIILjava/lang/String;)V", "GetOnChallengeDeleted_JIIIIILjava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnChallengeDeleted (long p0, int p1, int p2, int p3, int p4, int p5, string? p6);

		/// <summary>
		/// Same (BJ)V shape as OnBookingNotification, so the invoker builds both handlers from one
		/// marshal delegate type.
		/// </summary>
		[Register ("onChallengeNotification", "(BJ)V", "GetOnChallengeNotification_BJHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnChallengeNotification (sbyte p0, long p1);

		/// <summary>
		/// (I)V: one int. CancelUserEnquiry, OnLoginPinRequest and onUserWarningsChanged share this
		/// shape and its delegate type.
		/// </summary>
		[Register ("onCommandSending", "(I)V", "GetOnCommandSending_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnCommandSending (int p0);

		/// <summary>
		/// The first argument's Java type is the nested class IZaltelioServiceObserver$CommsResult;
		/// in JNI names, $ separates an outer class from a nested one.
		/// </summary>
		[Register ("onCommandSent", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;I)V", "GetOnCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnCommandSent (ZaltelioServiceObserverCommsResult? p0, int p1);

		/// <summary>
		/// Capitalised Java name. It takes a list of ZaltelioDriverMessage followed by a boolean,
		/// (Ljava/util/List;Z)V.
		/// </summary>
		[Register ("OnDriverMessageUpdate", "(Ljava/util/List;Z)V", "GetOnDriverMessageUpdate_Ljava_util_List_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnDriverMessageUpdate (IList<ZaltelioDriverMessage>? p0, bool p1);

		/// <summary>
		/// The first two arguments are boxed java.lang.Integer values rather than int, so each one
		/// can be null as well as zero.
		/// Read them through a null check before taking their values.
		/// </summary>
		[Register ("onFareUpdated", "(Ljava/lang/Integer;Ljava/lang/Integer;ZZ)V", "GetOnFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnFareUpdated (Java.Lang.Integer? p0, Java.Lang.Integer? p1, bool p2, bool p3);

		/// <summary>
		/// (IIJ)V: two ints followed by one long. The long is the last argument, so it is native
		/// parameter p2 on both sides.
		/// </summary>
		[Register ("onFobOffer", "(IIJ)V", "GetOnFobOffer_IIJHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnFobOffer (int p0, int p1, long p2);

		/// <summary>
		/// GprsConnectionState is likewise nested inside the Java interface, hence the $ in the
		/// signature.
		/// The C# enum-like type carries a flattened name, so rename the two sides together.
		/// </summary>
		[Register ("OnGprsStateChanged", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;)V", "GetOnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnGprsStateChanged (ZaltelioServiceObserverGprsConnectionState? p0);

		/// <summary>
		/// Capitalised Java name. The single argument is an object of class
		/// com/zaltelio/driverservice/ZaltelioInitState, which reaches managed code as its bound
		/// peer.
		/// </summary>
		[Register ("OnInitProgress", "(Lcom/zaltelio/driverservice/ZaltelioInitState;)V", "GetOnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnInitProgress (ZaltelioInitState? p0);

		/// <summary>
		/// The element type of the list is the nested ZaltelioJob.Info, while the JNI signature
		/// only says java.util.List. The element type is therefore not checked by the signature
		/// string.
		/// </summary>
		[Register ("onJobModified", "(Lcom/zaltelio/driverservice/ZaltelioJob;Ljava/util/List;Z)V", "GetOnJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobModified (ZaltelioJob? p0, IList<ZaltelioJob.Info>? p1, bool p2);

		/// <summary>
		/// Capitalised Java name. It takes a job object then an int,
		/// (Lcom/zaltelio/driverservice/ZaltelioJob;I)V.
		/// </summary>
		[Register ("OnJobReceived", "(Lcom/zaltelio/driverservice/ZaltelioJob;I)V", "GetOnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobReceived (ZaltelioJob? p0, int p1);

		/// <summary>
		/// OnJobRejected takes a boolean, while OnJobRejecting below takes nothing. The two differ
		/// in JNI signature as well as in name, so each has its own handler and method ID.
		/// </summary>
		[Register ("OnJobRejected", "(Z)V", "GetOnJobRejected_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobRejected (bool p0);

		/// <summary>
		/// ()V: no arguments, so the invoker calls it without building an argument array.
		/// </summary>
		[Register ("OnJobRejecting", "()V", "GetOnJobRejectingHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobRejecting ();

		/// <summary>
		/// One object argument of the odometer state class,
		/// (Lcom/zaltelio/driverservice/ZaltelioOdometerState;)V.
		/// </summary>
		[Register ("onJourneyDistanceChanged", "(Lcom/zaltelio/driverservice/ZaltelioOdometerState;)V", "GetOnJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJourneyDistanceChanged (ZaltelioOdometerState? p0);

		/// <summary>
		/// One ZaltelioLocale object. Like other single-object members, it shares the invoker's
		/// one-reference delegate shape.
		/// </summary>
		[Register ("onLocaleChanged", "(Lcom/zaltelio/driverservice/ZaltelioLocale;)V", "GetOnLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnLocaleChanged (ZaltelioLocale? p0);

		/// <summary>
		/// Capitalised Java name with one int argument, (I)V.
		/// </summary>
		[Register ("OnLoginPinRequest", "(I)V", "GetOnLoginPinRequest_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnLoginPinRequest (int p0);

		/// <summary>
		/// A single Java byte, received as sbyte with the range -128 to 127.
		/// </summary>
		[Register ("onMdtReject", "(B)V", "GetOnMdtReject_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMdtReject (sbyte p0);

		/// <summary>
		/// Capitalised Java name with no arguments and no result, ()V.
		/// </summary>
		[Register ("OnMeterDisplayChanged", "()V", "GetOnMeterDisplayChangedHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMeterDisplayChanged ();

		/// <summary>
		/// Capitalised Java name. The arguments are a string, an int and a boolean,
		/// (Ljava/lang/String;IZ)V.
		/// </summary>
		[Register ("OnMeterTariffChanged", "(Ljava/lang/String;IZ)V", "GetOnMeterTariffChanged_Ljava_lang_String_IZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMeterTariffChanged (string? p0, int p1, bool p2);

		/// <summary>
		/// Three booleans passed by position. Nothing in the signature (ZZZ)V tells them apart, so
		/// their order must be kept exactly on both sides.
		/// </summary>
		[Register ("OnMeterTimetableChanged", "(ZZZ)V", "GetOnMeterTimetableChanged_ZZZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMeterTimetableChanged (bool p0, bool p1, bool p2);

		/// <summary>
		/// A single Java byte, the same (B)V shape as onMdtReject.
		/// </summary>
		[Register ("onNotification", "(B)V", "GetOnNotification_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnNotification (sbyte p0);

		/// <summary>
		/// One string argument. The invoker converts it with GetString coming in and NewString
		/// going out.
		/// </summary>
		[Register ("onPayByLink", "(Ljava/lang/String;)V", "GetOnPayByLink_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPayByLink (string? p0);

		/// <summary>
		/// (ZI)V: a boolean then an int.
		/// </summary>
		[Register ("onPaymentInitialised", "(ZI)V", "GetOnPaymentInitialised_ZIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentInitialised (bool p0, int p1);

		/// <summary>
		/// (Ljava/lang/String;Z)V: a string then a boolean.
		/// </summary>
		[Register ("onPaymentProgressMessage", "(Ljava/lang/String;Z)V", "GetOnPaymentProgressMessage_Ljava_lang_String_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentProgressMessage (string? p0, bool p1);

		/// <summary>
		/// (Z)V: one boolean.
		/// </summary>
		[Register ("onPaymentStatusChanged", "(Z)V", "GetOnPaymentStatusChanged_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentStatusChanged (bool p0);

		/// <summary>
		/// A payment transaction object then a boolean,
		/// (Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;Z)V.
		/// </summary>
		[Register ("onPaymentTransactionEnd", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;Z)V", "GetOnPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentTransactionEnd (ZaltelioPaymentTransaction? p0, bool p1);

		/// <summary>
		/// Capitalised Java name. It takes a single list of ZaltelioJobPreview.
		/// </summary>
		[Register ("OnPreviewJobsReceived", "(Ljava/util/List;)V", "GetOnPreviewJobsReceived_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPreviewJobsReceived (IList<ZaltelioJobPreview>? p0);

		/// <summary>
		/// ()V: no arguments and no result.
		/// </summary>
		[Register ("onPrintingComplete", "()V", "GetOnPrintingCompleteHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPrintingComplete ();

		/// <summary>
		/// The boolean comes before the settings object in both the signature and the C#
		/// parameters. This is the reverse of onPaymentTransactionEnd's order.
		/// </summary>
		[Register ("onSettingsChanged", "(ZLcom/zaltelio/driverservice/ZaltelioSettings;)V", "GetOnSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnSettingsChanged (bool p0, ZaltelioSettings? p1);

		/// <summary>
		/// (JI)V: a 64-bit long then an int.
		/// </summary>
		[Register ("onStartDenied", "(JI)V", "GetOnStartDenied_JIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnStartDenied (long p0, int p1);

		/// <summary>
		/// Capitalised Java name. It takes one ZaltelioStatus object.
		/// </summary>
		[Register ("OnStatus", "(Lcom/zaltelio/driverservice/ZaltelioStatus;)V", "GetOnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnStatus (ZaltelioStatus? p0);

		[Register ("OnUpdateFinished", "(ZIIIIIIIII)V", "GetOnUpdateFinished_ZIIIIIIIIIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUpdateFinished (bool p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

		/// <summary>
		/// Two ints, a byte, then two strings: (IIBLjava/lang/String;Ljava/lang/String;)V. The byte
		/// is p2 and becomes sbyte.
		/// </summary>
		[Register ("onUserEnquiry", "(IIBLjava/lang/String;Ljava/lang/String;)V", "GetOnUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUserEnquiry (int p0, int p1, sbyte p2, string? p3, string? p4);

		/// <summary>
		/// Capitalised Java name. It takes a string and then an int.
		/// </summary>
		[Register ("OnUserMessage", "(Ljava/lang/String;I)V", "GetOnUserMessage_Ljava_lang_String_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUserMessage (string? p0, int p1);

		/// <summary>
		/// (I)V: one int.
		/// </summary>
		[Register ("onUserWarningsChanged", "(I)V", "GetOnUserWarningsChanged_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUserWarningsChanged (int p0);

		/// <summary>
		/// A single list of ZaltelioWallStatus. The element type comes from the C# declaration,
		/// because the signature only says java/util/List.
		/// </summary>
		[Register ("onWallStatusUpdated", "(Ljava/util/List;)V", "GetOnWallStatusUpdated_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnWallStatusUpdated (IList<ZaltelioWallStatus>? p0);

		/// <summary>
		/// One ZaltelioZoneDetail object.
		/// </summary>
		[Register ("onZoneDataDetail", "(Lcom/zaltelio/driverservice/ZaltelioZoneDetail;)V", "GetOnZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnZoneDataDetail (ZaltelioZoneDetail? p0);

		/// <summary>
		/// The zone list comes first and the single ZaltelioZoneUpdate second, matching the
		/// signature order.
		/// </summary>
		[Register ("OnZoneUpdate", "(Ljava/util/List;Lcom/zaltelio/driverservice/ZaltelioZoneUpdate;)V", "GetOnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnZoneUpdate (IList<ZaltelioZone>? p0, ZaltelioZoneUpdate? p1);

		/// <summary>
		/// Four doubles and an int, returning a Java boolean (the Z after the closing parenthesis).
		/// All five arguments are primitives, so no handles are converted in either direction.
		/// </summary>
		[Register ("requestRouteCalculation", "(DDDDI)Z", "GetRequestRouteCalculation_DDDDIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		bool RequestRouteCalculation (double p0, double p1, double p2, double p3, int p4);

		/// <summary>
		/// A string then an int, the same native shape as OnUserMessage.
		/// </summary>
		[Register ("startVoiceCall", "(Ljava/lang/String;I)V", "GetStartVoiceCall_Ljava_lang_String_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void StartVoiceCall (string? p0, int p1);

		/// <summary>
		/// (II)V: two ints.
		/// </summary>
		[Register ("updateFareFromExternalMeter", "(II)V", "GetUpdateFareFromExternalMeter_IIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void UpdateFareFromExternalMeter (int p0, int p1);
	}

	/// <summary>
	/// Wraps a Java object that implements the observer interface so managed code can call it, and
	/// also hosts the static handlers named by the interface's connector strings.
	/// DoNotGenerateAcw=true stops a Java wrapper class from being produced for this type, which
	/// fits because it only wraps objects that already exist on the Java side.
	/// </summary>
	[Register ("com/zaltelio/driverservice/IZaltelioServiceObserver", DoNotGenerateAcw=true)]
	internal class IZaltelioServiceObserverInvoker : global::Java.Lang.Object, IZaltelioServiceObserver {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose. Method IDs are looked up against this class rather
		/// than the interface, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle for the Java interface itself, read from the shared peer members. Validate
		/// uses it for the instance check. Because it is static, every invoker checks against the
		/// same interface class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle, typed as the interface. The transfer
		/// argument decides whether the caller's reference is taken over or left with the caller.
		/// The new modifier hides the base class's GetObject with this interface-typed version.
		/// </summary>
		public static new IZaltelioServiceObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (handle, transfer);
		}

		/// <summary>
		/// Checks that the handle refers to an instance of the Java interface before the base
		/// constructor stores it. Because it runs inside the base(...) initializer, a wrong object
		/// throws InvalidCastException before any wrapper state exists. The message names the
		/// object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zaltelio.driverservice.IZaltelioServiceObserver"));
			// Returns the handle unchanged so that the check can sit inline in the constructor
			// initializer.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this invoker owns, then lets the base class dispose the
		/// wrapper itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only if one is held. Zeroing it afterwards
			// means a second Dispose skips the delete instead of releasing the same reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base initializer, so the base never wraps an object of
		/// the wrong type. The transfer value decides whether this wrapper takes ownership of the
		/// reference it is given.
		/// </summary>
		public IZaltelioServiceObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's runtime class as a local reference, which is
			// only valid within the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so it stays valid across later calls and
			// threads for the life of this invoker. Every method-ID lookup below depends on it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists. Deleting it keeps the
			// local reference table from filling when many invokers are created in one native
			// frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared peer description built from the Java interface's JNI name and this managed type.
		/// JniPeerMembers, ThresholdType and java_class_ref all read it, so the name here must
		/// match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioServiceObserver", typeof (IZaltelioServiceObserverInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the one static peer description shared by every invoker instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class captured in the constructor, not the interface class from
			// java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built with.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached Java-to-managed delegate for OnAutoPlotStateChanged. It is static, so one
		/// delegate serves every implementation of the interface. It stays null until Java first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_OnAutoPlotStateChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// The interface member's connector string names this method, so renaming it breaks only at
		/// run time. It builds the delegate on the first call and returns the same instance
		/// afterwards. The cast to _JniMarshal_PPZ_V fixes the native shape: two pointers (JNI
		/// environment and target object), one boolean, and a void result.
		/// </summary>
		static Delegate GetOnAutoPlotStateChanged_ZHandler ()
		{
			if (cb_OnAutoPlotStateChanged_Z == null)
				cb_OnAutoPlotStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnAutoPlotStateChanged_Z);
			return cb_OnAutoPlotStateChanged_Z;
		}

		/// <summary>
		/// Entry point that Java reaches. native__this is the Java object whose managed
		/// implementation receives the call. DoNotTransfer leaves that reference with the JNI
		/// caller, which owns it for the duration of the call. The ! tells the compiler that the
		/// lookup result is treated as non-null.
		/// </summary>
		static void n_OnAutoPlotStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java boolean arrives as a managed bool, so the value passes straight through with
			// no conversion.
			__this.OnAutoPlotStateChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the Java method ID. IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_OnAutoPlotStateChanged_Z;
		/// <summary>
		/// Managed-to-Java direction: invokes OnAutoPlotStateChanged on the wrapped Java object.
		/// </summary>
		public unsafe void OnAutoPlotStateChanged (bool p0)
		{
			// On the first call, the method ID is looked up by exact Java name and signature
			// against class_ref. A mismatch in either fails at that point at run time, and later
			// calls reuse the cached ID.
			if (id_OnAutoPlotStateChanged_Z == IntPtr.Zero)
				id_OnAutoPlotStateChanged_Z = JNIEnv.GetMethodID (class_ref, "OnAutoPlotStateChanged", "(Z)V");
			// One JValue per Java parameter, allocated on the stack. Nothing goes on the managed
			// heap, and the array disappears when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls through the wrapped object's Handle with the cached ID. The Java method
			// returns void, so there is no result to read.
			JNIEnv.CallVoidMethod  (Handle, id_OnAutoPlotStateChanged_Z, __args);
		}

		/// <summary>
		/// Cached delegate for OnDriverMessageUpdate, built once and shared by all instances.
		/// </summary>
		static Delegate? cb_OnDriverMessageUpdate_Ljava_util_List_Z;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPLZ_V sets the native shape: after the two pointers comes L, an
		/// object reference (the list), then Z, the boolean.
		/// </summary>
		static Delegate GetOnDriverMessageUpdate_Ljava_util_List_ZHandler ()
		{
			if (cb_OnDriverMessageUpdate_Ljava_util_List_Z == null)
				cb_OnDriverMessageUpdate_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnDriverMessageUpdate_Ljava_util_List_Z);
			return cb_OnDriverMessageUpdate_Ljava_util_List_Z;
		}

		/// <summary>
		/// native_p0 arrives as a raw JNI handle because the Java list is an object. p1 is already
		/// a managed bool.
		/// </summary>
		static void n_OnDriverMessageUpdate_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as IList<ZaltelioDriverMessage> with DoNotTransfer, because the
			// reference belongs to the Java caller.
			IList<ZaltelioDriverMessage>? p0 = global::Android.Runtime.JavaList<ZaltelioDriverMessage>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDriverMessageUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_OnDriverMessageUpdate_Ljava_util_List_Z;
		public unsafe void OnDriverMessageUpdate (IList<ZaltelioDriverMessage>? p0, bool p1)
		{
			// Looks up the capitalised Java name OnDriverMessageUpdate once for this instance,
			// then keeps the ID.
			if (id_OnDriverMessageUpdate_Ljava_util_List_Z == IntPtr.Zero)
				id_OnDriverMessageUpdate_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "OnDriverMessageUpdate", "(Ljava/util/List;Z)V");
			// ToLocalJniHandle produces a local reference for the managed list. That reference has
			// to be deleted after the call, or references pile up on repeated calls within one
			// native frame.
			IntPtr native_p0 = global::Android.Runtime.JavaList<ZaltelioDriverMessage>.ToLocalJniHandle (p0);
			// Two slots: the list handle at index 0 and the boolean at index 1, in signature
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_OnDriverMessageUpdate_Ljava_util_List_Z, __args);
			// Deleted only after CallVoidMethod returns, because Java reads the list during the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for OnGprsStateChanged.
		/// </summary>
		static Delegate? cb_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V serves every member whose only argument is one object reference, such
		/// as OnInitProgress, OnStatus and onPayByLink.
		/// </summary>
		static Delegate GetOnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_Handler ()
		{
			if (cb_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_ == null)
				cb_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_);
			return cb_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_;
		}

		/// <summary>
		/// The single argument is a handle to an object of the nested Java class
		/// GprsConnectionState.
		/// </summary>
		static void n_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nested Java class is read as its flattened managed peer,
			// ZaltelioServiceObserverGprsConnectionState, without taking over the caller's
			// reference.
			ZaltelioServiceObserverGprsConnectionState? p0 = global::Java.Lang.Object.GetObject<ZaltelioServiceObserverGprsConnectionState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGprsStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_;
		public unsafe void OnGprsStateChanged (ZaltelioServiceObserverGprsConnectionState? p0)
		{
			// The signature string includes the $ of the nested class. It must match the Java side
			// character for character for the lookup to succeed.
			if (id_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_ == IntPtr.Zero)
				id_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_ = JNIEnv.GetMethodID (class_ref, "OnGprsStateChanged", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;)V");
			JValue* __args = stackalloc JValue [1];
			// An object argument already has a Java handle, so JValue takes it directly. No local
			// reference is created, so nothing is deleted after the call, unlike with strings and
			// lists.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_OnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_, __args);
		}

		/// <summary>
		/// Cached delegate for OnInitProgress.
		/// </summary>
		static Delegate? cb_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same one-object shape, _JniMarshal_PPL_V, as OnGprsStateChanged.
		/// </summary>
		static Delegate GetOnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_Handler ()
		{
			if (cb_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_ == null)
				cb_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_);
			return cb_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_;
		}

		static void n_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Bound object arguments become managed peers through GetObject, not through a string
			// or list conversion.
			ZaltelioInitState? p0 = global::Java.Lang.Object.GetObject<ZaltelioInitState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_;
		public unsafe void OnInitProgress (ZaltelioInitState? p0)
		{
			// The capitalised Java name OnInitProgress is looked up once against the concrete
			// class.
			if (id_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_ == IntPtr.Zero)
				id_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_ = JNIEnv.GetMethodID (class_ref, "OnInitProgress", "(Lcom/zaltelio/driverservice/ZaltelioInitState;)V");
			JValue* __args = stackalloc JValue [1];
			// The init-state peer goes in by its own handle. No temporary reference is made, so
			// there is no cleanup step.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_OnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_, __args);
		}

		/// <summary>
		/// Cached delegate for OnJobReceived.
		/// </summary>
		static Delegate? cb_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V means one object and then an int. OnUserMessage, onCommandSent and
		/// startVoiceCall share this shape, even though their objects are of different classes.
		/// </summary>
		static Delegate GetOnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_IHandler ()
		{
			if (cb_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I == null)
				cb_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I);
			return cb_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I;
		}

		/// <summary>
		/// The job arrives as a handle and the int arrives as a plain value.
		/// </summary>
		static void n_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The job handle becomes its managed ZaltelioJob peer. The reference stays owned by
			// the JNI caller.
			ZaltelioJob? p0 = global::Java.Lang.Object.GetObject<ZaltelioJob> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnJobReceived (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I;
		public unsafe void OnJobReceived (ZaltelioJob? p0, int p1)
		{
			// The method ID for OnJobReceived is resolved on first use with signature
			// (Lcom/zaltelio/driverservice/ZaltelioJob;I)V.
			if (id_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I == IntPtr.Zero)
				id_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I = JNIEnv.GetMethodID (class_ref, "OnJobReceived", "(Lcom/zaltelio/driverservice/ZaltelioJob;I)V");
			// Two slots: index 0 holds the job's handle and index 1 the int, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_OnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_I, __args);
		}

		/// <summary>
		/// Cached delegate for OnJobRejected.
		/// </summary>
		static Delegate? cb_OnJobRejected_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same _JniMarshal_PPZ_V shape as OnAutoPlotStateChanged: a single boolean.
		/// </summary>
		static Delegate GetOnJobRejected_ZHandler ()
		{
			if (cb_OnJobRejected_Z == null)
				cb_OnJobRejected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnJobRejected_Z);
			return cb_OnJobRejected_Z;
		}

		/// <summary>
		/// Forwards the boolean unchanged to the managed implementation.
		/// </summary>
		static void n_OnJobRejected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnJobRejected (p0);
		}
#pragma warning restore 0169

		IntPtr id_OnJobRejected_Z;
		public unsafe void OnJobRejected (bool p0)
		{
			// The ID is looked up with signature (Z)V. OnJobRejecting, which has no arguments, has
			// its own separate ID.
			if (id_OnJobRejected_Z == IntPtr.Zero)
				id_OnJobRejected_Z = JNIEnv.GetMethodID (class_ref, "OnJobRejected", "(Z)V");
			// One slot for the boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_OnJobRejected_Z, __args);
		}

		/// <summary>
		/// Cached delegate for OnJobRejecting.
		/// </summary>
		static Delegate? cb_OnJobRejecting;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V carries only the two pointers and no Java arguments.
		/// </summary>
		static Delegate GetOnJobRejectingHandler ()
		{
			if (cb_OnJobRejecting == null)
				cb_OnJobRejecting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnJobRejecting);
			return cb_OnJobRejecting;
		}

		/// <summary>
		/// There are no arguments to convert, so only the target object is resolved.
		/// </summary>
		static void n_OnJobRejecting (IntPtr jnienv, IntPtr native__this)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnJobRejecting ();
		}
#pragma warning restore 0169

		IntPtr id_OnJobRejecting;
		public unsafe void OnJobRejecting ()
		{
			// Looked up with signature ()V.
			if (id_OnJobRejecting == IntPtr.Zero)
				id_OnJobRejecting = JNIEnv.GetMethodID (class_ref, "OnJobRejecting", "()V");
			// With no Java arguments, the overload without an argument array is used and nothing
			// is stack-allocated.
			JNIEnv.CallVoidMethod  (Handle, id_OnJobRejecting);
		}

		/// <summary>
		/// Cached delegate for OnLoginPinRequest.
		/// </summary>
		static Delegate? cb_OnLoginPinRequest_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V: one int after the two pointers.
		/// </summary>
		static Delegate GetOnLoginPinRequest_IHandler ()
		{
			if (cb_OnLoginPinRequest_I == null)
				cb_OnLoginPinRequest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnLoginPinRequest_I);
			return cb_OnLoginPinRequest_I;
		}

		/// <summary>
		/// The int is forwarded exactly as Java passed it.
		/// </summary>
		static void n_OnLoginPinRequest_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLoginPinRequest (p0);
		}
#pragma warning restore 0169

		IntPtr id_OnLoginPinRequest_I;
		public unsafe void OnLoginPinRequest (int p0)
		{
			// The ID is resolved with the capitalised Java name OnLoginPinRequest and signature
			// (I)V.
			if (id_OnLoginPinRequest_I == IntPtr.Zero)
				id_OnLoginPinRequest_I = JNIEnv.GetMethodID (class_ref, "OnLoginPinRequest", "(I)V");
			// One slot holding the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_OnLoginPinRequest_I, __args);
		}

		/// <summary>
		/// Cached delegate for OnMeterDisplayChanged.
		/// </summary>
		static Delegate? cb_OnMeterDisplayChanged;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V, the argument-free shape also used by OnJobRejecting and
		/// onPrintingComplete.
		/// </summary>
		static Delegate GetOnMeterDisplayChangedHandler ()
		{
			if (cb_OnMeterDisplayChanged == null)
				cb_OnMeterDisplayChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMeterDisplayChanged);
			return cb_OnMeterDisplayChanged;
		}

		/// <summary>
		/// Only the target object is resolved, because there are no Java arguments.
		/// </summary>
		static void n_OnMeterDisplayChanged (IntPtr jnienv, IntPtr native__this)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMeterDisplayChanged ();
		}
#pragma warning restore 0169

		IntPtr id_OnMeterDisplayChanged;
		public unsafe void OnMeterDisplayChanged ()
		{
			// The ID is looked up with signature ()V on first use.
			if (id_OnMeterDisplayChanged == IntPtr.Zero)
				id_OnMeterDisplayChanged = JNIEnv.GetMethodID (class_ref, "OnMeterDisplayChanged", "()V");
			// Called without an argument array, because the Java method takes nothing.
			JNIEnv.CallVoidMethod  (Handle, id_OnMeterDisplayChanged);
		}

		/// <summary>
		/// Cached delegate for OnMeterTariffChanged.
		/// </summary>
		static Delegate? cb_OnMeterTariffChanged_Ljava_lang_String_IZ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLIZ_V: a string reference, an int, then a boolean.
		/// </summary>
		static Delegate GetOnMeterTariffChanged_Ljava_lang_String_IZHandler ()
		{
			if (cb_OnMeterTariffChanged_Ljava_lang_String_IZ == null)
				cb_OnMeterTariffChanged_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_OnMeterTariffChanged_Ljava_lang_String_IZ);
			return cb_OnMeterTariffChanged_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// The string arrives as a handle, while the int and the boolean are already managed
		/// values.
		/// </summary>
		static void n_OnMeterTariffChanged_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a managed string without taking over the
			// reference, which stays with the JNI caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMeterTariffChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_OnMeterTariffChanged_Ljava_lang_String_IZ;
		public unsafe void OnMeterTariffChanged (string? p0, int p1, bool p2)
		{
			// Resolved with signature (Ljava/lang/String;IZ)V.
			if (id_OnMeterTariffChanged_Ljava_lang_String_IZ == IntPtr.Zero)
				id_OnMeterTariffChanged_Ljava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "OnMeterTariffChanged", "(Ljava/lang/String;IZ)V");
			// NewString creates a new Java string holding p0 and returns a local reference to it,
			// which is released once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots: the string handle, the int and the boolean, in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_OnMeterTariffChanged_Ljava_lang_String_IZ, __args);
			// The string's local reference is deleted after Java has finished with it.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for OnMeterTimetableChanged.
		/// </summary>
		static Delegate? cb_OnMeterTimetableChanged_ZZZ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZZZ_V: three booleans after the two pointers.
		/// </summary>
		static Delegate GetOnMeterTimetableChanged_ZZZHandler ()
		{
			if (cb_OnMeterTimetableChanged_ZZZ == null)
				cb_OnMeterTimetableChanged_ZZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZZ_V) n_OnMeterTimetableChanged_ZZZ);
			return cb_OnMeterTimetableChanged_ZZZ;
		}

		/// <summary>
		/// The three booleans keep their positions from Java to the managed call.
		/// </summary>
		static void n_OnMeterTimetableChanged_ZZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMeterTimetableChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_OnMeterTimetableChanged_ZZZ;
		public unsafe void OnMeterTimetableChanged (bool p0, bool p1, bool p2)
		{
			// Resolved with signature (ZZZ)V.
			if (id_OnMeterTimetableChanged_ZZZ == IntPtr.Zero)
				id_OnMeterTimetableChanged_ZZZ = JNIEnv.GetMethodID (class_ref, "OnMeterTimetableChanged", "(ZZZ)V");
			// Three slots, indexes 0 to 2. Their positions are the only thing that distinguishes
			// the three booleans on the Java side.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_OnMeterTimetableChanged_ZZZ, __args);
		}

		/// <summary>
		/// Cached delegate for OnPreviewJobsReceived.
		/// </summary>
		static Delegate? cb_OnPreviewJobsReceived_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V: the single list travels as one object reference.
		/// </summary>
		static Delegate GetOnPreviewJobsReceived_Ljava_util_List_Handler ()
		{
			if (cb_OnPreviewJobsReceived_Ljava_util_List_ == null)
				cb_OnPreviewJobsReceived_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPreviewJobsReceived_Ljava_util_List_);
			return cb_OnPreviewJobsReceived_Ljava_util_List_;
		}

		/// <summary>
		/// The list arrives as a raw handle.
		/// </summary>
		static void n_OnPreviewJobsReceived_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapped as IList<ZaltelioJobPreview> with DoNotTransfer, so the caller keeps
			// ownership of the reference.
			IList<ZaltelioJobPreview>? p0 = global::Android.Runtime.JavaList<ZaltelioJobPreview>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPreviewJobsReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_OnPreviewJobsReceived_Ljava_util_List_;
		public unsafe void OnPreviewJobsReceived (IList<ZaltelioJobPreview>? p0)
		{
			// The capitalised Java name OnPreviewJobsReceived is resolved with signature
			// (Ljava/util/List;)V.
			if (id_OnPreviewJobsReceived_Ljava_util_List_ == IntPtr.Zero)
				id_OnPreviewJobsReceived_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "OnPreviewJobsReceived", "(Ljava/util/List;)V");
			// A local reference for the managed list. It must stay valid until the Java call has
			// returned.
			IntPtr native_p0 = global::Android.Runtime.JavaList<ZaltelioJobPreview>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_OnPreviewJobsReceived_Ljava_util_List_, __args);
			// The list's local reference is released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for OnStatus.
		/// </summary>
		static Delegate? cb_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_;
#pragma warning disable 0169
		/// <summary>
		/// One-object shape, _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetOnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_Handler ()
		{
			if (cb_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_ == null)
				cb_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_);
			return cb_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_;
		}

		static void n_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The status handle becomes its ZaltelioStatus peer.
			ZaltelioStatus? p0 = global::Java.Lang.Object.GetObject<ZaltelioStatus> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStatus (p0);
		}
#pragma warning restore 0169

		IntPtr id_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_;
		public unsafe void OnStatus (ZaltelioStatus? p0)
		{
			// Resolved with the capitalised Java name OnStatus.
			if (id_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_ == IntPtr.Zero)
				id_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_ = JNIEnv.GetMethodID (class_ref, "OnStatus", "(Lcom/zaltelio/driverservice/ZaltelioStatus;)V");
			JValue* __args = stackalloc JValue [1];
			// The status peer goes in by its handle, so no cleanup step is needed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_OnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_, __args);
		}

		/// <summary>
		/// Cached delegate for OnUpdateFinished.
		/// </summary>
		static Delegate? cb_OnUpdateFinished_ZIIIIIIIII;
#pragma warning disable 0169
		static Delegate GetOnUpdateFinished_ZIIIIIIIIIHandler ()
		{
			if (cb_OnUpdateFinished_ZIIIIIIIII == null)
				cb_OnUpdateFinished_ZIIIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIIIIIIII_V) n_OnUpdateFinished_ZIIIIIIIII);
			return cb_OnUpdateFinished_ZIIIIIIIII;
		}

		/// <summary>
		/// Twelve native parameters: the two pointers followed by the ten Java values, all
		/// primitives, so none needs conversion.
		/// </summary>
		static void n_OnUpdateFinished_ZIIIIIIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpdateFinished (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		IntPtr id_OnUpdateFinished_ZIIIIIIIII;
		public unsafe void OnUpdateFinished (bool p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9)
		{
			if (id_OnUpdateFinished_ZIIIIIIIII == IntPtr.Zero)
				id_OnUpdateFinished_ZIIIIIIIII = JNIEnv.GetMethodID (class_ref, "OnUpdateFinished", "(ZIIIIIIIII)V");
			// Ten slots for ten Java parameters. Index 0 is the boolean and indexes 1 to 9 carry
			// p1 to p9.
			JValue* __args = stackalloc JValue [10];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// Every argument is a primitive, so no local references exist and nothing is deleted
			// after the call.
			JNIEnv.CallVoidMethod  (Handle, id_OnUpdateFinished_ZIIIIIIIII, __args);
		}

		/// <summary>
		/// Cached delegate for OnUserMessage.
		/// </summary>
		static Delegate? cb_OnUserMessage_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V: a string reference then an int.
		/// </summary>
		static Delegate GetOnUserMessage_Ljava_lang_String_IHandler ()
		{
			if (cb_OnUserMessage_Ljava_lang_String_I == null)
				cb_OnUserMessage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnUserMessage_Ljava_lang_String_I);
			return cb_OnUserMessage_Ljava_lang_String_I;
		}

		static void n_OnUserMessage_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message text is read from the Java handle, and the reference stays with the
			// caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUserMessage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_OnUserMessage_Ljava_lang_String_I;
		public unsafe void OnUserMessage (string? p0, int p1)
		{
			// Resolved with the capitalised Java name OnUserMessage and signature
			// (Ljava/lang/String;I)V.
			if (id_OnUserMessage_Ljava_lang_String_I == IntPtr.Zero)
				id_OnUserMessage_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "OnUserMessage", "(Ljava/lang/String;I)V");
			// A new Java string is created for p0. It must be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_OnUserMessage_Ljava_lang_String_I, __args);
			// Releases the message string's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for OnZoneUpdate.
		/// </summary>
		static Delegate? cb_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V: two object references, the zone list and the update object.
		/// </summary>
		static Delegate GetOnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_Handler ()
		{
			if (cb_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_ == null)
				cb_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_);
			return cb_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_;
		}

		/// <summary>
		/// Both arguments arrive as handles, in the order list first, update second.
		/// </summary>
		static void n_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped as IList<ZaltelioZone>.
			IList<ZaltelioZone>? p0 = global::Android.Runtime.JavaList<ZaltelioZone>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The update handle becomes its ZaltelioZoneUpdate peer. Neither conversion takes over
			// a reference.
			ZaltelioZoneUpdate? p1 = global::Java.Lang.Object.GetObject<ZaltelioZoneUpdate> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnZoneUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_;
		public unsafe void OnZoneUpdate (IList<ZaltelioZone>? p0, ZaltelioZoneUpdate? p1)
		{
			// Resolved with the capitalised Java name OnZoneUpdate.
			if (id_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_ == IntPtr.Zero)
				id_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_ = JNIEnv.GetMethodID (class_ref, "OnZoneUpdate", "(Ljava/util/List;Lcom/zaltelio/driverservice/ZaltelioZoneUpdate;)V");
			// Only the list needs a new local reference. The ZaltelioZoneUpdate goes in by its own
			// handle, so only native_p0 is deleted afterwards.
			IntPtr native_p0 = global::Android.Runtime.JavaList<ZaltelioZone>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_OnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_, __args);
			// Releases the list's local reference once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// This field's name keeps the Java method's lowercase spelling, while the n_ method and
		/// the managed method use PascalCase. The connector string refers only to
		/// GetCancelUserEnquiry_IHandler.
		/// </summary>
		static Delegate? cb_cancelUserEnquiry_I;
#pragma warning disable 0169
		/// <summary>
		/// Same _JniMarshal_PPI_V shape as OnLoginPinRequest.
		/// </summary>
		static Delegate GetCancelUserEnquiry_IHandler ()
		{
			if (cb_cancelUserEnquiry_I == null)
				cb_cancelUserEnquiry_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CancelUserEnquiry_I);
			return cb_cancelUserEnquiry_I;
		}

		/// <summary>
		/// Forwards the int to CancelUserEnquiry on the managed implementation.
		/// </summary>
		static void n_CancelUserEnquiry_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CancelUserEnquiry (p0);
		}
#pragma warning restore 0169

		IntPtr id_cancelUserEnquiry_I;
		public unsafe void CancelUserEnquiry (int p0)
		{
			// The lookup uses cancelUserEnquiry with a lowercase c. The managed spelling
			// CancelUserEnquiry would not be found on the Java class.
			if (id_cancelUserEnquiry_I == IntPtr.Zero)
				id_cancelUserEnquiry_I = JNIEnv.GetMethodID (class_ref, "cancelUserEnquiry", "(I)V");
			// One slot holding the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_cancelUserEnquiry_I, __args);
		}

		/// <summary>
		/// Cached delegate for formatPassengerMessage.
		/// </summary>
		static Delegate? cb_formatPassengerMessage_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLII_L ends in L instead of V, meaning the native function returns an
		/// object reference: the result string.
		/// </summary>
		static Delegate GetFormatPassengerMessage_Ljava_lang_String_IIHandler ()
		{
			if (cb_formatPassengerMessage_Ljava_lang_String_II == null)
				cb_formatPassengerMessage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_FormatPassengerMessage_Ljava_lang_String_II);
			return cb_formatPassengerMessage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Returns IntPtr because the managed result goes back to Java as a JNI handle.
		/// </summary>
		static IntPtr n_FormatPassengerMessage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The input string is read from the caller's handle without taking ownership.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString wraps the implementation's result in a new Java string, and that handle is
			// what Java receives as the return value.
			return JNIEnv.NewString (__this.FormatPassengerMessage (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_formatPassengerMessage_Ljava_lang_String_II;
		public unsafe string? FormatPassengerMessage (string? p0, int p1, int p2)
		{
			// Resolved with the lowercase Java name and a signature whose return part is
			// Ljava/lang/String;.
			if (id_formatPassengerMessage_Ljava_lang_String_II == IntPtr.Zero)
				id_formatPassengerMessage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "formatPassengerMessage", "(Ljava/lang/String;II)Ljava/lang/String;");
			// Local reference for the input string, held until the call has finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots: the string handle, then the two ints.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallObjectMethod returns a local reference to the Java result. TransferLocalRef
			// hands that reference to GetString, which takes ownership of it, so no separate
			// delete is written here.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_formatPassengerMessage_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			// The input string's reference is released only after the result has been read.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for onApiHostChanged.
		/// </summary>
		static Delegate? cb_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLZ_V: two object references (both lists) and then a boolean.
		/// onJobModified has the same shape.
		/// </summary>
		static Delegate GetOnApiHostChanged_Ljava_util_List_Ljava_util_List_ZHandler ()
		{
			if (cb_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z == null)
				cb_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnApiHostChanged_Ljava_util_List_Ljava_util_List_Z);
			return cb_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z;
		}

		/// <summary>
		/// Two list handles and a boolean. The lists are the first two native arguments.
		/// </summary>
		static void n_OnApiHostChanged_Ljava_util_List_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first endpoint list is wrapped without taking over its reference.
			IList<ZaltelioEndPoint>? p0 = global::Android.Runtime.JavaList<ZaltelioEndPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second list is wrapped the same way. Its element type is also ZaltelioEndPoint.
			IList<ZaltelioEndPoint>? p1 = global::Android.Runtime.JavaList<ZaltelioEndPoint>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnApiHostChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z;
		public unsafe void OnApiHostChanged (IList<ZaltelioEndPoint>? p0, IList<ZaltelioEndPoint>? p1, bool p2)
		{
			// Resolved with signature (Ljava/util/List;Ljava/util/List;Z)V.
			if (id_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z == IntPtr.Zero)
				id_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "onApiHostChanged", "(Ljava/util/List;Ljava/util/List;Z)V");
			// Each list gets its own local reference. Both are created before the argument array
			// is filled.
			IntPtr native_p0 = global::Android.Runtime.JavaList<ZaltelioEndPoint>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<ZaltelioEndPoint>.ToLocalJniHandle (p1);
			// Three slots: the two list handles at 0 and 1, and the boolean at 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onApiHostChanged_Ljava_util_List_Ljava_util_List_Z, __args);
			// Both list references are released after the call, in the order they were created.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for onAutoApproveDriverQuery.
		/// </summary>
		static Delegate? cb_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLLLB_V: four object references (a string, the list, a string, a string)
		/// and then a byte. Strings and lists both travel as L.
		/// </summary>
		static Delegate GetOnAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_BHandler ()
		{
			if (cb_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B == null)
				cb_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLB_V) n_OnAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B);
			return cb_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B;
		}

		/// <summary>
		/// Four handles need conversion, and the sbyte passes straight through.
		/// </summary>
		static void n_OnAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, sbyte p4)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first string is read from the caller's handle.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The list of strings is wrapped as JavaList<string>.
			IList<string>? p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// p2 and p3 are the remaining strings, read after the list to keep signature order.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnAutoApproveDriverQuery (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B;
		public unsafe void OnAutoApproveDriverQuery (string? p0, IList<string?>? p1, string? p2, string? p3, sbyte p4)
		{
			// Resolved with signature
			// (Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;B)V.
			if (id_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B == IntPtr.Zero)
				id_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B = JNIEnv.GetMethodID (class_ref, "onAutoApproveDriverQuery", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;B)V");
			// Four local references are created here, one per string or list argument. Each is
			// deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Five slots: the four handles at 0 to 3 and the byte at 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_onAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_B, __args);
			// The four references are released once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Cached delegate for onBluetoothConnectionComplete.
		/// </summary>
		static Delegate? cb_onBluetoothConnectionComplete_Z;
#pragma warning disable 0169
		/// <summary>
		/// Single-boolean shape, _JniMarshal_PPZ_V.
		/// </summary>
		static Delegate GetOnBluetoothConnectionComplete_ZHandler ()
		{
			if (cb_onBluetoothConnectionComplete_Z == null)
				cb_onBluetoothConnectionComplete_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnBluetoothConnectionComplete_Z);
			return cb_onBluetoothConnectionComplete_Z;
		}

		/// <summary>
		/// Passes the boolean through unchanged.
		/// </summary>
		static void n_OnBluetoothConnectionComplete_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBluetoothConnectionComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onBluetoothConnectionComplete_Z;
		public unsafe void OnBluetoothConnectionComplete (bool p0)
		{
			// Resolved with the lowercase Java name and signature (Z)V.
			if (id_onBluetoothConnectionComplete_Z == IntPtr.Zero)
				id_onBluetoothConnectionComplete_Z = JNIEnv.GetMethodID (class_ref, "onBluetoothConnectionComplete", "(Z)V");
			// One slot holding the boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onBluetoothConnectionComplete_Z, __args);
		}

		/// <summary>
		/// Cached delegate for onBookingComplete.
		/// </summary>
		static Delegate? cb_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIILLL_V: three ints and then three object references for the lists.
		/// </summary>
		static Delegate GetOnBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_ == null)
				cb_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIILLL_V) n_OnBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_);
			return cb_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// The ints p0 to p2 need no conversion. The three lists arrive as handles.
		/// </summary>
		static void n_OnBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The earned-perk list is wrapped with its own element type.
			IList<ZaltelioPerkEarned>? p3 = global::Android.Runtime.JavaList<ZaltelioPerkEarned>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The not-earned list is wrapped next.
			IList<ZaltelioPerkNotEarned>? p4 = global::Android.Runtime.JavaList<ZaltelioPerkNotEarned>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer)!;
			// The challenge-progress list is wrapped last. All three keep the caller's references.
			IList<ZaltelioChallengeProgress>? p5 = global::Android.Runtime.JavaList<ZaltelioChallengeProgress>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBookingComplete (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_;
		public unsafe void OnBookingComplete (int p0, int p1, int p2, IList<ZaltelioPerkEarned>? p3, IList<ZaltelioPerkNotEarned>? p4, IList<ZaltelioChallengeProgress>? p5)
		{
			// Resolved with signature (IIILjava/util/List;Ljava/util/List;Ljava/util/List;)V.
			if (id_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onBookingComplete", "(IIILjava/util/List;Ljava/util/List;Ljava/util/List;)V");
			// One local reference per list. The ints go into their slots directly.
			IntPtr native_p3 = global::Android.Runtime.JavaList<ZaltelioPerkEarned>.ToLocalJniHandle (p3);
			IntPtr native_p4 = global::Android.Runtime.JavaList<ZaltelioPerkNotEarned>.ToLocalJniHandle (p4);
			IntPtr native_p5 = global::Android.Runtime.JavaList<ZaltelioChallengeProgress>.ToLocalJniHandle (p5);
			// Six slots: ints at 0, 1 and 2, and list handles at 3, 4 and 5, in signature order.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			JNIEnv.CallVoidMethod  (Handle, id_onBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_, __args);
			// The three list references are deleted after the call.
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
		}

		/// <summary>
		/// Cached delegate for onBookingNotification.
		/// </summary>
		static Delegate? cb_onBookingNotification_BJ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPBJ_V: B for the byte and J for the long. onChallengeNotification uses the
		/// same shape.
		/// </summary>
		static Delegate GetOnBookingNotification_BJHandler ()
		{
			if (cb_onBookingNotification_BJ == null)
				cb_onBookingNotification_BJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBJ_V) n_OnBookingNotification_BJ);
			return cb_onBookingNotification_BJ;
		}

		/// <summary>
		/// The sbyte and the long pass straight through.
		/// </summary>
		static void n_OnBookingNotification_BJ (IntPtr jnienv, IntPtr native__this, sbyte p0, long p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBookingNotification (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onBookingNotification_BJ;
		public unsafe void OnBookingNotification (sbyte p0, long p1)
		{
			// Resolved with signature (BJ)V.
			if (id_onBookingNotification_BJ == IntPtr.Zero)
				id_onBookingNotification_BJ = JNIEnv.GetMethodID (class_ref, "onBookingNotification", "(BJ)V");
			// Two slots: the byte then the long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onBookingNotification_BJ, __args);
		}

		/// <summary>
		/// Cached delegate for onCardSwiped.
		/// </summary>
		static Delegate? cb_onCardSwiped_ZLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZL_V: a boolean then an object reference, the reverse of PPLZ_V.
		/// onSettingsChanged has the same shape.
		/// </summary>
		static Delegate GetOnCardSwiped_ZLjava_lang_String_Handler ()
		{
			if (cb_onCardSwiped_ZLjava_lang_String_ == null)
				cb_onCardSwiped_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnCardSwiped_ZLjava_lang_String_);
			return cb_onCardSwiped_ZLjava_lang_String_;
		}

		/// <summary>
		/// The boolean comes first here, so the string handle is the second native parameter,
		/// native_p1.
		/// </summary>
		static void n_OnCardSwiped_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The card string is read without taking over the reference.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCardSwiped (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onCardSwiped_ZLjava_lang_String_;
		public unsafe void OnCardSwiped (bool p0, string? p1)
		{
			// Resolved with signature (ZLjava/lang/String;)V.
			if (id_onCardSwiped_ZLjava_lang_String_ == IntPtr.Zero)
				id_onCardSwiped_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCardSwiped", "(ZLjava/lang/String;)V");
			// Local reference for the string, which goes into slot 1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCardSwiped_ZLjava_lang_String_, __args);
			// The string's reference is released after the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for onChallengeDeleted.
		/// </summary>
		static Delegate? cb_onChallengeDeleted_JIIIIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJIIIIIL_V: a long, five ints, then a string reference.
		/// </summary>
		static Delegate GetOnChallengeDeleted_JIIIIILjava_lang_String_Handler ()
		{
			if (cb_onChallengeDeleted_JIIIIILjava_lang_String_ == null)
				cb_onChallengeDeleted_JIIIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIIIIIL_V) n_OnChallengeDeleted_JIIIIILjava_lang_String_);
			return cb_onChallengeDeleted_JIIIIILjava_lang_String_;
		}

		/// <summary>
		/// Six primitives and one string handle, in signature order.
		/// </summary>
		static void n_OnChallengeDeleted_JIIIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, int p4, int p5, IntPtr native_p6)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only p6 needs conversion, because it is the one object argument.
			string? p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.OnChallengeDeleted (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		IntPtr id_onChallengeDeleted_JIIIIILjava_lang_String_;
		public unsafe void OnChallengeDeleted (long p0, int p1, int p2, int p3, int p4, int p5, string? p6)
		{
			// Resolved with signature (JIIIIILjava/lang/String;)V.
			if (id_onChallengeDeleted_JIIIIILjava_lang_String_ == IntPtr.Zero)
				id_onChallengeDeleted_JIIIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onChallengeDeleted", "(JIIIIILjava/lang/String;)V");
			// Local reference for the string p6.
			IntPtr native_p6 = JNIEnv.NewString (p6);
			// Seven slots: the long at index 0, the five ints at 1 to 5 and the string handle at
			// 6.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (native_p6);
			JNIEnv.CallVoidMethod  (Handle, id_onChallengeDeleted_JIIIIILjava_lang_String_, __args);
			// Only the string's reference is deleted, because the other six values are primitives.
			JNIEnv.DeleteLocalRef (native_p6);
		}

		/// <summary>
		/// Cached delegate for onChallengeNotification.
		/// </summary>
		static Delegate? cb_onChallengeNotification_BJ;
#pragma warning disable 0169
		/// <summary>
		/// Same _JniMarshal_PPBJ_V shape as onBookingNotification.
		/// </summary>
		static Delegate GetOnChallengeNotification_BJHandler ()
		{
			if (cb_onChallengeNotification_BJ == null)
				cb_onChallengeNotification_BJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBJ_V) n_OnChallengeNotification_BJ);
			return cb_onChallengeNotification_BJ;
		}

		/// <summary>
		/// The byte and the long pass straight through.
		/// </summary>
		static void n_OnChallengeNotification_BJ (IntPtr jnienv, IntPtr native__this, sbyte p0, long p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnChallengeNotification (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onChallengeNotification_BJ;
		public unsafe void OnChallengeNotification (sbyte p0, long p1)
		{
			// Resolved with signature (BJ)V.
			if (id_onChallengeNotification_BJ == IntPtr.Zero)
				id_onChallengeNotification_BJ = JNIEnv.GetMethodID (class_ref, "onChallengeNotification", "(BJ)V");
			// Two slots: the byte at index 0 and the long at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onChallengeNotification_BJ, __args);
		}

		/// <summary>
		/// Cached delegate for onCommandSending.
		/// </summary>
		static Delegate? cb_onCommandSending_I;
#pragma warning disable 0169
		/// <summary>
		/// Single-int shape, _JniMarshal_PPI_V.
		/// </summary>
		static Delegate GetOnCommandSending_IHandler ()
		{
			if (cb_onCommandSending_I == null)
				cb_onCommandSending_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnCommandSending_I);
			return cb_onCommandSending_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_OnCommandSending_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCommandSending (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCommandSending_I;
		public unsafe void OnCommandSending (int p0)
		{
			// Resolved with the lowercase Java name onCommandSending.
			if (id_onCommandSending_I == IntPtr.Zero)
				id_onCommandSending_I = JNIEnv.GetMethodID (class_ref, "onCommandSending", "(I)V");
			// One slot holding the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCommandSending_I, __args);
		}

		/// <summary>
		/// Cached delegate for onCommandSent.
		/// </summary>
		static Delegate? cb_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V: the result object then an int.
		/// </summary>
		static Delegate GetOnCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_IHandler ()
		{
			if (cb_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I == null)
				cb_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I);
			return cb_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I;
		}

		/// <summary>
		/// The nested-class object arrives as a handle and the int as a value.
		/// </summary>
		static void n_OnCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nested Java class CommsResult is read as the flattened managed peer
			// ZaltelioServiceObserverCommsResult.
			ZaltelioServiceObserverCommsResult? p0 = global::Java.Lang.Object.GetObject<ZaltelioServiceObserverCommsResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCommandSent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I;
		public unsafe void OnCommandSent (ZaltelioServiceObserverCommsResult? p0, int p1)
		{
			// The signature names IZaltelioServiceObserver$CommsResult, with $ marking the nested
			// class.
			if (id_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I == IntPtr.Zero)
				id_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I = JNIEnv.GetMethodID (class_ref, "onCommandSent", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;I)V");
			// Two slots: the result object's handle and the int. No temporary reference is made.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_I, __args);
		}

		/// <summary>
		/// Cached delegate for onFareUpdated.
		/// </summary>
		static Delegate? cb_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLZZ_V: the two boxed integers arrive as object references, not ints,
		/// which is why the shape starts with LL before the two booleans.
		/// </summary>
		static Delegate GetOnFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZHandler ()
		{
			if (cb_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ == null)
				cb_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_V) n_OnFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ);
			return cb_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ;
		}

		/// <summary>
		/// Two Integer handles and two booleans.
		/// </summary>
		static void n_OnFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A java.lang.Integer is an object, so it is read as a bound peer through GetObject
			// rather than as an int.
			Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second Integer is read the same way, independently of the first.
			Java.Lang.Integer? p1 = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFareUpdated (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ;
		public unsafe void OnFareUpdated (Java.Lang.Integer? p0, Java.Lang.Integer? p1, bool p2, bool p3)
		{
			// Resolved with signature (Ljava/lang/Integer;Ljava/lang/Integer;ZZ)V.
			if (id_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ == IntPtr.Zero)
				id_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ = JNIEnv.GetMethodID (class_ref, "onFareUpdated", "(Ljava/lang/Integer;Ljava/lang/Integer;ZZ)V");
			// Four slots: the two Integer handles and then the two booleans.
			JValue* __args = stackalloc JValue [4];
			// The Integer peers are passed by their own handles. No local references are made, so
			// nothing is deleted afterwards.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_onFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZ, __args);
		}

		/// <summary>
		/// Cached delegate for onFobOffer.
		/// </summary>
		static Delegate? cb_onFobOffer_IIJ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIJ_V: two ints then a long.
		/// </summary>
		static Delegate GetOnFobOffer_IIJHandler ()
		{
			if (cb_onFobOffer_IIJ == null)
				cb_onFobOffer_IIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIJ_V) n_OnFobOffer_IIJ);
			return cb_onFobOffer_IIJ;
		}

		/// <summary>
		/// All three arguments are primitives and pass straight through.
		/// </summary>
		static void n_OnFobOffer_IIJ (IntPtr jnienv, IntPtr native__this, int p0, int p1, long p2)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFobOffer (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFobOffer_IIJ;
		public unsafe void OnFobOffer (int p0, int p1, long p2)
		{
			// Resolved with signature (IIJ)V.
			if (id_onFobOffer_IIJ == IntPtr.Zero)
				id_onFobOffer_IIJ = JNIEnv.GetMethodID (class_ref, "onFobOffer", "(IIJ)V");
			// Three slots: ints at 0 and 1, the long at 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onFobOffer_IIJ, __args);
		}

		/// <summary>
		/// Cached delegate for onJobModified.
		/// </summary>
		static Delegate? cb_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLZ_V, the same shape as onApiHostChanged: two object references and then
		/// a boolean.
		/// </summary>
		static Delegate GetOnJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_ZHandler ()
		{
			if (cb_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z == null)
				cb_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z);
			return cb_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z;
		}

		/// <summary>
		/// The job handle, the list handle and the boolean arrive in signature order.
		/// </summary>
		static void n_OnJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The job becomes its ZaltelioJob peer without taking over the reference.
			ZaltelioJob? p0 = global::Java.Lang.Object.GetObject<ZaltelioJob> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The list elements are the nested managed type ZaltelioJob.Info.
			IList<ZaltelioJob.Info>? p1 = global::Android.Runtime.JavaList<ZaltelioJob.Info>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnJobModified (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z;
		public unsafe void OnJobModified (ZaltelioJob? p0, IList<ZaltelioJob.Info>? p1, bool p2)
		{
			// Resolved with signature
			// (Lcom/zaltelio/driverservice/ZaltelioJob;Ljava/util/List;Z)V.
			if (id_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z == IntPtr.Zero)
				id_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "onJobModified", "(Lcom/zaltelio/driverservice/ZaltelioJob;Ljava/util/List;Z)V");
			// Only the list gets a local reference. The job p0 goes in by its own handle.
			IntPtr native_p1 = global::Android.Runtime.JavaList<ZaltelioJob.Info>.ToLocalJniHandle (p1);
			// Three slots: the job handle, the list handle and the boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_Z, __args);
			// Releases the list's local reference after the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for onJourneyDistanceChanged.
		/// </summary>
		static Delegate? cb_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_;
#pragma warning disable 0169
		/// <summary>
		/// One-object shape, _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetOnJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_Handler ()
		{
			if (cb_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_ == null)
				cb_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_);
			return cb_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_;
		}

		static void n_OnJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The odometer handle becomes its ZaltelioOdometerState peer.
			ZaltelioOdometerState? p0 = global::Java.Lang.Object.GetObject<ZaltelioOdometerState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnJourneyDistanceChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_;
		public unsafe void OnJourneyDistanceChanged (ZaltelioOdometerState? p0)
		{
			// Resolved with the lowercase Java name and the odometer class in the signature.
			if (id_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_ == IntPtr.Zero)
				id_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_ = JNIEnv.GetMethodID (class_ref, "onJourneyDistanceChanged", "(Lcom/zaltelio/driverservice/ZaltelioOdometerState;)V");
			JValue* __args = stackalloc JValue [1];
			// The peer is passed by handle, so there is nothing to release.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_, __args);
		}

		/// <summary>
		/// Cached delegate for onLocaleChanged.
		/// </summary>
		static Delegate? cb_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_;
#pragma warning disable 0169
		/// <summary>
		/// One-object shape, _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetOnLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_Handler ()
		{
			if (cb_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_ == null)
				cb_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_);
			return cb_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_;
		}

		static void n_OnLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The locale handle becomes its ZaltelioLocale peer.
			ZaltelioLocale? p0 = global::Java.Lang.Object.GetObject<ZaltelioLocale> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLocaleChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_;
		public unsafe void OnLocaleChanged (ZaltelioLocale? p0)
		{
			// Resolved with signature (Lcom/zaltelio/driverservice/ZaltelioLocale;)V.
			if (id_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_ == IntPtr.Zero)
				id_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_ = JNIEnv.GetMethodID (class_ref, "onLocaleChanged", "(Lcom/zaltelio/driverservice/ZaltelioLocale;)V");
			JValue* __args = stackalloc JValue [1];
			// One slot holding the locale's handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_, __args);
		}

		/// <summary>
		/// Cached delegate for onMdtReject.
		/// </summary>
		static Delegate? cb_onMdtReject_B;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPB_V: a single Java byte. onNotification shares this shape.
		/// </summary>
		static Delegate GetOnMdtReject_BHandler ()
		{
			if (cb_onMdtReject_B == null)
				cb_onMdtReject_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_OnMdtReject_B);
			return cb_onMdtReject_B;
		}

		/// <summary>
		/// The sbyte passes straight through.
		/// </summary>
		static void n_OnMdtReject_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMdtReject (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMdtReject_B;
		public unsafe void OnMdtReject (sbyte p0)
		{
			// Resolved with signature (B)V.
			if (id_onMdtReject_B == IntPtr.Zero)
				id_onMdtReject_B = JNIEnv.GetMethodID (class_ref, "onMdtReject", "(B)V");
			// One slot holding the byte.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMdtReject_B, __args);
		}

		/// <summary>
		/// Cached delegate for onNotification.
		/// </summary>
		static Delegate? cb_onNotification_B;
#pragma warning disable 0169
		/// <summary>
		/// Same _JniMarshal_PPB_V shape as onMdtReject.
		/// </summary>
		static Delegate GetOnNotification_BHandler ()
		{
			if (cb_onNotification_B == null)
				cb_onNotification_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_OnNotification_B);
			return cb_onNotification_B;
		}

		/// <summary>
		/// Forwards the single byte unchanged.
		/// </summary>
		static void n_OnNotification_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNotification (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNotification_B;
		public unsafe void OnNotification (sbyte p0)
		{
			// Resolved with the lowercase Java name onNotification.
			if (id_onNotification_B == IntPtr.Zero)
				id_onNotification_B = JNIEnv.GetMethodID (class_ref, "onNotification", "(B)V");
			// One slot holding the byte.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onNotification_B, __args);
		}

		/// <summary>
		/// Cached delegate for onPayByLink.
		/// </summary>
		static Delegate? cb_onPayByLink_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// One-object shape, _JniMarshal_PPL_V. The object here is a string.
		/// </summary>
		static Delegate GetOnPayByLink_Ljava_lang_String_Handler ()
		{
			if (cb_onPayByLink_Ljava_lang_String_ == null)
				cb_onPayByLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPayByLink_Ljava_lang_String_);
			return cb_onPayByLink_Ljava_lang_String_;
		}

		static void n_OnPayByLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The link text is read from the caller's handle.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPayByLink (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPayByLink_Ljava_lang_String_;
		public unsafe void OnPayByLink (string? p0)
		{
			// Resolved with signature (Ljava/lang/String;)V.
			if (id_onPayByLink_Ljava_lang_String_ == IntPtr.Zero)
				id_onPayByLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPayByLink", "(Ljava/lang/String;)V");
			// A new Java string is created for p0. Its local reference must be released
			// afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPayByLink_Ljava_lang_String_, __args);
			// Releases the string's local reference once the call is done.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for onPaymentInitialised.
		/// </summary>
		static Delegate? cb_onPaymentInitialised_ZI;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZI_V: a boolean then an int.
		/// </summary>
		static Delegate GetOnPaymentInitialised_ZIHandler ()
		{
			if (cb_onPaymentInitialised_ZI == null)
				cb_onPaymentInitialised_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnPaymentInitialised_ZI);
			return cb_onPaymentInitialised_ZI;
		}

		/// <summary>
		/// Both values are primitives and pass straight through.
		/// </summary>
		static void n_OnPaymentInitialised_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPaymentInitialised (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPaymentInitialised_ZI;
		public unsafe void OnPaymentInitialised (bool p0, int p1)
		{
			// Resolved with signature (ZI)V.
			if (id_onPaymentInitialised_ZI == IntPtr.Zero)
				id_onPaymentInitialised_ZI = JNIEnv.GetMethodID (class_ref, "onPaymentInitialised", "(ZI)V");
			// Two slots: the boolean at index 0 and the int at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentInitialised_ZI, __args);
		}

		/// <summary>
		/// Cached delegate for onPaymentProgressMessage.
		/// </summary>
		static Delegate? cb_onPaymentProgressMessage_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLZ_V, also used by OnDriverMessageUpdate and onPaymentTransactionEnd. Here
		/// the L is a string.
		/// </summary>
		static Delegate GetOnPaymentProgressMessage_Ljava_lang_String_ZHandler ()
		{
			if (cb_onPaymentProgressMessage_Ljava_lang_String_Z == null)
				cb_onPaymentProgressMessage_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnPaymentProgressMessage_Ljava_lang_String_Z);
			return cb_onPaymentProgressMessage_Ljava_lang_String_Z;
		}

		static void n_OnPaymentProgressMessage_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The progress message is read from the caller's handle.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPaymentProgressMessage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPaymentProgressMessage_Ljava_lang_String_Z;
		public unsafe void OnPaymentProgressMessage (string? p0, bool p1)
		{
			// Resolved with signature (Ljava/lang/String;Z)V.
			if (id_onPaymentProgressMessage_Ljava_lang_String_Z == IntPtr.Zero)
				id_onPaymentProgressMessage_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onPaymentProgressMessage", "(Ljava/lang/String;Z)V");
			// Local reference for the message string, placed in slot 0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentProgressMessage_Ljava_lang_String_Z, __args);
			// The message reference is deleted after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for onPaymentStatusChanged.
		/// </summary>
		static Delegate? cb_onPaymentStatusChanged_Z;
#pragma warning disable 0169
		/// <summary>
		/// Single-boolean shape, _JniMarshal_PPZ_V.
		/// </summary>
		static Delegate GetOnPaymentStatusChanged_ZHandler ()
		{
			if (cb_onPaymentStatusChanged_Z == null)
				cb_onPaymentStatusChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnPaymentStatusChanged_Z);
			return cb_onPaymentStatusChanged_Z;
		}

		/// <summary>
		/// Forwards the boolean unchanged.
		/// </summary>
		static void n_OnPaymentStatusChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPaymentStatusChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onPaymentStatusChanged_Z;
		public unsafe void OnPaymentStatusChanged (bool p0)
		{
			// Resolved with signature (Z)V.
			if (id_onPaymentStatusChanged_Z == IntPtr.Zero)
				id_onPaymentStatusChanged_Z = JNIEnv.GetMethodID (class_ref, "onPaymentStatusChanged", "(Z)V");
			// One slot holding the boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentStatusChanged_Z, __args);
		}

		/// <summary>
		/// Cached delegate for onPaymentTransactionEnd.
		/// </summary>
		static Delegate? cb_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLZ_V: the transaction object then a boolean.
		/// </summary>
		static Delegate GetOnPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ZHandler ()
		{
			if (cb_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z == null)
				cb_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z);
			return cb_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z;
		}

		static void n_OnPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The transaction handle becomes its ZaltelioPaymentTransaction peer.
			ZaltelioPaymentTransaction? p0 = global::Java.Lang.Object.GetObject<ZaltelioPaymentTransaction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPaymentTransactionEnd (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z;
		public unsafe void OnPaymentTransactionEnd (ZaltelioPaymentTransaction? p0, bool p1)
		{
			// Resolved with signature (Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;Z)V.
			if (id_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z == IntPtr.Zero)
				id_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z = JNIEnv.GetMethodID (class_ref, "onPaymentTransactionEnd", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;Z)V");
			// Two slots: the transaction handle and the boolean. No temporary reference is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Z, __args);
		}

		/// <summary>
		/// Cached delegate for onPrintingComplete.
		/// </summary>
		static Delegate? cb_onPrintingComplete;
#pragma warning disable 0169
		/// <summary>
		/// Argument-free shape, _JniMarshal_PP_V.
		/// </summary>
		static Delegate GetOnPrintingCompleteHandler ()
		{
			if (cb_onPrintingComplete == null)
				cb_onPrintingComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPrintingComplete);
			return cb_onPrintingComplete;
		}

		/// <summary>
		/// Only the target object is resolved.
		/// </summary>
		static void n_OnPrintingComplete (IntPtr jnienv, IntPtr native__this)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrintingComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onPrintingComplete;
		public unsafe void OnPrintingComplete ()
		{
			// Resolved with signature ()V.
			if (id_onPrintingComplete == IntPtr.Zero)
				id_onPrintingComplete = JNIEnv.GetMethodID (class_ref, "onPrintingComplete", "()V");
			// Called without an argument array.
			JNIEnv.CallVoidMethod  (Handle, id_onPrintingComplete);
		}

		/// <summary>
		/// Cached delegate for onSettingsChanged.
		/// </summary>
		static Delegate? cb_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZL_V: a boolean then an object reference, the same shape as onCardSwiped.
		/// </summary>
		static Delegate GetOnSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_Handler ()
		{
			if (cb_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_ == null)
				cb_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_);
			return cb_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_;
		}

		/// <summary>
		/// The boolean arrives as p0 and the settings object as the second native argument.
		/// </summary>
		static void n_OnSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean comes first in the signature
			// (ZLcom/zaltelio/driverservice/ZaltelioSettings;)V, so p0 is the boolean and p1 the
			// settings object.
			ZaltelioSettings? p1 = global::Java.Lang.Object.GetObject<ZaltelioSettings> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSettingsChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_;
		public unsafe void OnSettingsChanged (bool p0, ZaltelioSettings? p1)
		{
			// Resolved with signature (ZLcom/zaltelio/driverservice/ZaltelioSettings;)V.
			if (id_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_ == IntPtr.Zero)
				id_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_ = JNIEnv.GetMethodID (class_ref, "onSettingsChanged", "(ZLcom/zaltelio/driverservice/ZaltelioSettings;)V");
			// Two slots: the boolean first, then the settings object's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_, __args);
		}

		/// <summary>
		/// Cached delegate for onStartDenied.
		/// </summary>
		static Delegate? cb_onStartDenied_JI;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJI_V: a long then an int.
		/// </summary>
		static Delegate GetOnStartDenied_JIHandler ()
		{
			if (cb_onStartDenied_JI == null)
				cb_onStartDenied_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_V) n_OnStartDenied_JI);
			return cb_onStartDenied_JI;
		}

		/// <summary>
		/// Both primitives pass straight through.
		/// </summary>
		static void n_OnStartDenied_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStartDenied (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onStartDenied_JI;
		public unsafe void OnStartDenied (long p0, int p1)
		{
			// Resolved with signature (JI)V.
			if (id_onStartDenied_JI == IntPtr.Zero)
				id_onStartDenied_JI = JNIEnv.GetMethodID (class_ref, "onStartDenied", "(JI)V");
			// Two slots: the long at index 0 and the int at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onStartDenied_JI, __args);
		}

		/// <summary>
		/// Cached delegate for onUserEnquiry.
		/// </summary>
		static Delegate? cb_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIBLL_V: two ints, a byte, then two string references.
		/// </summary>
		static Delegate GetOnUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_ == null)
				cb_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIBLL_V) n_OnUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_);
			return cb_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three primitives and two string handles, in signature order.
		/// </summary>
		static void n_OnUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, sbyte p2, IntPtr native_p3, IntPtr native_p4)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first string is read from the caller's handle.
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The second string is read the same way. Neither reference is taken over.
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnUserEnquiry (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_;
		public unsafe void OnUserEnquiry (int p0, int p1, sbyte p2, string? p3, string? p4)
		{
			// Resolved with signature (IIBLjava/lang/String;Ljava/lang/String;)V.
			if (id_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUserEnquiry", "(IIBLjava/lang/String;Ljava/lang/String;)V");
			// One local reference for each string, p3 and p4.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Five slots: the two ints, then the byte at index 2, then the two string handles at 3
			// and 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_onUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_, __args);
			// Both string references are deleted after the call.
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Cached delegate for onUserWarningsChanged.
		/// </summary>
		static Delegate? cb_onUserWarningsChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Single-int shape, _JniMarshal_PPI_V.
		/// </summary>
		static Delegate GetOnUserWarningsChanged_IHandler ()
		{
			if (cb_onUserWarningsChanged_I == null)
				cb_onUserWarningsChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnUserWarningsChanged_I);
			return cb_onUserWarningsChanged_I;
		}

		/// <summary>
		/// Forwards the int unchanged.
		/// </summary>
		static void n_OnUserWarningsChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserWarningsChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUserWarningsChanged_I;
		public unsafe void OnUserWarningsChanged (int p0)
		{
			// Resolved with signature (I)V.
			if (id_onUserWarningsChanged_I == IntPtr.Zero)
				id_onUserWarningsChanged_I = JNIEnv.GetMethodID (class_ref, "onUserWarningsChanged", "(I)V");
			// One slot holding the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUserWarningsChanged_I, __args);
		}

		/// <summary>
		/// Cached delegate for onWallStatusUpdated.
		/// </summary>
		static Delegate? cb_onWallStatusUpdated_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// One-object shape, _JniMarshal_PPL_V. The object is the list.
		/// </summary>
		static Delegate GetOnWallStatusUpdated_Ljava_util_List_Handler ()
		{
			if (cb_onWallStatusUpdated_Ljava_util_List_ == null)
				cb_onWallStatusUpdated_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWallStatusUpdated_Ljava_util_List_);
			return cb_onWallStatusUpdated_Ljava_util_List_;
		}

		static void n_OnWallStatusUpdated_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped as IList<ZaltelioWallStatus> without taking over the reference.
			IList<ZaltelioWallStatus>? p0 = global::Android.Runtime.JavaList<ZaltelioWallStatus>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnWallStatusUpdated (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWallStatusUpdated_Ljava_util_List_;
		public unsafe void OnWallStatusUpdated (IList<ZaltelioWallStatus>? p0)
		{
			// Resolved with signature (Ljava/util/List;)V.
			if (id_onWallStatusUpdated_Ljava_util_List_ == IntPtr.Zero)
				id_onWallStatusUpdated_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onWallStatusUpdated", "(Ljava/util/List;)V");
			// A local reference for the list, held until the call has returned.
			IntPtr native_p0 = global::Android.Runtime.JavaList<ZaltelioWallStatus>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onWallStatusUpdated_Ljava_util_List_, __args);
			// Releases the list's local reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for onZoneDataDetail.
		/// </summary>
		static Delegate? cb_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_;
#pragma warning disable 0169
		/// <summary>
		/// One-object shape, _JniMarshal_PPL_V.
		/// </summary>
		static Delegate GetOnZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_Handler ()
		{
			if (cb_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_ == null)
				cb_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_);
			return cb_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_;
		}

		static void n_OnZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The detail handle becomes its ZaltelioZoneDetail peer.
			ZaltelioZoneDetail? p0 = global::Java.Lang.Object.GetObject<ZaltelioZoneDetail> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnZoneDataDetail (p0);
		}
#pragma warning restore 0169

		IntPtr id_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_;
		public unsafe void OnZoneDataDetail (ZaltelioZoneDetail? p0)
		{
			// Resolved with signature (Lcom/zaltelio/driverservice/ZaltelioZoneDetail;)V.
			if (id_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_ == IntPtr.Zero)
				id_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_ = JNIEnv.GetMethodID (class_ref, "onZoneDataDetail", "(Lcom/zaltelio/driverservice/ZaltelioZoneDetail;)V");
			JValue* __args = stackalloc JValue [1];
			// One slot holding the detail object's handle. There is no cleanup step.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_, __args);
		}

		/// <summary>
		/// Cached delegate for requestRouteCalculation.
		/// </summary>
		static Delegate? cb_requestRouteCalculation_DDDDI;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPDDDDI_Z ends in Z: the native function returns a Java boolean.
		/// </summary>
		static Delegate GetRequestRouteCalculation_DDDDIHandler ()
		{
			if (cb_requestRouteCalculation_DDDDI == null)
				cb_requestRouteCalculation_DDDDI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDDDDI_Z) n_RequestRouteCalculation_DDDDI);
			return cb_requestRouteCalculation_DDDDI;
		}

		/// <summary>
		/// Returns the implementation's bool straight back to Java. All five arguments are
		/// primitives, so no handles are converted.
		/// </summary>
		static bool n_RequestRouteCalculation_DDDDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3, int p4)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestRouteCalculation (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_requestRouteCalculation_DDDDI;
		public unsafe bool RequestRouteCalculation (double p0, double p1, double p2, double p3, int p4)
		{
			// Resolved with signature (DDDDI)Z.
			if (id_requestRouteCalculation_DDDDI == IntPtr.Zero)
				id_requestRouteCalculation_DDDDI = JNIEnv.GetMethodID (class_ref, "requestRouteCalculation", "(DDDDI)Z");
			// Five slots: the four doubles at 0 to 3 and the int at 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// CallBooleanMethod returns the Java result as a bool. No local references were made,
			// so nothing is released.
			return JNIEnv.CallBooleanMethod  (Handle, id_requestRouteCalculation_DDDDI, __args);
		}

		/// <summary>
		/// Cached delegate for startVoiceCall.
		/// </summary>
		static Delegate? cb_startVoiceCall_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V: a string reference then an int.
		/// </summary>
		static Delegate GetStartVoiceCall_Ljava_lang_String_IHandler ()
		{
			if (cb_startVoiceCall_Ljava_lang_String_I == null)
				cb_startVoiceCall_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartVoiceCall_Ljava_lang_String_I);
			return cb_startVoiceCall_Ljava_lang_String_I;
		}

		static void n_StartVoiceCall_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is read from the caller's handle before the managed call.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartVoiceCall (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_startVoiceCall_Ljava_lang_String_I;
		public unsafe void StartVoiceCall (string? p0, int p1)
		{
			// Resolved with signature (Ljava/lang/String;I)V.
			if (id_startVoiceCall_Ljava_lang_String_I == IntPtr.Zero)
				id_startVoiceCall_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "startVoiceCall", "(Ljava/lang/String;I)V");
			// Local reference for the string p0, placed in slot 0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_startVoiceCall_Ljava_lang_String_I, __args);
			// The string's reference is deleted once Java returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for updateFareFromExternalMeter.
		/// </summary>
		static Delegate? cb_updateFareFromExternalMeter_II;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPII_V: two ints.
		/// </summary>
		static Delegate GetUpdateFareFromExternalMeter_IIHandler ()
		{
			if (cb_updateFareFromExternalMeter_II == null)
				cb_updateFareFromExternalMeter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_UpdateFareFromExternalMeter_II);
			return cb_updateFareFromExternalMeter_II;
		}

		/// <summary>
		/// Both ints pass straight through to the managed implementation.
		/// </summary>
		static void n_UpdateFareFromExternalMeter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IZaltelioServiceObserver __this = global::Java.Lang.Object.GetObject<IZaltelioServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFareFromExternalMeter (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateFareFromExternalMeter_II;
		public unsafe void UpdateFareFromExternalMeter (int p0, int p1)
		{
			// Resolved with signature (II)V.
			if (id_updateFareFromExternalMeter_II == IntPtr.Zero)
				id_updateFareFromExternalMeter_II = JNIEnv.GetMethodID (class_ref, "updateFareFromExternalMeter", "(II)V");
			// Two slots: p0 at index 0 and p1 at index 1, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateFareFromExternalMeter_II, __args);
		}

	}
}
