using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {

	/// <java-name>
	/// com/zaltelio/driverservice/IKmpService
	/// </java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Required to preserve inheritance in generated juxtaposition code.")]
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IKmpService", "", "Com.Zaltelio.Driverservice.IKmpServiceInvoker")]
	public interface IKmpService : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Only a getter is bound, so managed code can read this flag but has no property to assign
		/// it. The signature "()Z" means the Java method takes no arguments and returns a primitive
		/// boolean, which arrives as a plain bool. The connector string after the signature has the
		/// form "HandlerName:TypeName, AssemblyName". The runtime resolves the handler on
		/// IKmpServiceInvoker inside AndroidJavaBinding by that text, so renaming the invoker
		/// class, its handler or the assembly breaks the binding without a compile error.
		/// </summary>
		bool IsChosenDestinationNull {
			/// <java-name>
			/// isChosenDestinationNull
			/// </java-name>
			[Register ("isChosenDestinationNull", "()Z", "GetIsChosenDestinationNullHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// The Register attribute sits on the get accessor, not on the property, because the Java
		/// method it binds is the accessor itself. The handler name follows the same pattern as
		/// every other member here: "Get", then the Java method name with its first letter raised,
		/// then "Handler". For isMeterActive that gives GetIsMeterActiveHandler. Keeping that text
		/// in step with the invoker class is what lets a Java implementation answer this getter.
		/// </summary>
		bool IsMeterActive {
			/// <java-name>
			/// isMeterActive
			/// </java-name>
			[Register ("isMeterActive", "()Z", "GetIsMeterActiveHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This flag is read through its own Java call, isMeterOn, separate from isMeterActive
		/// above. Code that checks both flags therefore makes two JNI calls. Nothing in this
		/// interface makes the pair a single snapshot, so the Java side may change between the two
		/// reads.
		/// </summary>
		bool IsMeterOn {
			/// <java-name>
			/// isMeterOn
			/// </java-name>
			[Register ("isMeterOn", "()Z", "GetIsMeterOnHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// The C# name drops the "get" of the Java method getJourneyWaitingStarted, while the
		/// handler name keeps it, which is why it reads GetGetJourneyWaitingStartedHandler. When
		/// matching a C# member to its Java method, go by the Java name in the Register attribute,
		/// not by the property name.
		/// </summary>
		bool JourneyWaitingStarted {
			/// <java-name>
			/// getJourneyWaitingStarted
			/// </java-name>
			[Register ("getJourneyWaitingStarted", "()Z", "GetGetJourneyWaitingStartedHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// This property joins two Java methods, isMeterDisabledByMessage for reading and
		/// setMeterDisabledByMessage for writing, and each accessor carries its own Register. The
		/// setter signature "(Z)V" takes one boolean and returns nothing. Its handler name ends in
		/// "_Z", the parameter type code, which keeps it distinct from a getter handler of the same
		/// stem. A Java class implementing the interface must supply both methods for the property
		/// to work both ways.
		/// </summary>
		bool MeterDisabledByMessage {
			/// <java-name>
			/// isMeterDisabledByMessage
			/// </java-name>
			[Register ("isMeterDisabledByMessage", "()Z", "GetIsMeterDisabledByMessageHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
			/// <java-name>
			/// setMeterDisabledByMessage
			/// </java-name>
			[Register ("setMeterDisabledByMessage", "(Z)V", "GetSetMeterDisabledByMessage_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] set;
		}

		/// <summary>
		/// Uses the same read-write pattern as MeterDisabledByMessage. Assigning true calls
		/// setMeterStartedWhenPickedUp with a Java true, and reading the property calls
		/// isMeterStartedWhenPickedUp. The interface holds no managed field, so the value lives
		/// wherever the Java implementation keeps it, and a read right after a write returns
		/// whatever that implementation reports.
		/// </summary>
		bool MeterStartedWhenPickedUp {
			/// <java-name>
			/// isMeterStartedWhenPickedUp
			/// </java-name>
			[Register ("isMeterStartedWhenPickedUp", "()Z", "GetIsMeterStartedWhenPickedUpHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
			/// <java-name>
			/// setMeterStartedWhenPickedUp
			/// </java-name>
			[Register ("setMeterStartedWhenPickedUp", "(Z)V", "GetSetMeterStartedWhenPickedUp_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] set;
		}

		/// <summary>
		/// Returned as a non-nullable bool because the JNI return type Z is a primitive and cannot
		/// be null. Reference returns such as VersionString are nullable instead.
		/// </summary>
		bool ServiceReady {
			/// <java-name>
			/// getServiceReady
			/// </java-name>
			[Register ("getServiceReady", "()Z", "GetGetServiceReadyHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
		}

		/// <summary>
		/// The signature returns java.lang.String, a reference type, so the value is marshalled to
		/// a C# string that may be null. Callers must handle null before using it, for example
		/// before formatting it for display.
		/// </summary>
		string? VersionString {
			/// <java-name>
			/// getVersionString
			/// </java-name>
			[Register ("getVersionString", "()Ljava/lang/String;", "GetGetVersionStringHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")] get;
		}

		/// <java-name>
		/// ackReceived
		/// </java-name>
		[Register ("ackReceived", "(Z)V", "GetAckReceived_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void AckReceived (bool p0);

		/// <java-name>
		/// beginFareCalculation
		/// </java-name>
		[Register ("beginFareCalculation", "()V", "GetBeginFareCalculationHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void BeginFareCalculation ();

		/// <java-name>
		/// buildControlByte
		/// </java-name>
		[Register ("buildControlByte", "(ZZ)B", "GetBuildControlByte_ZZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		sbyte BuildControlByte (bool p0, bool p1);

		/// <java-name>
		/// checkExternalMeter
		/// </java-name>
		[Register ("checkExternalMeter", "()Z", "GetCheckExternalMeterHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		bool CheckExternalMeter ();

		/// <java-name>
		/// checkMessageIsRepeated
		/// </java-name>
		[Register ("checkMessageIsRepeated", "([B[B)Lcom/zaltelio/driverservice/MessageRepeatedResponse;", "GetCheckMessageIsRepeated_arrayBarrayBHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		global::Com.Zaltelio.Driverservice.MessageRepeatedResponse? CheckMessageIsRepeated (byte[]? p0, byte[]? p1);

		/// <java-name>
		/// clearChosenDestination
		/// </java-name>
		[Register ("clearChosenDestination", "()V", "GetClearChosenDestinationHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void ClearChosenDestination ();

		/// <java-name>
		/// clearReceipt
		/// </java-name>
		[Register ("clearReceipt", "()V", "GetClearReceiptHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void ClearReceipt ();

		/// <java-name>
		/// createRankJob
		/// </java-name>
		[Register ("createRankJob", "()V", "GetCreateRankJobHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void CreateRankJob ();

		/// <java-name>
		/// determineAutoplotState
		/// </java-name>
		[Register ("determineAutoplotState", "([B)V", "GetDetermineAutoplotState_arrayBHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void DetermineAutoplotState (byte[]? p0);

		/// <java-name>
		/// deviceSecurityFileUpdated
		/// </java-name>
		[Register ("deviceSecurityFileUpdated", "()V", "GetDeviceSecurityFileUpdatedHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void DeviceSecurityFileUpdated ();

		/// <java-name>
		/// endHireMeter
		/// </java-name>
		[Register ("endHireMeter", "()V", "GetEndHireMeterHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void EndHireMeter ();

		/// <java-name>
		/// endJourney
		/// </java-name>
		[Register ("endJourney", "()V", "GetEndJourneyHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void EndJourney ();

		/// <java-name>
		/// externalCreditCardDriverChanged
		/// </java-name>
		[Register ("externalCreditCardDriverChanged", "()V", "GetExternalCreditCardDriverChangedHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void ExternalCreditCardDriverChanged ();

		/// <java-name>
		/// getLocaleCodePage
		/// </java-name>
		[Register ("getLocaleCodePage", "(I)I", "GetGetLocaleCodePage_IHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		int GetLocaleCodePage (int p0);

		/// <java-name>
		/// getOdometerDistance
		/// </java-name>
		[Register ("getOdometerDistance", "()[B", "GetGetOdometerDistanceHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		byte[] GetOdometerDistance ();

		/// <java-name>
		/// getOdometerWaitingTime
		/// </java-name>
		[Register ("getOdometerWaitingTime", "()[B", "GetGetOdometerWaitingTimeHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		byte[] GetOdometerWaitingTime ();

		/// <java-name>
		/// getZoneContainingPoint
		/// </java-name>
		[Register ("getZoneContainingPoint", "(II)S", "GetGetZoneContainingPoint_IIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		short GetZoneContainingPoint (int p0, int p1);

		/// <java-name>
		/// getZoneName
		/// </java-name>
		[Register ("getZoneName", "(S)Ljava/lang/String;", "GetGetZoneName_SHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		string? GetZoneName (short p0);

		/// <java-name>
		/// handleNotifications
		/// </java-name>
		[Register ("handleNotifications", "([BII)V", "GetHandleNotifications_arrayBIIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void HandleNotifications (byte[]? p0, int p1, int p2);

		/// <java-name>
		/// hireMeter
		/// </java-name>
		[Register ("hireMeter", "()V", "GetHireMeterHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void HireMeter ();

		/// <java-name>
		/// initHardwarePanicButton
		/// </java-name>
		[Register ("initHardwarePanicButton", "(I)V", "GetInitHardwarePanicButton_IHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void InitHardwarePanicButton (int p0);

		/// <java-name>
		/// onBaseSystemDataReceived
		/// </java-name>
		[Register ("onBaseSystemDataReceived", "()V", "GetOnBaseSystemDataReceivedHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnBaseSystemDataReceived ();

		/// <java-name>
		/// onMdtStatusChanged
		/// </java-name>
		[Register ("onMdtStatusChanged", "()V", "GetOnMdtStatusChangedHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnMdtStatusChanged ();

		/// <java-name>
		/// onMessageAckOrNak
		/// </java-name>
		[Register ("onMessageAckOrNak", "(IZI)V", "GetOnMessageAckOrNak_IZIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnMessageAckOrNak (int p0, bool p1, int p2);

		/// <java-name>
		/// onMessageReceived
		/// </java-name>
		[Register ("onMessageReceived", "([B)V", "GetOnMessageReceived_arrayBHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnMessageReceived (byte[]? p0);

		/// <java-name>
		/// onNewPositionWithFix
		/// </java-name>
		[Register ("onNewPositionWithFix", "(II)V", "GetOnNewPositionWithFix_IIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnNewPositionWithFix (int p0, int p1);

		/// <java-name>
		/// onPacketsReceived
		/// </java-name>
		[Register ("onPacketsReceived", "([B)V", "GetOnPacketsReceived_arrayBHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnPacketsReceived (byte[]? p0);

		/// <java-name>
		/// onRemoteHostChanged
		/// </java-name>
		[Register ("onRemoteHostChanged", "()V", "GetOnRemoteHostChangedHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnRemoteHostChanged ();

		/// <java-name>
		/// onUpdateFinished
		/// </java-name>
		[Register ("onUpdateFinished", "(ZI)V", "GetOnUpdateFinished_ZIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnUpdateFinished (bool p0, int p1);

		/// <java-name>
		/// onUserMessage
		/// </java-name>
		[Register ("onUserMessage", "(Ljava/lang/String;II)V", "GetOnUserMessage_Ljava_lang_String_IIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void OnUserMessage (string? p0, int p1, int p2);

		/// <java-name>
		/// phoneCustomer
		/// </java-name>
		[Register ("phoneCustomer", "(B)V", "GetPhoneCustomer_BHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void PhoneCustomer (sbyte p0);

		/// <java-name>
		/// reTransmit
		/// </java-name>
		[Register ("reTransmit", "()V", "GetReTransmitHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void ReTransmit ();

		/// <java-name>
		/// recoverJobState
		/// </java-name>
		[Register ("recoverJobState", "()V", "GetRecoverJobStateHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void RecoverJobState ();

		/// <java-name>
		/// saveMdtIdOnLogin
		/// </java-name>
		[Register ("saveMdtIdOnLogin", "(I)V", "GetSaveMdtIdOnLogin_IHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SaveMdtIdOnLogin (int p0);

		/// <java-name>
		/// saveSoftwareVersionsAfterLogin
		/// </java-name>
		[Register ("saveSoftwareVersionsAfterLogin", "(III)V", "GetSaveSoftwareVersionsAfterLogin_IIIHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SaveSoftwareVersionsAfterLogin (int p0, int p1, int p2);

		/// <java-name>
		/// sendFare
		/// </java-name>
		[Register ("sendFare", "()Z", "GetSendFareHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		bool SendFare ();

		/// <java-name>
		/// sendNextSignature
		/// </java-name>
		[Register ("sendNextSignature", "()V", "GetSendNextSignatureHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SendNextSignature ();

		/// <java-name>
		/// sendSignature
		/// </java-name>
		[Register ("sendSignature", "()Z", "GetSendSignatureHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		bool SendSignature ();

		/// <java-name>
		/// setActivationError
		/// </java-name>
		[Register ("setActivationError", "(Lcom/zaltelio/driverservice/ZaltelioInitState;)V", "GetSetActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_Handler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetActivationError (global::Com.Zaltelio.Driverservice.ZaltelioInitState? p0);

		/// <java-name>
		/// setDeviceFingerprint
		/// </java-name>
		[Register ("setDeviceFingerprint", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetSetDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetDeviceFingerprint (string? p0, string? p1, byte[]? p2);

		/// <java-name>
		/// setDoingRingback
		/// </java-name>
		[Register ("setDoingRingback", "(Z)V", "GetSetDoingRingback_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetDoingRingback (bool p0);

		/// <java-name>
		/// setMeterEmulation
		/// </java-name>
		[Register ("setMeterEmulation", "(Ljava/lang/Boolean;)V", "GetSetMeterEmulation_Ljava_lang_Boolean_Handler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetMeterEmulation (Java.Lang.Boolean? p0);

		/// <java-name>
		/// setObserver
		/// </java-name>
		[Register ("setObserver", "(Lcom/zaltelio/driverservice/IKmpServiceObserver;)V", "GetSetObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_Handler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetObserver (global::Com.Zaltelio.Driverservice.IKmpServiceObserver? p0);

		/// <java-name>
		/// setPayByLinkUrl
		/// </java-name>
		[Register ("setPayByLinkUrl", "(Ljava/lang/String;)V", "GetSetPayByLinkUrl_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetPayByLinkUrl (string? p0);

		/// <java-name>
		/// setSelectedZone
		/// </java-name>
		[Register ("setSelectedZone", "(S)V", "GetSetSelectedZone_SHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetSelectedZone (short p0);

		/// <java-name>
		/// setViewingZones
		/// </java-name>
		[Register ("setViewingZones", "(Z)V", "GetSetViewingZones_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void SetViewingZones (bool p0);

		/// <java-name>
		/// startJourneyDistance
		/// </java-name>
		[Register ("startJourneyDistance", "()V", "GetStartJourneyDistanceHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void StartJourneyDistance ();

		/// <java-name>
		/// startJourneyWaiting
		/// </java-name>
		[Register ("startJourneyWaiting", "()V", "GetStartJourneyWaitingHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void StartJourneyWaiting ();

		/// <java-name>
		/// updateConnectionList
		/// </java-name>
		[Register ("updateConnectionList", "()V", "GetUpdateConnectionListHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void UpdateConnectionList ();

		/// <java-name>
		/// updateCurrentJobStage
		/// </java-name>
		[Register ("updateCurrentJobStage", "([B)Z", "GetUpdateCurrentJobStage_arrayBHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		bool UpdateCurrentJobStage (byte[]? p0);

		/// <java-name>
		/// updateDeviceSecurity
		/// </java-name>
		[Register ("updateDeviceSecurity", "(Lcom/zaltelio/driverservice/DeviceSecurityHolder;)V", "GetUpdateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_Handler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void UpdateDeviceSecurity (global::Com.Zaltelio.Driverservice.DeviceSecurityHolder? p0);

		/// <java-name>
		/// updateMeterSurge
		/// </java-name>
		[Register ("updateMeterSurge", "(Z)V", "GetUpdateMeterSurge_ZHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void UpdateMeterSurge (bool p0);

		/// <java-name>
		/// updateUiSettingsFromParameters
		/// </java-name>
		[Register ("updateUiSettingsFromParameters", "()V", "GetUpdateUiSettingsFromParametersHandler:Com.Zaltelio.Driverservice.IKmpServiceInvoker, AndroidJavaBinding")]
		void UpdateUiSettingsFromParameters ();

	}
}
