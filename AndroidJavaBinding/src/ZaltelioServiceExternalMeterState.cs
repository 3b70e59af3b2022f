using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The external meter's state as the service last heard it, nested in IZaltelioService;
	/// OFF_PENDING means the meter has been switched off but the fare is still to come.
	/// </summary>
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.ExternalMeterState']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioService$ExternalMeterState", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioServiceExternalMeterState : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant is read from the Java class when it is accessed; its JNI field ID is
		/// cached after the first lookup, and IntPtr.Zero means not looked up yet.
		/// </summary>
		static IntPtr OFF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.ExternalMeterState']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState Off {
			get {
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState> (JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OFF_PENDING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.ExternalMeterState']/field[@name='OFF_PENDING']"
		[Register ("OFF_PENDING")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState OffPending {
			get {
				if (OFF_PENDING_jfieldId == IntPtr.Zero)
					OFF_PENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF_PENDING", "Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState> (JNIEnv.GetStaticObjectField (class_ref, OFF_PENDING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ON_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.ExternalMeterState']/field[@name='ON']"
		[Register ("ON")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState On {
			get {
				if (ON_jfieldId == IntPtr.Zero)
					ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState> (JNIEnv.GetStaticObjectField (class_ref, ON_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime wraps existing constants through this constructor, so managed code
		/// cannot create new ones.
		/// </summary>
		internal ZaltelioServiceExternalMeterState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioService$ExternalMeterState", typeof (ZaltelioServiceExternalMeterState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.ExternalMeterState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java constant name is wanted here, e.g. "OFF", not the C# property name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.ExternalMeterState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState[] Values ()
		{
			const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;";
			return (global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState));
		}
	}
}
