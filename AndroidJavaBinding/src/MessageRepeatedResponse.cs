/*
 * Wraps a Java response object that carries a byte array and a boolean. Both properties go
 * straight to the Java fields through the shared static member table on every access and keep
 * nothing in managed memory. The public constructor creates the Java object, and the protected one
 * wraps an existing one.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice
{
    [Register("com/zaltelio/driverservice/MessageRepeatedResponse", DoNotGenerateAcw = true)]
    public class MessageRepeatedResponse : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/MessageRepeatedResponse", typeof(MessageRepeatedResponse));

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

        protected MessageRepeatedResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe MessageRepeatedResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object already bound during base construction means nothing more needs
            // creating.
            if (Handle != IntPtr.Zero)
                return;

            // Allocate first, take ownership of the local reference with SetHandle, then run the
            // "()V" constructor. Reordering would invoke the constructor on an object with no
            // handle.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MessageRepeatedResponse']/field[@name='detailedAck']"
        [Register("detailedAck")]
        public IList<byte> DetailedAck
        {
			get {
				// Each read builds a new IList<byte> from the Java byte[] and releases the field's
				// local reference through TransferLocalRef.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("detailedAck.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java byte[] is built from the list. Its local reference is always deleted
				// in the finally block, leaving the Java field as the holder of the array.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("detailedAck.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MessageRepeatedResponse']/field[@name='ignoreJob']"
        [Register("ignoreJob")]
        public bool IgnoreJob
        {
			get {
				// Plain boolean field ("Z"), read and written directly with no managed copy.
				return _members.InstanceFields.GetBooleanValue ("ignoreJob.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("ignoreJob.Z", this, value);
			}
		}
    }
}
