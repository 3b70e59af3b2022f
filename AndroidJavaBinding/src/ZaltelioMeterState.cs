using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The internal taximeter's state as getInternalMeterState returns it. Only State is filled in
	/// until a tariff timetable has arrived; the money fields are in the locale's minor currency
	/// unit.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioMeterState", DoNotGenerateAcw=true)]
	public partial class ZaltelioMeterState : global::Java.Lang.Object {
		/// <summary>
		/// The journey distance in centimetres, so it is a Java long.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='Distance']"
		[Register ("Distance")]
		public long Distance {
			get {
				// J is the JNI code for long and matches the C# long type. Changing the type on
				// only one side breaks the field lookup.
				return _members.InstanceFields.GetInt64Value ("Distance.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Distance.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='Extras']"
		[Register ("Extras")]
		public int Extras {
			get {
				return _members.InstanceFields.GetInt32Value ("Extras.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Extras.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='Fare']"
		[Register ("Fare")]
		public int Fare {
			get {
				return _members.InstanceFields.GetInt32Value ("Fare.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Fare.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='FixedPrice']"
		[Register ("FixedPrice")]
		public bool FixedPrice {
			get {
				// FixedPrice, GpsLost and Waiting are Java booleans, read with the Z code.
				return _members.InstanceFields.GetBooleanValue ("FixedPrice.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("FixedPrice.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='GpsLost']"
		[Register ("GpsLost")]
		public bool GpsLost {
			get {
				return _members.InstanceFields.GetBooleanValue ("GpsLost.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("GpsLost.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='State']"
		[Register ("State")]
		public global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode State {
			get {
				// GetObjectValue returns a local reference to the Mode constant held in the field.
				// GetObject wraps it as a ZaltelioMeterState.Mode and releases it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (_members.InstanceFields.GetObjectValue ("State.Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a new local reference to the Java constant behind
				// value. The finally block deletes it once SetValue has stored the constant in the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor must name the nested type with '$', matching how Mode
					// registers itself.
					_members.InstanceFields.SetValue ("State.Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='SurgeAmount']"
		[Register ("SurgeAmount")]
		public int SurgeAmount {
			get {
				return _members.InstanceFields.GetInt32Value ("SurgeAmount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("SurgeAmount.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='SurgePercentage']"
		[Register ("SurgePercentage")]
		public int SurgePercentage {
			get {
				return _members.InstanceFields.GetInt32Value ("SurgePercentage.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("SurgePercentage.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='TariffName']"
		[Register ("TariffName")]
		public string TariffName {
			get {
				// The String field arrives as a local reference, which GetString converts to a C#
				// string and then releases.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("TariffName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary Java string is created and deleted in the finally block, because
				// after SetValue the field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("TariffName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='Waiting']"
		[Register ("Waiting")]
		public bool Waiting {
			get {
				return _members.InstanceFields.GetBooleanValue ("Waiting.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("Waiting.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/field[@name='WaitingTimeMinutes']"
		[Register ("WaitingTimeMinutes")]
		public int WaitingTimeMinutes {
			get {
				return _members.InstanceFields.GetInt32Value ("WaitingTimeMinutes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("WaitingTimeMinutes.I", this, value);
			}
		}

		/// <summary>
		/// Returns this class's Java handle. Code inside Mode sees Mode's own class_ref instead,
		/// because the nested declaration hides this one.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Every field key in this class, such as "Fare.I", is resolved against the Java class
		/// named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioMeterState", typeof (ZaltelioMeterState));

		/// <summary>
		/// The runtime uses this constructor to wrap a ZaltelioMeterState that Java already holds,
		/// such as one returned from the service.
		/// </summary>
		protected ZaltelioMeterState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterState']/constructor[@name='ZaltelioMeterState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioMeterState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java-created object is being activated, so no new Java
			// object is built.
			if (Handle != IntPtr.Zero)
				return;

			// Keep the order: the Java object is created for this.GetType(), bound to this wrapper
			// by SetHandle, and only then is its ()V constructor completed by
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
