using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The driver's answer to a job offer, nested in IZaltelioService. The service tells a manual
	/// reject from one the app makes by itself (the offer timing out), so there are two reject
	/// constants.
	/// </summary>
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.AcceptOrReject']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioService$AcceptOrReject", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioServiceAcceptOrReject : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant is read from the Java class when it is accessed; its JNI field ID is
		/// cached after the first lookup, and IntPtr.Zero means not looked up yet.
		/// </summary>
		static IntPtr ACCEPT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.AcceptOrReject']/field[@name='ACCEPT']"
		[Register ("ACCEPT")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject Accept {
			get {
				if (ACCEPT_jfieldId == IntPtr.Zero)
					ACCEPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACCEPT", "Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject> (JNIEnv.GetStaticObjectField (class_ref, ACCEPT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AUTO_REJECT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.AcceptOrReject']/field[@name='AUTO_REJECT']"
		[Register ("AUTO_REJECT")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject AutoReject {
			get {
				if (AUTO_REJECT_jfieldId == IntPtr.Zero)
					AUTO_REJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO_REJECT", "Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject> (JNIEnv.GetStaticObjectField (class_ref, AUTO_REJECT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MANUAL_REJECT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.AcceptOrReject']/field[@name='MANUAL_REJECT']"
		[Register ("MANUAL_REJECT")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject ManualReject {
			get {
				if (MANUAL_REJECT_jfieldId == IntPtr.Zero)
					MANUAL_REJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MANUAL_REJECT", "Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject> (JNIEnv.GetStaticObjectField (class_ref, MANUAL_REJECT_jfieldId), JniHandleOwnership.TransferLocalRef);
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
		internal ZaltelioServiceAcceptOrReject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioService$AcceptOrReject", typeof (ZaltelioServiceAcceptOrReject));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.AcceptOrReject']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java constant name is wanted here, e.g. "ACCEPT", not the C# property name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioService.AcceptOrReject']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject[] Values ()
		{
			const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;";
			return (global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject));
		}
	}
}
