/*
 * Binds the Java enum ZaltelioMeterState$Mode as a class nested in the partial ZaltelioMeterState,
 * so C# code names it ZaltelioMeterState.Mode. Ten static properties each return one Java constant
 * by resolving its static field and reading it on every access. ValueOf and Values call the enum's
 * own static methods. All of this goes through Mode's _members table, whose Java class handle is
 * exposed as class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	public partial class ZaltelioMeterState {

		/// <summary>
		/// The meter's mode, nested in ZaltelioMeterState ('$' in the JNI name). The driver app
		/// also passes one to SetMeterState to hire, stop or free the meter.
		/// </summary>
		// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']"
		[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioMeterState$Mode", DoNotGenerateAcw=true)]
		public sealed partial class Mode : global::Java.Lang.Enum {


			/// <summary>
			/// Each constant is read from the Java class when it is accessed; its JNI field ID is
			/// cached after the first lookup, and IntPtr.Zero means not looked up yet.
			/// </summary>
			static IntPtr CHECK_PRINTER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='CHECK_PRINTER']"
			[Register ("CHECK_PRINTER")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode CheckPrinter {
				get {
					// The lookup is not locked, so the first reads on two threads at once may each
					// resolve the field ID and store it.
					if (CHECK_PRINTER_jfieldId == IntPtr.Zero)
						CHECK_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHECK_PRINTER", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					// The local reference to the constant is handed to GetObject through
					// TransferLocalRef, so GetObject releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, CHECK_PRINTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// DISABLED gets its own field ID cache, separate from every other constant's cache.
			/// </summary>
			static IntPtr DISABLED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='DISABLED']"
			[Register ("DISABLED")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode Disabled {
				get {
					// A missing field or a wrong descriptor makes GetStaticFieldID fail, and
					// reading Disabled then throws.
					if (DISABLED_jfieldId == IntPtr.Zero)
						DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISABLED", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, DISABLED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FOR_HIRE is a different constant from HIRED, and each has its own cache variable.
			/// </summary>
			static IntPtr FOR_HIRE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='FOR_HIRE']"
			[Register ("FOR_HIRE")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode ForHire {
				get {
					if (FOR_HIRE_jfieldId == IntPtr.Zero)
						FOR_HIRE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FOR_HIRE", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, FOR_HIRE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The cache for HIRED is filled on the first read of Hired.
			/// </summary>
			static IntPtr HIRED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='HIRED']"
			[Register ("HIRED")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode Hired {
				get {
					if (HIRED_jfieldId == IntPtr.Zero)
						HIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIRED", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, HIRED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// INVALID_GPS is resolved lazily, like the other constants.
			/// </summary>
			static IntPtr INVALID_GPS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='INVALID_GPS']"
			[Register ("INVALID_GPS")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode InvalidGps {
				get {
					if (INVALID_GPS_jfieldId == IntPtr.Zero)
						INVALID_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_GPS", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, INVALID_GPS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The cache for NOT_AVAILABLE is filled on the first read of NotAvailable.
			/// </summary>
			static IntPtr NOT_AVAILABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='NOT_AVAILABLE']"
			[Register ("NOT_AVAILABLE")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode NotAvailable {
				get {
					if (NOT_AVAILABLE_jfieldId == IntPtr.Zero)
						NOT_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_AVAILABLE", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, NOT_AVAILABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The cache for NOT_CALIBRATED is filled on the first read of NotCalibrated.
			/// </summary>
			static IntPtr NOT_CALIBRATED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='NOT_CALIBRATED']"
			[Register ("NOT_CALIBRATED")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode NotCalibrated {
				get {
					if (NOT_CALIBRATED_jfieldId == IntPtr.Zero)
						NOT_CALIBRATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_CALIBRATED", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, NOT_CALIBRATED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The cache for NOT_INITIALISED is filled on the first read of NotInitialised.
			/// </summary>
			static IntPtr NOT_INITIALISED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='NOT_INITIALISED']"
			[Register ("NOT_INITIALISED")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode NotInitialised {
				get {
					if (NOT_INITIALISED_jfieldId == IntPtr.Zero)
						NOT_INITIALISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INITIALISED", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, NOT_INITIALISED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// STOPPED and STOPPED_NO_MINIMUM are separate Java fields. If they shared one ID
			/// variable, one of the two getters would return the wrong constant.
			/// </summary>
			static IntPtr STOPPED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='STOPPED']"
			[Register ("STOPPED")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode Stopped {
				get {
					if (STOPPED_jfieldId == IntPtr.Zero)
						STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The cache for STOPPED_NO_MINIMUM belongs to the last of the ten constants.
			/// </summary>
			static IntPtr STOPPED_NO_MINIMUM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/field[@name='STOPPED_NO_MINIMUM']"
			[Register ("STOPPED_NO_MINIMUM")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode StoppedNoMinimum {
				get {
					if (STOPPED_NO_MINIMUM_jfieldId == IntPtr.Zero)
						STOPPED_NO_MINIMUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED_NO_MINIMUM", "Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;");
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (JNIEnv.GetStaticObjectField (class_ref, STOPPED_NO_MINIMUM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside Mode, this class_ref hides the outer ZaltelioMeterState's class_ref. It
			/// resolves to the nested enum class, which the static-field reads above need.
			/// </summary>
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
				// The runtime is told that this binding stops at the nested Java class and the
				// Mode type.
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
			internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name keeps the '$' of the nested class. Every constant, valueOf and values
			/// lookup in Mode resolves against this name.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioMeterState$Mode", typeof (Mode));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;", "")]
			public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode ValueOf (string p0)
			{
				// The id pairs the method name with a signature whose return type is the nested
				// enum, again written with '$'.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;";
				// The Java string made from p0 is a local reference, and the finally block always
				// deletes it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Holds one argument on the stack, valid only during this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The Java constant name is wanted here, e.g. "CHECK_PRINTER", not the C# property name.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// A name that matches no constant makes Java's valueOf throw
					// IllegalArgumentException before this line runs.
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted only after the call, because Java reads the string during valueOf.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioMeterState.Mode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;", "")]
			public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode[] Values ()
			{
				// values() returns the constants in Java declaration order.
				const string __id = "values.()[Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;";
				// GetArray converts the returned Java array into a Mode[] and takes ownership of
				// its local reference.
				return (global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode));
			}
		}
	}
}
