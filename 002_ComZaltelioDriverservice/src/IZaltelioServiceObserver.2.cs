using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zaltelio.Driverservice
{
	/// <summary>
	/// The first string is the JNI path of the Java interface, and the third names the invoker
	/// class that wraps Java implementations. Renaming either the C# type or the invoker without
	/// updating these strings breaks the binding at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioServiceObserver", "", "Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker")]
	public interface IZaltelioServiceObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// This Java name starts with an uppercase letter, unlike most names below. The first
		/// string must match the Java method name exactly, including case, so do not normalise it
		/// to the C# name.
		/// </summary>
		[Register ("OnAutoPlotStateChanged", "(Z)V", "GetOnAutoPlotStateChanged_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnAutoPlotStateChanged (bool p0);

		/// <summary>
		/// A java.util.List argument arrives here as IList. Element types come from the binding,
		/// not from the "Ljava/util/List;" signature, which carries no generic type.
		/// </summary>
		[Register ("OnDriverMessageUpdate", "(Ljava/util/List;Z)V", "GetOnDriverMessageUpdate_Ljava_util_List_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnDriverMessageUpdate (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioDriverMessage> p0, bool p1);

		/// <summary>
		/// GprsConnectionState is a nested Java type, written with "$" in the signature. The C#
		/// enum-like type carries a flattened name, so rename the two sides together.
		/// </summary>
		[Register ("OnGprsStateChanged", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;)V", "GetOnGprsStateChanged_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_GprsConnectionState_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnGprsStateChanged (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState p0);

		[Register ("OnInitProgress", "(Lcom/zaltelio/driverservice/ZaltelioInitState;)V", "GetOnInitProgress_Lcom_zaltelio_driverservice_ZaltelioInitState_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnInitProgress (global::Com.Zaltelio.Driverservice.ZaltelioInitState p0);

		[Register ("OnJobReceived", "(Lcom/zaltelio/driverservice/ZaltelioJob;I)V", "GetOnJobReceived_Lcom_zaltelio_driverservice_ZaltelioJob_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobReceived (global::Com.Zaltelio.Driverservice.ZaltelioJob p0, int p1);

		[Register ("OnJobRejected", "(Z)V", "GetOnJobRejected_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobRejected (bool p0);

		/// <summary>
		/// No arguments. The "()V" signature marks a void call with an empty parameter list.
		/// </summary>
		[Register ("OnJobRejecting", "()V", "GetOnJobRejectingHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobRejecting ();

		[Register ("OnLoginPinRequest", "(I)V", "GetOnLoginPinRequest_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnLoginPinRequest (int p0);

		/// <summary>
		/// No arguments, like OnJobRejecting, so there is no payload to read.
		/// </summary>
		[Register ("OnMeterDisplayChanged", "()V", "GetOnMeterDisplayChangedHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMeterDisplayChanged ();

		/// <summary>
		/// The signature order is String, int, boolean, and it maps to p0, p1 and p2 in that order.
		/// </summary>
		[Register ("OnMeterTariffChanged", "(Ljava/lang/String;IZ)V", "GetOnMeterTariffChanged_Ljava_lang_String_IZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMeterTariffChanged (string p0, int p1, bool p2);

		/// <summary>
		/// All three flags are plain booleans ("ZZZ"). Their meaning depends on position alone, so
		/// reordering them silently changes behaviour.
		/// </summary>
		[Register ("OnMeterTimetableChanged", "(ZZZ)V", "GetOnMeterTimetableChanged_ZZZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMeterTimetableChanged (bool p0, bool p1, bool p2);

		[Register ("OnPreviewJobsReceived", "(Ljava/util/List;)V", "GetOnPreviewJobsReceived_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPreviewJobsReceived (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioJobPreview> p0);

		[Register ("OnStatus", "(Lcom/zaltelio/driverservice/ZaltelioStatus;)V", "GetOnStatus_Lcom_zaltelio_driverservice_ZaltelioStatus_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnStatus (global::Com.Zaltelio.Driverservice.ZaltelioStatus p0);

		/// <summary>
		/// The JNI signature "(ZIIIIIIIII)V" must list one boolean followed by nine ints, matching
		/// p0 to p9 in order. Adding, removing or reordering a parameter without changing this
		/// string breaks the lookup of the Java method.
		/// </summary>
		[Register ("OnUpdateFinished", "(ZIIIIIIIII)V", "GetOnUpdateFinished_ZIIIIIIIIIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUpdateFinished (bool p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

		[Register ("OnUserMessage", "(Ljava/lang/String;I)V", "GetOnUserMessage_Ljava_lang_String_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUserMessage (string p0, int p1);

		/// <summary>
		/// The zone list comes first and the single ZaltelioZoneUpdate second, matching the
		/// signature order.
		/// </summary>
		[Register ("OnZoneUpdate", "(Ljava/util/List;Lcom/zaltelio/driverservice/ZaltelioZoneUpdate;)V", "GetOnZoneUpdate_Ljava_util_List_Lcom_zaltelio_driverservice_ZaltelioZoneUpdate_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnZoneUpdate (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioZone> p0, global::Com.Zaltelio.Driverservice.ZaltelioZoneUpdate p1);

		/// <summary>
		/// Java name is in lowercase camel case while the C# name is PascalCase. The Register
		/// string must keep the Java spelling.
		/// </summary>
		[Register ("cancelUserEnquiry", "(I)V", "GetCancelUserEnquiry_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void CancelUserEnquiry (int p0);

		/// <summary>
		/// This is one of only two members here that return a value to the Java caller. The
		/// "Ljava/lang/String;" after the closing parenthesis is the return type, so the
		/// implementation's string goes back across JNI.
		/// </summary>
		[Register ("formatPassengerMessage", "(Ljava/lang/String;II)Ljava/lang/String;", "GetFormatPassengerMessage_Ljava_lang_String_IIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		string FormatPassengerMessage (string p0, int p1, int p2);

		/// <summary>
		/// Both lists share the same JNI type, so swapping p0 and p1 would still bind, but each
		/// would then carry the other's contents.
		/// </summary>
		[Register ("onApiHostChanged", "(Ljava/util/List;Ljava/util/List;Z)V", "GetOnApiHostChanged_Ljava_util_List_Ljava_util_List_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnApiHostChanged (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioEndPoint> p0, global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioEndPoint> p1, bool p2);

		/// <summary>
		/// The trailing "B" is a Java byte, which is signed, so it maps to sbyte and covers -128 to
		/// 127 rather than 0 to 255.
		/// </summary>
		[Register ("onAutoApproveDriverQuery", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;B)V", "GetOnAutoApproveDriverQuery_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnAutoApproveDriverQuery (string p0, global::System.Collections.Generic.IList<string> p1, string p2, string p3, sbyte p4);

		[Register ("onBluetoothConnectionComplete", "(Z)V", "GetOnBluetoothConnectionComplete_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnBluetoothConnectionComplete (bool p0);

		/// <summary>
		/// The three leading ints come before the three lists. Keep this order aligned with the
		/// "(IIILjava/util/List;...)" signature.
		/// </summary>
		[Register ("onBookingComplete", "(IIILjava/util/List;Ljava/util/List;Ljava/util/List;)V", "GetOnBookingComplete_IIILjava_util_List_Ljava_util_List_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnBookingComplete (int p0, int p1, int p2, global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioPerkEarned> p3, global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioPerkNotEarned> p4, global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioChallengeProgress> p5);

		/// <summary>
		/// "B" maps to sbyte and "J" to a 64-bit long. Storing p1 in an int would truncate it.
		/// </summary>
		[Register ("onBookingNotification", "(BJ)V", "GetOnBookingNotification_BJHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnBookingNotification (sbyte p0, long p1);

		[Register ("onCardSwiped", "(ZLjava/lang/String;)V", "GetOnCardSwiped_ZLjava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnCardSwiped (bool p0, string p1);

		/// <summary>
		/// The signature lists a long, five ints and a String, in that order. The C# parameter
		/// order must follow it exactly.
		/// </summary>
		[Register ("onChallengeDeleted", "(JIIIIILjava/lang/String;)V", "GetOnChallengeDeleted_JIIIIILjava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnChallengeDeleted (long p0, int p1, int p2, int p3, int p4, int p5, string p6);

		/// <summary>
		/// Same "(BJ)V" shape as onBookingNotification: a signed byte followed by a 64-bit long.
		/// </summary>
		[Register ("onChallengeNotification", "(BJ)V", "GetOnChallengeNotification_BJHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnChallengeNotification (sbyte p0, long p1);

		[Register ("onCommandSending", "(I)V", "GetOnCommandSending_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnCommandSending (int p0);

		/// <summary>
		/// CommsResult is also a nested Java type, written with "$". The int that follows is a
		/// separate argument.
		/// </summary>
		[Register ("onCommandSent", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;I)V", "GetOnCommandSent_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_CommsResult_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnCommandSent (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult p0, int p1);

		/// <summary>
		/// Both fare arguments are boxed java.lang.Integer, not int, so either may arrive as null;
		/// read them through a null check before taking their values.
		/// </summary>
		[Register ("onFareUpdated", "(Ljava/lang/Integer;Ljava/lang/Integer;ZZ)V", "GetOnFareUpdated_Ljava_lang_Integer_Ljava_lang_Integer_ZZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnFareUpdated (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, bool p2, bool p3);

		/// <summary>
		/// The third argument is a 64-bit long ("J"), not an int.
		/// </summary>
		[Register ("onFobOffer", "(IIJ)V", "GetOnFobOffer_IIJHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnFobOffer (int p0, int p1, long p2);

		/// <summary>
		/// The element type of the list is the nested ZaltelioJob.Info, while the JNI signature
		/// only says java.util.List. The element type is therefore not checked by the signature
		/// string.
		/// </summary>
		[Register ("onJobModified", "(Lcom/zaltelio/driverservice/ZaltelioJob;Ljava/util/List;Z)V", "GetOnJobModified_Lcom_zaltelio_driverservice_ZaltelioJob_Ljava_util_List_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJobModified (global::Com.Zaltelio.Driverservice.ZaltelioJob p0, global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioJob.Info> p1, bool p2);

		[Register ("onJourneyDistanceChanged", "(Lcom/zaltelio/driverservice/ZaltelioOdometerState;)V", "GetOnJourneyDistanceChanged_Lcom_zaltelio_driverservice_ZaltelioOdometerState_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnJourneyDistanceChanged (global::Com.Zaltelio.Driverservice.ZaltelioOdometerState p0);

		[Register ("onLocaleChanged", "(Lcom/zaltelio/driverservice/ZaltelioLocale;)V", "GetOnLocaleChanged_Lcom_zaltelio_driverservice_ZaltelioLocale_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnLocaleChanged (global::Com.Zaltelio.Driverservice.ZaltelioLocale p0);

		/// <summary>
		/// A single signed byte, mapped to sbyte.
		/// </summary>
		[Register ("onMdtReject", "(B)V", "GetOnMdtReject_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnMdtReject (sbyte p0);

		/// <summary>
		/// A single signed byte, mapped to sbyte, with the same mapping as OnMdtReject.
		/// </summary>
		[Register ("onNotification", "(B)V", "GetOnNotification_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnNotification (sbyte p0);

		[Register ("onPayByLink", "(Ljava/lang/String;)V", "GetOnPayByLink_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPayByLink (string p0);

		[Register ("onPaymentInitialised", "(ZI)V", "GetOnPaymentInitialised_ZIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentInitialised (bool p0, int p1);

		[Register ("onPaymentProgressMessage", "(Ljava/lang/String;Z)V", "GetOnPaymentProgressMessage_Ljava_lang_String_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentProgressMessage (string p0, bool p1);

		[Register ("onPaymentStatusChanged", "(Z)V", "GetOnPaymentStatusChanged_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentStatusChanged (bool p0);

		[Register ("onPaymentTransactionEnd", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;Z)V", "GetOnPaymentTransactionEnd_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPaymentTransactionEnd (global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction p0, bool p1);

		/// <summary>
		/// No arguments, so there is no payload to read.
		/// </summary>
		[Register ("onPrintingComplete", "()V", "GetOnPrintingCompleteHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnPrintingComplete ();

		[Register ("onSettingsChanged", "(ZLcom/zaltelio/driverservice/ZaltelioSettings;)V", "GetOnSettingsChanged_ZLcom_zaltelio_driverservice_ZaltelioSettings_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnSettingsChanged (bool p0, global::Com.Zaltelio.Driverservice.ZaltelioSettings p1);

		/// <summary>
		/// A long followed by an int. The long must not be narrowed.
		/// </summary>
		[Register ("onStartDenied", "(JI)V", "GetOnStartDenied_JIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnStartDenied (long p0, int p1);

		/// <summary>
		/// Two ints, then a signed byte, then two Strings. The sbyte sits between the ints and the
		/// strings.
		/// </summary>
		[Register ("onUserEnquiry", "(IIBLjava/lang/String;Ljava/lang/String;)V", "GetOnUserEnquiry_IIBLjava_lang_String_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUserEnquiry (int p0, int p1, sbyte p2, string p3, string p4);

		[Register ("onUserWarningsChanged", "(I)V", "GetOnUserWarningsChanged_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnUserWarningsChanged (int p0);

		[Register ("onWallStatusUpdated", "(Ljava/util/List;)V", "GetOnWallStatusUpdated_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnWallStatusUpdated (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioWallStatus> p0);

		[Register ("onZoneDataDetail", "(Lcom/zaltelio/driverservice/ZaltelioZoneDetail;)V", "GetOnZoneDataDetail_Lcom_zaltelio_driverservice_ZaltelioZoneDetail_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void OnZoneDataDetail (global::Com.Zaltelio.Driverservice.ZaltelioZoneDetail p0);

		/// <summary>
		/// The "Z" return means the bool result goes back to the Java caller. The four "D" entries
		/// are Java doubles, passed in p0 to p3 order, followed by one int.
		/// </summary>
		[Register ("requestRouteCalculation", "(DDDDI)Z", "GetRequestRouteCalculation_DDDDIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		bool RequestRouteCalculation (double p0, double p1, double p2, double p3, int p4);

		/// <summary>
		/// A String and an int passed from Java, with no return value.
		/// </summary>
		[Register ("startVoiceCall", "(Ljava/lang/String;I)V", "GetStartVoiceCall_Ljava_lang_String_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void StartVoiceCall (string p0, int p1);

		/// <summary>
		/// Two ints passed from Java, with no return value.
		/// </summary>
		[Register ("updateFareFromExternalMeter", "(II)V", "GetUpdateFareFromExternalMeter_IIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceObserverInvoker, AndroidJavaBinding")]
		void UpdateFareFromExternalMeter (int p0, int p1);
	}
}
