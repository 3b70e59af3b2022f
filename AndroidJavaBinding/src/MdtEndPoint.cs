/*
 * Wraps a Java endpoint object for C#. An instance either wraps an existing Java object or creates
 * one through the Java no-argument constructor. Host and Port then read and write that object's
 * Java fields over JNI on every access and keep no managed copy. The static member table shared by
 * the class resolves the Java class and the field IDs used by all of this.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice
{
    [Register("com/zaltelio/driverservice/MdtEndPoint", DoNotGenerateAcw = true)]
    public class MdtEndPoint : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/MdtEndPoint", typeof(MdtEndPoint));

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

        protected MdtEndPoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe MdtEndPoint() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java object was already bound to this peer during
            // base construction, so a second Java instance is not created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object for GetType(), so a managed subclass
            // is created as its own Java class. It returns a local reference, which SetHandle
            // takes over. FinishCreateInstance must come last because it runs the "()V"
            // constructor on this and needs the handle already set.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtEndPoint']/field[@name='host']"
        [Register("host")]
        public string Host
        {
			get {
				// GetString converts the field's local reference into a .NET string, and
				// TransferLocalRef makes it release that local reference afterwards.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is held by a local reference. The finally block deletes it
				// even if SetValue throws, while the Java field keeps its own reference to the
				// string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("host.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtEndPoint']/field[@name='port']"
        [Register("port")]
        public int Port
        {
			get {
				// "I" is a 32-bit Java int with no range check here, so a value such as 70000 is
				// stored unchanged.
				return _members.InstanceFields.GetInt32Value ("port.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("port.I", this, value);
			}
		}
    }
}
