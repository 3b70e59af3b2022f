/*
 * Gives managed code access, through JNI, to four Java enums nested in the
 * IZaltelioServiceObserver interface and to that interface's int message-flag constants. Each enum
 * wrapper holds one static _members object built from the Java class name, and class_ref,
 * JniPeerMembers, ThresholdClass, ThresholdType and the static method calls all reach the Java
 * class through it. A constant getter resolves and caches a field ID, reads the static field and
 * wraps the returned reference. ValueOf and Values call the Java enum's own static methods by name
 * and signature and wrap what they return. No setup call is needed, because the first member
 * touched starts the class and field lookups. The abstract ZaltelioServiceObserver carries the
 * flag constants, and ZaltelioServiceObserverConsts is a subclass that the compiler refuses to let
 * code reference.
 */
using System;
using System.Runtime.Versioning;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioServiceObserverCommsResult : global::Java.Lang.Enum {


		/// <summary>
		/// Binds the Java enum nested in IZaltelioServiceObserver. Each constant is read from the
		/// Java class when it is accessed, not stored here. Each *_jfieldId field caches a JNI
		/// field ID, and IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr ACK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/field[@name='ACK']"
		[Register ("ACK")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult Ack {
			// Each read makes two JNI steps: a field-ID lookup, done once, and a static field
			// read, done on every access.
			get {
				// The lookup goes through class_ref, so the first access to any constant also
				// resolves the Java class via _members. Two threads may pass this check together.
				// Each then stores a valid ID for the same field, so the later write does no harm.
				if (ACK_jfieldId == IntPtr.Zero)
					ACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACK", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;");
				// GetStaticObjectField yields a new local reference on every call.
				// TransferLocalRef hands that reference to the wrapper, so the getter has nothing
				// left to release. For example, reading Ack twice looks up the ID once but reads
				// the field twice.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (JNIEnv.GetStaticObjectField (class_ref, ACK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This cache is separate from ACK_jfieldId because a field ID names one field, CANCEL
		/// here. Sharing a slot between constants would return the wrong constant.
		/// </summary>
		static IntPtr CANCEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult Cancel {
			get {
				// GetStaticFieldID matches the name and the type descriptor together. The
				// descriptor on the next line must name this enum's own class with the '$' nested
				// form, or no field is found.
				if (CANCEL_jfieldId == IntPtr.Zero)
					CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCEL", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (JNIEnv.GetStaticObjectField (class_ref, CANCEL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field keeps the underscored name MDT_NOT_AUTHORISED, while the C# property is
		/// MdtNotAuthorised. Only the string literals and the Register name have to match Java, so
		/// the property can be renamed without affecting JNI.
		/// </summary>
		static IntPtr MDT_NOT_AUTHORISED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/field[@name='MDT_NOT_AUTHORISED']"
		[Register ("MDT_NOT_AUTHORISED")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult MdtNotAuthorised {
			get {
				// As in the getters above, the cached ID is reused after the first read. The
				// literal "MDT_NOT_AUTHORISED" must match the Java field name character for
				// character, including the British spelling.
				if (MDT_NOT_AUTHORISED_jfieldId == IntPtr.Zero)
					MDT_NOT_AUTHORISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MDT_NOT_AUTHORISED", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (JNIEnv.GetStaticObjectField (class_ref, MDT_NOT_AUTHORISED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NAK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/field[@name='NAK']"
		[Register ("NAK")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult Nak {
			get {
				// The same lazy lookup applies to NAK. Its ID is independent of the ACK one, so
				// reading Nak first still performs its own lookup.
				if (NAK_jfieldId == IntPtr.Zero)
					NAK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NAK", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (JNIEnv.GetStaticObjectField (class_ref, NAK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REGISTRATION_UNAVAILABLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/field[@name='REGISTRATION_UNAVAILABLE']"
		[Register ("REGISTRATION_UNAVAILABLE")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult RegistrationUnavailable {
			get {
				// The field name literal here carries the underscore exactly as Java declares it.
				// Changing it to the PascalCase property name would make the lookup fail.
				if (REGISTRATION_UNAVAILABLE_jfieldId == IntPtr.Zero)
					REGISTRATION_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REGISTRATION_UNAVAILABLE", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (JNIEnv.GetStaticObjectField (class_ref, REGISTRATION_UNAVAILABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WRONG_SYSTEM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/field[@name='WRONG_SYSTEM']"
		[Register ("WRONG_SYSTEM")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult WrongSystem {
			get {
				// This is the last CommsResult constant. Any new Java constant needs its own cache
				// field, Register attribute and getter shaped like this one, because nothing here
				// enumerates fields automatically.
				if (WRONG_SYSTEM_jfieldId == IntPtr.Zero)
					WRONG_SYSTEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRONG_SYSTEM", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (JNIEnv.GetStaticObjectField (class_ref, WRONG_SYSTEM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The 'new' modifier hides the class_ref inherited from Java.Lang.Enum. Without it, the
		/// getters would resolve against java.lang.Enum instead of this nested enum class. The
		/// handle is read through _members each time and is not stored.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This returns the same static _members used by the getters and methods, so runtime code
		/// that reaches the type through an instance sees the same JNI class as the static members
		/// do.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType below both come from _members. The Java class handle
		/// and the managed type reported for instances therefore describe the same binding as the
		/// JNI name passed to _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof argument given when _members was built, which is this
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the (IntPtr, JniHandleOwnership) constructor that the wrapping calls in the
		/// getters, ValueOf and Values rely on to build instances. Because it is internal and there
		/// is no other constructor, managed code cannot make new constants and can only wrap ones
		/// Java already holds.
		/// </summary>
		internal ZaltelioServiceObserverCommsResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name must equal the one in the Register attribute. The '$' marks CommsResult as
		/// a type nested in IZaltelioServiceObserver. A mismatch makes class lookup fail when the
		/// type is first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult", typeof (ZaltelioServiceObserverCommsResult));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult ValueOf (string p0)
		{
			// The id is the Java method name, a dot, then the JNI signature. The signature has one
			// String parameter and returns this enum type. It must agree with the Register
			// attribute above.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;";
			// NewString copies the managed text into a new Java string held by a local reference.
			// That reference belongs to this method, which is why the rest runs inside
			// try/finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// This is a one-slot argument buffer on the stack, and it needs the unsafe
				// modifier on the method. Its size must equal the parameter count in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id is resolved as a static method of this class through _members, then
				// called. The result comes back as a JniObjectReference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// ValueOf("ACK") yields the ACK constant. ValueOf("ack") matches nothing, because
				// Java's valueOf compares names exactly, and the exception Java raises propagates
				// instead of reaching this return.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether the call returned or threw, so the argument string is always
				// released. The result reference is not deleted here because ownership passed to
				// the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.CommsResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult[] Values ()
		{
			// The empty parentheses mean values takes no arguments. The '[' marks an array of this
			// enum as the return type.
			const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult;";
			// A null argument pointer is passed because there are no parameters. GetArray copies
			// the Java array into a managed array, wrapping each element. Java builds the array in
			// its declaration order, which need not match the alphabetical order of the properties
			// here. Java also creates a fresh array per call, so changing the result cannot change
			// the enum.
			return (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult));
		}
	}

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioServiceObserverGprsConnectionState : global::Java.Lang.Enum {


		/// <summary>
		/// GprsConnectionState repeats the CommsResult scheme with its own caches. Field IDs belong
		/// to one class, so an ID from the other enums could not be reused here.
		/// </summary>
		static IntPtr CONNECTED_ON_GPRS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='CONNECTED_ON_GPRS']"
		[Register ("CONNECTED_ON_GPRS")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState ConnectedOnGprs {
			get {
				// The first read also resolves this enum's class through its own _members,
				// separately from the other three enums.
				if (CONNECTED_ON_GPRS_jfieldId == IntPtr.Zero)
					CONNECTED_ON_GPRS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTED_ON_GPRS", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, CONNECTED_ON_GPRS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONNECTED_TO_BASE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='CONNECTED_TO_BASE']"
		[Register ("CONNECTED_TO_BASE")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState ConnectedToBase {
			get {
				// The descriptor names GprsConnectionState, not CommsResult. Copying a getter
				// between enums without changing both the field name and the descriptor makes the
				// lookup fail.
				if (CONNECTED_TO_BASE_jfieldId == IntPtr.Zero)
					CONNECTED_TO_BASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTED_TO_BASE", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, CONNECTED_TO_BASE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONNECTING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='CONNECTING']"
		[Register ("CONNECTING")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState Connecting {
			get {
				if (CONNECTING_jfieldId == IntPtr.Zero)
					CONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTING", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, CONNECTING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONNECTION_FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='CONNECTION_FAILED']"
		[Register ("CONNECTION_FAILED")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState ConnectionFailed {
			get {
				// CONNECTION_FAILED and CONNECTING are separate fields with separate caches, so
				// the similar names never share an ID.
				if (CONNECTION_FAILED_jfieldId == IntPtr.Zero)
					CONNECTION_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTION_FAILED", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, CONNECTION_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INITIALISING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='INITIALISING']"
		[Register ("INITIALISING")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState Initialising {
			get {
				if (INITIALISING_jfieldId == IntPtr.Zero)
					INITIALISING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIALISING", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, INITIALISING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NO_SIM_DETECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='NO_SIM_DETECTED']"
		[Register ("NO_SIM_DETECTED")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState NoSimDetected {
			get {
				// The field name includes the underscores of NO_SIM_DETECTED. The property
				// spelling NoSimDetected plays no part in the lookup.
				if (NO_SIM_DETECTED_jfieldId == IntPtr.Zero)
					NO_SIM_DETECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_SIM_DETECTED", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, NO_SIM_DETECTED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr OFF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/field[@name='OFF']"
		[Register ("OFF")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState Off {
			get {
				// OFF follows the same path. No getter caches the constant itself, so every read
				// returns a wrapper for whatever the Java static field currently holds.
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This hides the inherited class_ref in the same way as the CommsResult version, but it
		/// resolves the GprsConnectionState class.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is used for wrapping, as with CommsResult. The transfer value decides
		/// whether the new wrapper owns the reference it receives.
		/// </summary>
		internal ZaltelioServiceObserverGprsConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The '$GprsConnectionState' name must equal the Register attribute on this class. Every
		/// getter and method in this class depends on this one object for its class lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState", typeof (ZaltelioServiceObserverGprsConnectionState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState ValueOf (string p0)
		{
			// This has the same id layout as CommsResult.ValueOf, with this enum's class in the
			// return type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;";
			// This creates a local reference that the finally block below deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// An unknown or differently cased name never reaches this line, because the
				// Java-side exception leaves through the finally block.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This releases only the argument string, since the returned reference now belongs
				// to the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.GprsConnectionState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState[] Values ()
		{
			// This is the no-argument signature that returns an array of GprsConnectionState.
			const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState;";
			// Each call goes to Java and returns a new managed array. Callers that need the list
			// often can keep one copy.
			return (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState));
		}
	}

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioServiceObserverPasswordChangeResult : global::Java.Lang.Enum {


		/// <summary>
		/// PasswordChangeResult uses the same lazy per-field caching, with separate slots from the
		/// two enums above.
		/// </summary>
		static IntPtr BAD_PASSWORD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/field[@name='BAD_PASSWORD']"
		[Register ("BAD_PASSWORD")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult BadPassword {
			get {
				// Both halves of the lookup, the name and the descriptor with
				// '$PasswordChangeResult;', must match the Java field exactly.
				if (BAD_PASSWORD_jfieldId == IntPtr.Zero)
					BAD_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_PASSWORD", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (JNIEnv.GetStaticObjectField (class_ref, BAD_PASSWORD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/field[@name='FAILED']"
		[Register ("FAILED")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult Failed {
			get {
				if (FAILED_jfieldId == IntPtr.Zero)
					FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_CREDENTIALS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/field[@name='INVALID_CREDENTIALS']"
		[Register ("INVALID_CREDENTIALS")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult InvalidCredentials {
			get {
				if (INVALID_CREDENTIALS_jfieldId == IntPtr.Zero)
					INVALID_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CREDENTIALS", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (JNIEnv.GetStaticObjectField (class_ref, INVALID_CREDENTIALS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PASSWORD_IN_USE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/field[@name='PASSWORD_IN_USE']"
		[Register ("PASSWORD_IN_USE")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult PasswordInUse {
			get {
				if (PASSWORD_IN_USE_jfieldId == IntPtr.Zero)
					PASSWORD_IN_USE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PASSWORD_IN_USE", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (JNIEnv.GetStaticObjectField (class_ref, PASSWORD_IN_USE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult Success {
			get {
				// SUCCESS is looked up like the other constants and has no special handling. Code
				// that tests for success has to compare against the object this getter returns.
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WRONG_TERMINAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/field[@name='WRONG_TERMINAL']"
		[Register ("WRONG_TERMINAL")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult WrongTerminal {
			get {
				// WRONG_TERMINAL is the last constant of this enum. Adding a Java constant needs a
				// matching cache field and getter here.
				if (WRONG_TERMINAL_jfieldId == IntPtr.Zero)
					WRONG_TERMINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRONG_TERMINAL", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (JNIEnv.GetStaticObjectField (class_ref, WRONG_TERMINAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This resolves the PasswordChangeResult class through this class's own _members, not the
		/// one of any other enum.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the wrapping constructor for this enum. Because it is internal, callers obtain
		/// instances only from the getters, ValueOf or Values.
		/// </summary>
		internal ZaltelioServiceObserverPasswordChangeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This JNI name must equal the Register attribute on this class, with '$' separating the
		/// interface from the nested enum.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult", typeof (ZaltelioServiceObserverPasswordChangeResult));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;";
			// The argument string is a local reference owned here and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Exact name matching applies, so ValueOf("SUCCESS") works and ValueOf("Success")
				// reaches Java's valueOf with no matching constant.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.PasswordChangeResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult[] Values ()
		{
			// This id has no parameters and returns a PasswordChangeResult array.
			const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult;";
			// This has the same copy and wrap behaviour as the other Values methods. The element
			// order comes from Java's declaration order.
			return (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult));
		}
	}

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate", DoNotGenerateAcw=true)]
	public sealed partial class ZaltelioServiceObserverZoneUpdate : global::Java.Lang.Enum {


		/// <summary>
		/// ZoneUpdate's Java constants use mixed case such as Advanced1 and Cars, unlike the
		/// upper-case names in the other enums. The JNI literals below keep that case, so "CARS"
		/// would not be found.
		/// </summary>
		static IntPtr Advanced1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']/field[@name='Advanced1']"
		[Register ("Advanced1")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate Advanced1 {
			get {
				// Here the field name equals the property name. The descriptor still has to name
				// the ZoneUpdate class.
				if (Advanced1_jfieldId == IntPtr.Zero)
					Advanced1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Advanced1", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate> (JNIEnv.GetStaticObjectField (class_ref, Advanced1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Advanced2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']/field[@name='Advanced2']"
		[Register ("Advanced2")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate Advanced2 {
			get {
				// Advanced1 and Advanced2 are distinct fields with distinct caches. Mixing up
				// their literals would return the wrong constant without any error.
				if (Advanced2_jfieldId == IntPtr.Zero)
					Advanced2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Advanced2", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate> (JNIEnv.GetStaticObjectField (class_ref, Advanced2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Cars_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']/field[@name='Cars']"
		[Register ("Cars")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate Cars {
			get {
				// The literal "Cars" must keep its capital C and lower-case rest, because JNI
				// field names are case-sensitive.
				if (Cars_jfieldId == IntPtr.Zero)
					Cars_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Cars", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate> (JNIEnv.GetStaticObjectField (class_ref, Cars_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Jobs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']/field[@name='Jobs']"
		[Register ("Jobs")]
		public static global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate Jobs {
			get {
				// Jobs is the last ZoneUpdate constant and follows the same lookup-then-read path.
				if (Jobs_jfieldId == IntPtr.Zero)
					Jobs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Jobs", "Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;");
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate> (JNIEnv.GetStaticObjectField (class_ref, Jobs_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This hides the inherited class_ref and resolves the ZoneUpdate class through this
		/// class's own _members.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the wrapping constructor used by the getters, ValueOf and Values of this enum.
		/// </summary>
		internal ZaltelioServiceObserverZoneUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This must match the Register attribute on this class. A mismatch makes every member of
		/// ZoneUpdate fail when first used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate", typeof (ZaltelioServiceObserverZoneUpdate));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate ValueOf (string p0)
		{
			// This has the same id pattern, returning a ZoneUpdate.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;";
			// This creates the Java string argument, which finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Because the names are mixed case, ValueOf("Cars") succeeds while ValueOf("CARS")
				// finds no Java constant.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument string is released on both the success path and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/enum[@name='IZaltelioServiceObserver.ZoneUpdate']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;", "")]
		public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate[] Values ()
		{
			// This is the no-argument signature returning a ZoneUpdate array.
			const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate;";
			// The result is a managed copy wrapping each Java constant. It is in Java's
			// declaration order, which may differ from the order of the properties above.
			return (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']"
	[Register ("com/zaltelio/driverservice/IZaltelioServiceObserver", DoNotGenerateAcw=true)]
	public abstract partial class ZaltelioServiceObserver : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_CANCEL_JOB']"
		[Register ("MESSAGE_FLAG_CANCEL_JOB")]
		public const int MessageFlagCancelJob = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_EMERGENCY']"
		[Register ("MESSAGE_FLAG_EMERGENCY")]
		public const int MessageFlagEmergency = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_GLOBAL']"
		[Register ("MESSAGE_FLAG_GLOBAL")]
		public const int MessageFlagGlobal = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_NORMAL']"
		[Register ("MESSAGE_FLAG_NORMAL")]
		public const int MessageFlagNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_NO_INDICATOR']"
		[Register ("MESSAGE_FLAG_NO_INDICATOR")]
		public const int MessageFlagNoIndicator = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_NO_TIMER']"
		[Register ("MESSAGE_FLAG_NO_TIMER")]
		public const int MessageFlagNoTimer = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_PASSENGER']"
		[Register ("MESSAGE_FLAG_PASSENGER")]
		public const int MessageFlagPassenger = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_SENT']"
		[Register ("MESSAGE_FLAG_SENT")]
		public const int MessageFlagSent = (int) 1073741824;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_STATUS']"
		[Register ("MESSAGE_FLAG_STATUS")]
		public const int MessageFlagStatus = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']/field[@name='MESSAGE_FLAG_URGENT']"
		[Register ("MESSAGE_FLAG_URGENT")]
		public const int MessageFlagUrgent = (int) 2;

		/// <summary>
		/// The only constructor is internal, so assemblies outside this one cannot subclass this
		/// abstract class. ZaltelioServiceObserverConsts can derive from it because it sits in the
		/// same assembly.
		/// </summary>
		internal ZaltelioServiceObserver () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/interface[@name='IZaltelioServiceObserver']"
	[global::System.Obsolete ("Use the 'ZaltelioServiceObserver' type. This type will be removed in a future release.", true)]
	[Register ("com/zaltelio/driverservice/IZaltelioServiceObserver", DoNotGenerateAcw=true)]
	public abstract partial class ZaltelioServiceObserverConsts : global::Com.Zaltelio.Driverservice.ZaltelioServiceObserver {
		/// <summary>
		/// The Obsolete attribute has error set to true, so any reference to this type fails to
		/// compile. The private constructor also blocks instantiation and subclassing outside this
		/// type. The constants it exposes are the ones inherited from ZaltelioServiceObserver.
		/// </summary>
		private ZaltelioServiceObserverConsts () {}
	}

}
