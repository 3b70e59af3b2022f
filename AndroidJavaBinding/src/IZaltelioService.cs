using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// Managed view of the Java interface com/zaltelio/driverservice/IZaltelioService. The first
	/// Register argument must match the Java type name exactly, and the third names
	/// IZaltelioServiceInvoker as the class that wraps a Java object of this type when one reaches
	/// managed code. Renaming the interface's Java package, the invoker class or the
	/// AndroidJavaBinding assembly without updating every Register string breaks that lookup at run
	/// time, not at build time.
	/// </summary>
	[Register ("com/zaltelio/driverservice/IZaltelioService", "", "Com.Zaltelio.Driverservice.IZaltelioServiceInvoker")]
	public interface IZaltelioService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='availableTariffNames']" name="AvailableTariffNames"
		IList<string> AvailableTariffNames {[Register ("getAvailableTariffNames", "()Ljava/util/List;", "GetGetAvailableTariffNamesHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='config']" name="Config"
		ZaltelioConfig Config {[Register ("GetConfig", "()Lcom/zaltelio/driverservice/ZaltelioConfig;", "GetGetConfigHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='connectedBluetoothDevices']" name="ConnectedBluetoothDevices"
		IList<ZaltelioBluetoothDevice> ConnectedBluetoothDevices {[Register ("getConnectedBluetoothDevices", "()Ljava/util/List;", "GetGetConnectedBluetoothDevicesHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='externalMeterState']" name="ExternalMeterState"
		ZaltelioServiceExternalMeterState ExternalMeterState {[Register ("getExternalMeterState", "()Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;", "GetGetExternalMeterStateHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='internalMeterState']" name="InternalMeterState"
		ZaltelioMeterState InternalMeterState {[Register ("getInternalMeterState", "()Lcom/zaltelio/driverservice/ZaltelioMeterState;", "GetGetInternalMeterStateHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='meterActive']" name="IsMeterActive"
		bool IsMeterActive {[Register ("isMeterActive", "()Z", "GetIsMeterActiveHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='printerAvailable']" name="IsPrinterAvailable"
		bool IsPrinterAvailable {[Register ("isPrinterAvailable", "()Z", "GetIsPrinterAvailableHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='journeyDistance']" name="JourneyDistance"
		ZaltelioOdometerState JourneyDistance {[Register ("getJourneyDistance", "()Lcom/zaltelio/driverservice/ZaltelioOdometerState;", "GetGetJourneyDistanceHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='kmpService']" name="KmpService"
		IKmpService KmpService {[Register ("getKmpService", "()Lcom/zaltelio/driverservice/IKmpService;", "GetGetKmpServiceHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='paymentTotals']" name="PaymentTotals"
		ZaltelioPaymentTotals PaymentTotals {[Register ("getPaymentTotals", "()Lcom/zaltelio/driverservice/ZaltelioPaymentTotals;", "GetGetPaymentTotalsHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='receipt']" name="Receipt"
		IList<string> Receipt {[Register ("GetReceipt", "()Ljava/util/List;", "GetGetReceiptHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='totalManagedMemory']" name="TotalManagedMemory"
		long TotalManagedMemory {[Register ("getTotalManagedMemory", "()J", "GetGetTotalManagedMemoryHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/property[@name='userWarnings']" name="UserWarnings"
		int UserWarnings {[Register ("getUserWarnings", "()I", "GetGetUserWarningsHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")] get ;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='DisclaimerAccepted' and count(parameter)=0]"
		[Register ("DisclaimerAccepted", "()V", "GetDisclaimerAcceptedHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void DisclaimerAccepted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='GetHistoryJob' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetHistoryJob", "(I)Lcom/zaltelio/driverservice/ZaltelioJob;", "GetGetHistoryJob_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe ZaltelioJob GetHistoryJob (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='GetMeterTotals' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("GetMeterTotals", "(Z)Lcom/zaltelio/driverservice/ZaltelioMeterTotals;", "GetGetMeterTotals_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe ZaltelioMeterTotals GetMeterTotals (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='MeterStartWaiting' and count(parameter)=0]"
		[Register ("MeterStartWaiting", "()V", "GetMeterStartWaitingHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void MeterStartWaiting ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='RequestMeterTimetable' and count(parameter)=0]"
		[Register ("RequestMeterTimetable", "()Z", "GetRequestMeterTimetableHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool RequestMeterTimetable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='ResetShiftTotals' and count(parameter)=0]"
		[Register ("ResetShiftTotals", "()V", "GetResetShiftTotalsHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void ResetShiftTotals ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='SelectManualTariff' and count(parameter)=0]"
		[Register ("SelectManualTariff", "()V", "GetSelectManualTariffHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SelectManualTariff ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='SendLoginPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("SendLoginPin", "(Ljava/lang/String;)Z", "GetSendLoginPin_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SendLoginPin (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='SetMeterState' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioMeterState.Mode']]"
		[Register ("SetMeterState", "(Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;)Z", "GetSetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SetMeterState (ZaltelioMeterState.Mode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='abortPrinting' and count(parameter)=0]"
		[Register ("abortPrinting", "()V", "GetAbortPrintingHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void AbortPrinting ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='abortTransaction' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioPaymentTransaction']]"
		[Register ("abortTransaction", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;)V", "GetAbortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void AbortTransaction (ZaltelioPaymentTransaction p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='acceptOrRejectJob' and count(parameter)=2 and parameter[1][@type='byte'] and parameter[2][@type='com.zaltelio.driverservice.IZaltelioService.AcceptOrReject']]"
		[Register ("acceptOrRejectJob", "(BLcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;)Z", "GetAcceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool AcceptOrRejectJob (sbyte p0, ZaltelioServiceAcceptOrReject p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='beginTransaction' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioPaymentTransaction']]"
		[Register ("beginTransaction", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;)Z", "GetBeginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool BeginTransaction (ZaltelioPaymentTransaction p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='buildReceipt' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[Register ("buildReceipt", "(IIIIIZ)V", "GetBuildReceipt_IIIIIZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void BuildReceipt (int p0, int p1, int p2, int p3, int p4, bool p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='canBeginTransaction' and count(parameter)=0]"
		[Register ("canBeginTransaction", "()Z", "GetCanBeginTransactionHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool CanBeginTransaction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='changeOdometer' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.IZaltelioService.OdometerCommand']]"
		[Register ("changeOdometer", "(Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;)V", "GetChangeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void ChangeOdometer (ZaltelioServiceOdometerCommand p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='confirmPrint' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("confirmPrint", "(Z)V", "GetConfirmPrint_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void ConfirmPrint (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='connectBluetoothDevice' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioBluetoothDevice']]"
		[Register ("connectBluetoothDevice", "(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice;)Z", "GetConnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool ConnectBluetoothDevice (ZaltelioBluetoothDevice p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='createPaymentTransaction' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("createPaymentTransaction", "(ILjava/lang/String;Z)Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;", "GetCreatePaymentTransaction_ILjava_lang_String_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe ZaltelioPaymentTransaction CreatePaymentTransaction (int p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='disconnectBluetoothDevice' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioBluetoothDevice.Type']]"
		[Register ("disconnectBluetoothDevice", "(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;)Z", "GetDisconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool DisconnectBluetoothDevice (ZaltelioBluetoothDevice.Type p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='endTransaction' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioPaymentTransaction']]"
		[Register ("endTransaction", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;)Z", "GetEndTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool EndTransaction (ZaltelioPaymentTransaction p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='getZoneContainingPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getZoneContainingPoint", "(II)S", "GetGetZoneContainingPoint_IIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe short GetZoneContainingPoint (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='getZoneName' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("getZoneName", "(S)Ljava/lang/String;", "GetGetZoneName_SHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe string? GetZoneName (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='haveReceipt' and count(parameter)=0]"
		[Register ("haveReceipt", "()Z", "GetHaveReceiptHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool HaveReceipt ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='initialisePayment' and count(parameter)=0]"
		[Register ("initialisePayment", "()Z", "GetInitialisePaymentHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool InitialisePayment ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='onRouteCalculated' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register ("onRouteCalculated", "(IJI)V", "GetOnRouteCalculated_IJIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void OnRouteCalculated (int p0, long p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='printReceipt' and count(parameter)=0]"
		[Register ("printReceipt", "()V", "GetPrintReceiptHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void PrintReceipt ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='replaceChargingAreas' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.zaltelio.driverservice.ZaltelioChargingArea&gt;'] and parameter[2][@type='java.util.Date']]"
		[Register ("replaceChargingAreas", "(Ljava/util/List;Ljava/util/Date;)Z", "GetReplaceChargingAreas_Ljava_util_List_Ljava_util_Date_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool ReplaceChargingAreas (IList<ZaltelioChargingArea> p0, Java.Util.Date? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='replaceZones' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.zaltelio.driverservice.ZaltelioZone&gt;'] and parameter[2][@type='java.util.List&lt;com.zaltelio.driverservice.ZaltelioZonePolygon&gt;'] and parameter[3][@type='short']]"
		[Register ("replaceZones", "(Ljava/util/List;Ljava/util/List;S)Z", "GetReplaceZones_Ljava_util_List_Ljava_util_List_SHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool ReplaceZones (IList<ZaltelioZone> p0, IList<ZaltelioZonePolygon> p1, short p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='requestExternalMeterFare' and count(parameter)=0]"
		[Register ("requestExternalMeterFare", "()V", "GetRequestExternalMeterFareHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void RequestExternalMeterFare ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='restart' and count(parameter)=0]"
		[Register ("restart", "()V", "GetRestartHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void Restart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='selectAddress' and count(parameter)=2 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioDestination'] and parameter[2][@type='byte']]"
		[Register ("selectAddress", "(Lcom/zaltelio/driverservice/ZaltelioDestination;B)Z", "GetSelectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_BHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SelectAddress (ZaltelioDestination p0, sbyte p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='selectDestination' and count(parameter)=1 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioDestination']]"
		[Register ("selectDestination", "(Lcom/zaltelio/driverservice/ZaltelioDestination;)Z", "GetSelectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SelectDestination (ZaltelioDestination p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='selectTariffByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectTariffByName", "(Ljava/lang/String;)V", "GetSelectTariffByName_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SelectTariffByName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='sendExternalMeterFare' and count(parameter)=0]"
		[Register ("sendExternalMeterFare", "()V", "GetSendExternalMeterFareHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SendExternalMeterFare ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='sendFare' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[Register ("sendFare", "(IIIIIIZ)Z", "GetSendFare_IIIIIIZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SendFare (int p0, int p1, int p2, int p3, int p4, int p5, bool p6);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='sendLoyaltyCard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SendLoyaltyCard (string? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setCardReaderConnected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCardReaderConnected", "(Z)V", "GetSetCardReaderConnected_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetCardReaderConnected (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setDriverVehicleInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDriverVehicleInfo", "(Ljava/lang/String;)V", "GetSetDriverVehicleInfo_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetDriverVehicleInfo (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setMeterCompanionFare' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setMeterCompanionFare", "(IIIII)V", "GetSetMeterCompanionFare_IIIIIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetMeterCompanionFare (int p0, int p1, int p2, int p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setMeterCompanionState' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setMeterCompanionState", "(ZZ)V", "GetSetMeterCompanionState_ZZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetMeterCompanionState (bool p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setMeterExtras' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setMeterExtras", "(II)V", "GetSetMeterExtras_IIHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetMeterExtras (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setMeterGratuity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMeterGratuity", "(I)V", "GetSetMeterGratuity_IHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetMeterGratuity (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setObserver' and count(parameter)=2 and parameter[1][@type='com.zaltelio.driverservice.IZaltelioServiceObserver'] and parameter[2][@type='java.lang.String']]"
		[Register ("setObserver", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver;Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioInitState;", "GetSetObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe ZaltelioInitState SetObserver (IZaltelioServiceObserver? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setPowerSaving' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPowerSaving", "(Z)V", "GetSetPowerSaving_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetPowerSaving (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setReceiptTemplate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("setReceiptTemplate", "(Ljava/lang/String;[B)V", "GetSetReceiptTemplate_Ljava_lang_String_arrayBHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetReceiptTemplate (string? p0, byte[]? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setRejectNonCodeBookings' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRejectNonCodeBookings", "(Z)V", "GetSetRejectNonCodeBookings_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetRejectNonCodeBookings (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setShowLoggedOffMessages' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShowLoggedOffMessages", "(Z)V", "GetSetShowLoggedOffMessages_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetShowLoggedOffMessages (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setSignature' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.zaltelio.driverservice.ZaltelioSignatureVertex&gt;']]"
		[Register ("setSignature", "(Ljava/util/List;)Z", "GetSetSignature_Ljava_util_List_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe bool SetSignature (IList<ZaltelioSignatureVertex> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='setWebApiUnreachable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setWebApiUnreachable", "(Z)V", "GetSetWebApiUnreachable_ZHandler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe void SetWebApiUnreachable (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioService']/method[@name='signatureToBlob' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.zaltelio.driverservice.ZaltelioSignatureVertex&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("signatureToBlob", "(Ljava/util/List;Ljava/lang/String;)[B", "GetSignatureToBlob_Ljava_util_List_Ljava_lang_String_Handler:Com.Zaltelio.Driverservice.IZaltelioServiceInvoker, AndroidJavaBinding")]
		unsafe byte[] SignatureToBlob (IList<ZaltelioSignatureVertex> p0, string? p1);

	}

}
