/*
 * Exposes the Java enum com.zaltelio.driverservice.ZaltelioInitState to C#: eight static
 * properties each return one Java constant, and ValueOf and Values call the enum's static valueOf
 * and values methods. All JNI access runs through the single _members table, and class_ref gives
 * the field lookups its Java class handle. A property read resolves its field ID on first use,
 * then asks Java for the static field and wraps the returned reference as a managed
 * ZaltelioInitState. Instances come only from Java, through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The service's start-up state, reported to the driver app through OnInitProgress and returned
	/// by setObserver.
	/// </summary>
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioInitState", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioInitState : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant is read from the Java class when it is accessed; its JNI field ID is
		/// cached after the first lookup, and IntPtr.Zero means not looked up yet.
		/// </summary>
		static IntPtr INITIALISING_COMMS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='INITIALISING_COMMS']"
		[Register ("INITIALISING_COMMS")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState InitialisingComms {
			get {
				// The check and the store are not locked, so threads that read a constant for the
				// first time at the same moment may each do the lookup and each store the result.
				if (INITIALISING_COMMS_jfieldId == IntPtr.Zero)
					INITIALISING_COMMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALISING_COMMS", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				// GetStaticObjectField returns a new local reference to the constant, and
				// TransferLocalRef passes ownership of it to GetObject, which releases it. Nothing
				// in this getter deletes it, and adding a DeleteLocalRef here would release it a
				// second time.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, INITIALISING_COMMS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This ID belongs only to the LOADING field. Each constant needs its own cache variable,
		/// because a JNI field ID selects exactly one field.
		/// </summary>
		static IntPtr LOADING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='LOADING']"
		[Register ("LOADING")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState Loading {
			get {
				// The descriptor on the next line is the JNI type of the field and must match the
				// Java declaration exactly, or GetStaticFieldID fails and the read throws.
				if (LOADING_jfieldId == IntPtr.Zero)
					LOADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, LOADING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cache for NEED_ACTIVATION is filled on the first read of NeedActivation and then
		/// reused by every later read.
		/// </summary>
		static IntPtr NEED_ACTIVATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='NEED_ACTIVATION']"
		[Register ("NEED_ACTIVATION")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState NeedActivation {
			get {
				if (NEED_ACTIVATION_jfieldId == IntPtr.Zero)
					NEED_ACTIVATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEED_ACTIVATION", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, NEED_ACTIVATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cache for NOT_PROGRAMMED follows the same lazy pattern as the others.
		/// </summary>
		static IntPtr NOT_PROGRAMMED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='NOT_PROGRAMMED']"
		[Register ("NOT_PROGRAMMED")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState NotProgrammed {
			get {
				if (NOT_PROGRAMMED_jfieldId == IntPtr.Zero)
					NOT_PROGRAMMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_PROGRAMMED", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, NOT_PROGRAMMED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cache for PROGRAM_VALID is filled by the ProgramValid getter.
		/// </summary>
		static IntPtr PROGRAM_VALID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='PROGRAM_VALID']"
		[Register ("PROGRAM_VALID")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState ProgramValid {
			get {
				if (PROGRAM_VALID_jfieldId == IntPtr.Zero)
					PROGRAM_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROGRAM_VALID", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, PROGRAM_VALID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cache for READY is filled by the Ready getter.
		/// </summary>
		static IntPtr READY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='READY']"
		[Register ("READY")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState Ready {
			get {
				if (READY_jfieldId == IntPtr.Zero)
					READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READY", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, READY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cache for RESTART_REQUIRED is filled by the RestartRequired getter.
		/// </summary>
		static IntPtr RESTART_REQUIRED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='RESTART_REQUIRED']"
		[Register ("RESTART_REQUIRED")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState RestartRequired {
			get {
				if (RESTART_REQUIRED_jfieldId == IntPtr.Zero)
					RESTART_REQUIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTART_REQUIRED", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, RESTART_REQUIRED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The cache for STARTING is the last of the eight per-constant field ID caches.
		/// </summary>
		static IntPtr STARTING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/field[@name='STARTING']"
		[Register ("STARTING")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioInitState Starting {
			get {
				if (STARTING_jfieldId == IntPtr.Zero)
					STARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTING", "Lcom/zaltelio/driverservice/ZaltelioInitState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.GetStaticObjectField (class_ref, STARTING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the handle of this enum's own Java class, taken from _members, which was built
		/// from the JNI name "com/zaltelio/driverservice/ZaltelioInitState". The static-field
		/// lookups above depend on this being the enum's class and not a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same _members table so that calls made through the base Java.Lang.Object
		/// resolve against this enum's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both Threshold members come from _members, so the Java class and the managed type
			// they report to the runtime always refer to the same binding.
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
		internal ZaltelioInitState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static field initializers run before any static member of the type is used, so _members
		/// already exists when a constant getter first reaches class_ref.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioInitState", typeof (ZaltelioInitState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioInitState;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioInitState ValueOf (string p0)
		{
			// The id joins the Java method name and its JNI signature with a dot, and that
			// combined string identifies the method to StaticMethods.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioInitState;";
			// Creates a Java string local reference from p0. The finally block deletes it whether
			// or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument lives on the stack, so the pointer is valid only inside this
				// method. This is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java constant name is wanted here, e.g. "INITIALISING_COMMS", not the C# property name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// When no constant has the given name, Java's valueOf throws
				// IllegalArgumentException, which surfaces as an exception from the Invoke call,
				// so this line is not reached.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is needed only for the duration of the call, so it is
				// deleted here after valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='ZaltelioInitState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/ZaltelioInitState;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioInitState[] Values ()
		{
			const string __id = "values.()[Lcom/zaltelio/driverservice/ZaltelioInitState;";
			// Java's values() returns its constants in declaration order. GetArray turns the
			// returned array reference into a ZaltelioInitState[] and takes ownership of that
			// reference through TransferLocalRef.
			return (global::Com.Zaltelio.Driverservice.ZaltelioInitState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioInitState));
		}
	}
}
