using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;
using Android.Content;

namespace Com.Zaltelio.Driverservice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']"
	[global::Android.Runtime.Register("com/zaltelio/driverservice/ZaltelioStatus", DoNotGenerateAcw=true)]
	public class ZaltelioStatus : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='AwaitingSignature']"
		[Register ("AwaitingSignature")]
		public bool AwaitingSignature {
			get {
				// Every read is a new JNI lookup on the Java object, with ".Z" as the JNI
				// signature for boolean. If that signature does not match the Java field's
				// declared type, the field lookup fails at run time instead of converting the
				// value.
				return _members.InstanceFields.GetBooleanValue ("AwaitingSignature.Z", this);
			}
			set {
				// The write lands in the Java field at once, so any Java code holding the same
				// object sees the new value.
				_members.InstanceFields.SetValue ("AwaitingSignature.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='CompletedJobStages']"
		[Register ("CompletedJobStages")]
		public global::Java.Util.BitSet CompletedJobStages {
			// GetObjectValue yields a fresh local reference, and TransferLocalRef lets the wrapper
			// take it over and release it instead of leaving it in the JNI local reference table.
			// A null Java field comes back as null.
			get { return (Java.Lang.Object.GetObject<global::Java.Util.BitSet>(_members.InstanceFields.GetObjectValue("CompletedJobStages.Ljava/util/BitSet;", this).Handle, JniHandleOwnership.TransferLocalRef)); }
			set {
				// ToLocalJniHandle gives a local reference to the Java object behind value, or
				// zero for null, and the finally block deletes it whether or not SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try {
					_members.InstanceFields.SetValue("CompletedJobStages.Ljava/util/BitSet;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference does not free the BitSet, because the field now
					// refers to it.
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='DestinationModeTimeRemaining']"
		[Register ("DestinationModeTimeRemaining")]
		public int DestinationModeTimeRemaining {
			get {
				// ".I" is the JNI code for a 32-bit signed int, which matches C# int exactly, so
				// no range conversion takes place in either direction.
				return _members.InstanceFields.GetInt32Value ("DestinationModeTimeRemaining.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("DestinationModeTimeRemaining.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='DriverCallsign']"
		[Register ("DriverCallsign")]
		public string? DriverCallsign {
			// JNIEnv.GetString turns the Java String into a managed string and releases the local
			// reference. A null field yields null, which the string? type allows.
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("DriverCallsign.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// NewString builds a new Java String from value for each assignment. Its local
				// reference is deleted in the finally block once the field holds its own
				// reference, so the string itself stays alive.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DriverCallsign.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='eligibleForFOB']"
		[Register ("eligibleForFOB")]
		public bool EligibleForFOB {
			get {
				return _members.InstanceFields.GetBooleanValue ("eligibleForFOB.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("eligibleForFOB.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='ExtraFlags']"
		[Register ("ExtraFlags")]
		public short ExtraFlags {
			get {
				// ".S" is Java's 16-bit signed short, mapped to C# short, so only values from
				// -32768 to 32767 can be stored.
				return _members.InstanceFields.GetInt16Value ("ExtraFlags.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("ExtraFlags.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='ExtraQueuePosition']"
		[Register ("ExtraQueuePosition")]
		public sbyte ExtraQueuePosition {
			get {
				// ".B" is Java's byte, which is signed, hence sbyte with a range of -128 to 127. A
				// C# int must be cast, for example (sbyte)5, before it is assigned.
				return _members.InstanceFields.GetSByteValue ("ExtraQueuePosition.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("ExtraQueuePosition.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='ExtraZone']"
		[Register ("ExtraZone")]
		public short ExtraZone {
			get {
				return _members.InstanceFields.GetInt16Value ("ExtraZone.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("ExtraZone.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='FareRequired']"
		[Register ("FareRequired")]
		public bool FareRequired {
			get {
				return _members.InstanceFields.GetBooleanValue ("FareRequired.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("FareRequired.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='HideDestination']"
		[Register ("HideDestination")]
		public bool HideDestination {
			get {
				return _members.InstanceFields.GetBooleanValue ("HideDestination.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("HideDestination.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='NeedDestination']"
		[Register ("NeedDestination")]
		public bool NeedDestination {
			get {
				return _members.InstanceFields.GetBooleanValue ("NeedDestination.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("NeedDestination.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='NoFareOther']"
		[Register ("NoFareOther")]
		public bool NoFareOther {
			get {
				return _members.InstanceFields.GetBooleanValue ("NoFareOther.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("NoFareOther.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='NoFareSelf']"
		[Register ("NoFareSelf")]
		public bool NoFareSelf {
			get {
				return _members.InstanceFields.GetBooleanValue ("NoFareSelf.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("NoFareSelf.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='PaymentRequired']"
		[Register ("PaymentRequired")]
		public int PaymentRequired {
			get {
				return _members.InstanceFields.GetInt32Value ("PaymentRequired.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("PaymentRequired.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='PenaltyReason']"
		[Register ("PenaltyReason")]
		public sbyte PenaltyReason {
			get {
				// Same signed byte mapping as ExtraQueuePosition: the getter returns whatever byte
				// the Java field holds, with no check against any set of allowed values.
				return _members.InstanceFields.GetSByteValue ("PenaltyReason.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("PenaltyReason.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='PenaltyTimeRemaining']"
		[Register ("PenaltyTimeRemaining")]
		public int PenaltyTimeRemaining {
			get {
				return _members.InstanceFields.GetInt32Value ("PenaltyTimeRemaining.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("PenaltyTimeRemaining.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='PrebookModeTimeSeconds']"
		[Register ("PrebookModeTimeSeconds")]
		public int PrebookModeTimeSeconds {
			get {
				return _members.InstanceFields.GetInt32Value ("PrebookModeTimeSeconds.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("PrebookModeTimeSeconds.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='QueuePosition']"
		[Register ("QueuePosition")]
		public sbyte QueuePosition {
			get {
				return _members.InstanceFields.GetSByteValue ("QueuePosition.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("QueuePosition.B", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='RankJob']"
		[Register ("RankJob")]
		public bool RankJob {
			get {
				return _members.InstanceFields.GetBooleanValue ("RankJob.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("RankJob.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='RemainingWorkingTimeSeconds']"
		[Register ("RemainingWorkingTimeSeconds")]
		public int RemainingWorkingTimeSeconds {
			get {
				return _members.InstanceFields.GetInt32Value ("RemainingWorkingTimeSeconds.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("RemainingWorkingTimeSeconds.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='RingbackDone']"
		[Register ("RingbackDone")]
		public bool RingbackDone {
			get {
				return _members.InstanceFields.GetBooleanValue ("RingbackDone.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("RingbackDone.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='SelectDestinationMandatory']"
		[Register ("SelectDestinationMandatory")]
		public bool SelectDestinationMandatory {
			get {
				return _members.InstanceFields.GetBooleanValue ("SelectDestinationMandatory.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("SelectDestinationMandatory.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='Status']"
		[Register ("Status")]
		public global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType Status {
			// Same reference pattern as CompletedJobStages, but wrapped as the nested StatusType.
			// The value is one of the Java enum's constants, or null if the field is unset.
			get { return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType> (_members.InstanceFields.GetObjectValue ("Status.Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Assigning one of the static constants, for example StatusType.Clear, passes the
				// handle of that Java constant, and assigning null clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Status.Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='VehicleCallsign']"
		[Register ("VehicleCallsign")]
		public string? VehicleCallsign {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("VehicleCallsign.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("VehicleCallsign.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='Zone']"
		[Register ("Zone")]
		public short Zone {
			get {
				return _members.InstanceFields.GetInt16Value ("Zone.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("Zone.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/field[@name='ZoneName']"
		[Register ("ZoneName")]
		public string? ZoneName {
			get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("ZoneName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("ZoneName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class that _members resolved from its class path. The new
		/// modifier hides the base class's static member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes the base Java.Lang.Object resolve fields and
		/// methods against this Java class instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base compares against when deciding how to dispatch calls on
		/// this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, so that an instance whose GetType differs can
		/// be recognised as a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer says whether the wrapper takes over the incoming
		/// reference or leaves it to the caller.
		/// </summary>
		protected ZaltelioStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus']/constructor[@name='ZaltelioStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor already bound a Java object, so
			// creating another one here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Zero-length argument block, matching the empty parameter list in the "()V"
				// constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing GetType lets creation account for a managed subclass rather than always
				// building a plain ZaltelioStatus.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// The handle must be bound before FinishCreateInstance, which operates on this and
				// needs its Java peer in place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Holds the JNI class path and the managed type, and every field access, constructor call
		/// and override in ZaltelioStatus goes through it. As a static readonly field it is
		/// initialised before any instance exists.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioStatus", typeof (ZaltelioStatus));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']"
		[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioStatus$StatusType", DoNotGenerateAcw=true)]
		public sealed class StatusType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']/field[@name='BUSY']"
			[Register ("BUSY")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType Busy {
				// Each read fetches the Java enum's BUSY static field again and returns a wrapper
				// for that constant.
				get { return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType> (_members.StaticFields.GetObjectValue ("BUSY.Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']/field[@name='BUSY_POB']"
			[Register ("BUSY_POB")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType BusyPob {
				get { return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType> (_members.StaticFields.GetObjectValue ("BUSY_POB.Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']/field[@name='CLEAR']"
			[Register ("CLEAR")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType Clear {
				get { return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType> (_members.StaticFields.GetObjectValue ("CLEAR.Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']/field[@name='NOT_WORKING']"
			[Register ("NOT_WORKING")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType NotWorking {
				get { return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType> (_members.StaticFields.GetObjectValue ("NOT_WORKING.Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code cannot create enum values directly. Instances come only
			/// from the static properties, ValueOf and Values.
			/// </summary>
			internal StatusType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate from the outer class's table because the nested enum has its own Java class
			/// path, marked by $StatusType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioStatus$StatusType", typeof (StatusType));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;", "")]
			public static unsafe new global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType ValueOf (string p0)
			{
				// The Java String argument is a local reference that the finally block deletes
				// once the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The Java enum's valueOf matches the exact constant name, for example
					// "CLEAR". An unknown name makes Java throw IllegalArgumentException, which
					// surfaces as a managed exception before any wrapping happens.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioStatus.StatusType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;", "")]
			public static unsafe new global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType[] Values ()
			{
				const string __id = "values.()[Lcom/zaltelio/driverservice/ZaltelioStatus$StatusType;";
				try {
				    // values() returns a Java array of the constants in declaration order.
				    // GetArray converts it into a managed StatusType[] and releases the local
				    // reference.
				    return (global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioStatus.StatusType));
				} finally {
				}
			}

		}
	}
}
