/*
 * Exposes a Java DeviceSecurityHolder object to C# as a managed peer. Each property reads or
 * writes one instance field of that Java object over JNI, so no value is kept on the managed side
 * and every get or set is a JNI field access. All lookups go through the one static _members
 * table. That table binds the JNI class name to this type and finds fields by name plus JNI type
 * signature. IEndPointSettings holds a nested EndPointSettings peer, next to the web API host,
 * port and HTTPS flag. The public constructor creates a new Java object, while the protected one
 * wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The device security record as the Kotlin layer hands it to updateDeviceSecurity. The Java
	/// fields keep the service's own field names (an i before each), which the binding capitalises.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/DeviceSecurityHolder", DoNotGenerateAcw=true)]
	public class DeviceSecurityHolder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iActivationComplete']"
		[Register ("iActivationComplete")]
		public bool IActivationComplete {
			get {
				// The key pairs the Java field name with its JNI signature, Z for boolean. Each
				// read fetches the Java object's current value, since nothing is cached here.
				return _members.InstanceFields.GetBooleanValue ("iActivationComplete.Z", this);
			}
			set {
				// Writes straight into the Java field, so any Java code holding the same object
				// sees the new value at once.
				_members.InstanceFields.SetValue ("iActivationComplete.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iCloudAppMdtId']"
		[Register ("iCloudAppMdtId")]
		public int ICloudAppMdtId {
			get {
				return _members.InstanceFields.GetInt32Value ("iCloudAppMdtId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iCloudAppMdtId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iCommsSecurityLevel']"
		[Register ("iCommsSecurityLevel")]
		public int ICommsSecurityLevel {
			get {
				return _members.InstanceFields.GetInt32Value ("iCommsSecurityLevel.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iCommsSecurityLevel.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iCountry']"
		[Register ("iCountry")]
		public int ICountry {
			get {
				return _members.InstanceFields.GetInt32Value ("iCountry.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iCountry.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iCurrentProgramId']"
		[Register ("iCurrentProgramId")]
		public int ICurrentProgramId {
			get {
				return _members.InstanceFields.GetInt32Value ("iCurrentProgramId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iCurrentProgramId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iCurrentProgramVersion']"
		[Register ("iCurrentProgramVersion")]
		public int ICurrentProgramVersion {
			get {
				return _members.InstanceFields.GetInt32Value ("iCurrentProgramVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iCurrentProgramVersion.I", this, value);
			}
		}

		/// <summary>
		/// An unsigned 32-bit stamp on the service side, so a Java long.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iDeviceStamp']"
		[Register ("iDeviceStamp")]
		public long IDeviceStamp {
			get {
				// J marks a Java long. A stamp of 4,000,000,000 is above int.MaxValue
				// (2,147,483,647) and would come back negative from a Java int, but it fits a long
				// unchanged.
				return _members.InstanceFields.GetInt64Value ("iDeviceStamp.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("iDeviceStamp.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iEndPointSettings']"
		[Register ("iEndPointSettings")]
		public global::Com.Zaltelio.Driverservice.EndPointSettings IEndPointSettings {
			get {
				// GetObjectValue returns a local reference to the field's object. GetObject with
				// TransferLocalRef hands that reference to the returned peer, so the read leaves
				// no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.EndPointSettings> (_members.InstanceFields.GetObjectValue ("iEndPointSettings.Lcom/zaltelio/driverservice/EndPointSettings;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The peer is turned into a fresh local reference so it can be passed as a
				// JniObjectReference. Once SetValue stores it, the Java field refers to the object
				// itself, so this reference is needed only for the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("iEndPointSettings.Lcom/zaltelio/driverservice/EndPointSettings;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws.
					// Without it, repeated writes on one thread would build up in the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iLogging']"
		[Register ("iLogging")]
		public int ILogging {
			get {
				return _members.InstanceFields.GetInt32Value ("iLogging.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iLogging.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iRequiredProgramId']"
		[Register ("iRequiredProgramId")]
		public int IRequiredProgramId {
			get {
				return _members.InstanceFields.GetInt32Value ("iRequiredProgramId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iRequiredProgramId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iRequiredProgramVersion']"
		[Register ("iRequiredProgramVersion")]
		public int IRequiredProgramVersion {
			get {
				return _members.InstanceFields.GetInt32Value ("iRequiredProgramVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iRequiredProgramVersion.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iSystemId']"
		[Register ("iSystemId")]
		public int ISystemId {
			get {
				return _members.InstanceFields.GetInt32Value ("iSystemId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iSystemId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iTcpSystemComms']"
		[Register ("iTcpSystemComms")]
		public bool ITcpSystemComms {
			get {
				return _members.InstanceFields.GetBooleanValue ("iTcpSystemComms.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("iTcpSystemComms.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iWebApiHost']"
		[Register ("iWebApiHost")]
		public string IWebApiHost {
			get {
				// Strings cross as java.lang.String objects. GetString produces a .NET string from
				// the Java one, and with TransferLocalRef it takes over and releases the local
				// reference from GetObjectValue.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("iWebApiHost.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string from the .NET value, and the field is then set to
				// point at that Java string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("iWebApiHost.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Released in finally, as for IEndPointSettings, because the Java field keeps
					// the string alive on its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iWebApiHttps']"
		[Register ("iWebApiHttps")]
		public bool IWebApiHttps {
			get {
				return _members.InstanceFields.GetBooleanValue ("iWebApiHttps.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("iWebApiHttps.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/field[@name='iWebApiPort']"
		[Register ("iWebApiPort")]
		public int IWebApiPort {
			get {
				// An int covers every TCP port up to 65,535, which a Java short (at most 32,767)
				// could not hold.
				return _members.InstanceFields.GetInt32Value ("iWebApiPort.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("iWebApiPort.I", this, value);
			}
		}

		/// <summary>
		/// The JNI class handle owned by _members, for other code in this assembly. It is not a new
		/// reference, so it stays owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static table, through which the Java.Interop base code reaches
			// this class's field and constructor lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets the Java.Lang.Object base tell an instance of
			// exactly this bound type from one of a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(DeviceSecurityHolder) passed to _members below.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table for the class, shared by every instance. Its string must match the Java
		/// class's JNI name exactly, or the class lookup fails when a member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/DeviceSecurityHolder", typeof (DeviceSecurityHolder));

		/// <summary>
		/// Wraps a Java object that already exists, such as one passed in from Java. The transfer
		/// argument says whether the new peer takes over the given reference.
		/// </summary>
		protected DeviceSecurityHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='DeviceSecurityHolder']/constructor[@name='DeviceSecurityHolder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceSecurityHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound when the body runs, the constructor stops here, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance begins creating the Java object for this.GetType() with the
			// no-argument ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// SetHandle must bind the new object to this peer before FinishCreateInstance, which
			// acts on this instance. TransferLocalRef hands the local reference to the peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the ()V construction. Only after this step can the field properties be
			// used on the new object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
