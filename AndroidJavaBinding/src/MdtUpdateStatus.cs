/*
 * Exposes a Java object holding update and connection settings: shorts, signed bytes, ints, a
 * long, a boolean and a string. Every property reads or writes the matching Java field through the
 * class's shared static member table each time it is used, and nothing is cached on the managed
 * side. The public constructor creates a new Java object, while the protected one wraps an
 * existing object. Either way the handle must be set before any property is touched.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice
{
    [Register("com/zaltelio/driverservice/MdtUpdateStatus", DoNotGenerateAcw = true)]
    public class MdtUpdateStatus : Java.Lang.Object
    {
        /// <summary>
        /// Maps this class to its Java class by name and resolves each field from the
        /// "name.descriptor" strings the properties pass.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/MdtUpdateStatus", typeof(MdtUpdateStatus));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when a Java reference already exists. transfer decides whether this wrapper takes
        /// ownership of that reference.
        /// </summary>
        protected MdtUpdateStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe MdtUpdateStatus() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists and is bound to this peer,
            // so the creation steps below are skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The handle from StartCreateInstance must be set before FinishCreateInstance runs the
            // "()V" constructor, because that call targets this object's handle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='country']"
        [Register("country")]
        public short Country
        {
			get {
				// "S" is a 16-bit Java short, so values are limited to -32768 to 32767 by the C#
				// type itself.
				return _members.InstanceFields.GetInt16Value ("country.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("country.S", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='csl']"
        [Register("csl")]
        public sbyte Csl
        {
			get {
				// "B" is a Java byte, which is signed, hence sbyte with a range of -128 to 127. A
				// value of 200 cannot be assigned without a cast, and after a cast it is stored as
				// -56.
				return _members.InstanceFields.GetSByteValue ("csl.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("csl.B", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='logging']"
        [Register("logging")]
        public sbyte Logging
        {
			get {
				return _members.InstanceFields.GetSByteValue ("logging.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("logging.B", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='mdtId']"
        [Register("mdtId")]
        public short MdtId
        {
			get {
				return _members.InstanceFields.GetInt16Value ("mdtId.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("mdtId.S", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='minimumSoftwareVersion']"
        [Register("minimumSoftwareVersion")]
        public int MinimumSoftwareVersion
        {
			get {
				// The several version fields are read and written independently. No comparison
				// between them happens here, so any ordering rule between them is left to callers.
				return _members.InstanceFields.GetInt32Value ("minimumSoftwareVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("minimumSoftwareVersion.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='programId']"
        [Register("programId")]
        public long ProgramId
        {
			get {
				// A 64-bit long ("J"), unlike the other identifier fields, which are 16-bit
				// shorts.
				return _members.InstanceFields.GetInt64Value ("programId.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("programId.J", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='programVersion']"
        [Register("programVersion")]
        public int ProgramVersion
        {
			get {
				return _members.InstanceFields.GetInt32Value ("programVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("programVersion.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='softwareVersion']"
        [Register("softwareVersion")]
        public int SoftwareVersion
        {
			get {
				return _members.InstanceFields.GetInt32Value ("softwareVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("softwareVersion.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='storeSoftwareVersion']"
        [Register("storeSoftwareVersion")]
        public int StoreSoftwareVersion
        {
			get {
				return _members.InstanceFields.GetInt32Value ("storeSoftwareVersion.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("storeSoftwareVersion.I", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='sysId']"
        [Register("sysId")]
        public short SysId
        {
			get {
				return _members.InstanceFields.GetInt16Value ("sysId.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("sysId.S", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='useHttps']"
        [Register("useHttps")]
        public bool UseHttps
        {
			get {
				// Only stores the flag. Nothing in this class changes WebApiHost or WebApiPort
				// when it is set.
				return _members.InstanceFields.GetBooleanValue ("useHttps.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("useHttps.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='webApiHost']"
        [Register("webApiHost")]
        public string WebApiHost
        {
			get {
				// The local reference returned for the field is released by GetString because of
				// TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("webApiHost.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference to the new Java string is deleted in the finally block
				// whether or not the field write succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("webApiHost.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtUpdateStatus']/field[@name='webApiPort']"
        [Register("webApiPort")]
        public int WebApiPort
        {
			get {
				// A 32-bit int with no range check, stored exactly as given.
				return _members.InstanceFields.GetInt32Value ("webApiPort.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("webApiPort.I", this, value);
			}
		}
    }
}
