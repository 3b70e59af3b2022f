/*
 * Gives C# read and write access to a Java status object made of many boolean flags, several
 * 64-bit values and one byte array. No property keeps managed state: every get or set goes through
 * the shared static member table to the named Java field. Values written from C# are therefore
 * seen by any Java code holding the same object, and reads show the field's current value. An
 * instance either wraps an existing Java object through the protected constructor or creates a new
 * one through the public constructor. Field access needs that handle in place first.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice
{
    [Register("com/zaltelio/driverservice/MdtStatusHolder", DoNotGenerateAcw = true)]
    public class MdtStatusHolder : Java.Lang.Object
    {
        /// <summary>
        /// There is one table per class. It finds the Java class by its slash-separated name and
        /// resolves fields by their "name.descriptor" strings, so a misspelt name or descriptor
        /// only fails when that member is used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/MdtStatusHolder", typeof(MdtStatusHolder));

        /// <summary>
        /// The Java class handle for this binding. The new modifier hides the base member of the
        /// same name, so code in this class gets its own Java class rather than the base one.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Report the Java class and managed type of this binding, which the base class compares
        /// against an instance's actual runtime type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value tells the base class whether
        /// it takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected MdtStatusHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe MdtStatusHolder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skipping creation when a handle is already present keeps this constructor from
            // making a second Java object for a peer that Java side construction has already
            // bound.
            if (Handle != IntPtr.Zero)
                return;

            // The three steps must stay in this order. The object is allocated as a local
            // reference, SetHandle takes ownership of it, and only then is the "()V" constructor
            // invoked on this.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='awaitingSignature']"
        [Register("awaitingSignature")]
        public bool AwaitingSignature
        {
			get {
				// Z is the JNI descriptor for a Java boolean. The suffix after the dot must match
				// the Java field's declared type, or the field lookup fails.
				return _members.InstanceFields.GetBooleanValue ("awaitingSignature.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("awaitingSignature.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='bookedJob']"
        [Register("bookedJob")]
        public bool BookedJob
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("bookedJob.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("bookedJob.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='busy']"
        [Register("busy")]
        public bool Busy
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("busy.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("busy.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='completedJobStages']"
        [Register("completedJobStages")]
        public IList<byte> CompletedJobStages
        {
			get {
				// FromJniHandle builds an IList<byte> from the Java byte[] field. TransferLocalRef
				// makes it free the local reference that GetObjectValue returned.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("completedJobStages.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle builds a new Java byte[] from the list under a local reference.
				// The finally block deletes that reference once the field holds the array, even if
				// SetValue throws.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("completedJobStages.[B", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='externalCardPaymentTaken']"
        [Register("externalCardPaymentTaken")]
        public bool ExternalCardPaymentTaken
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("externalCardPaymentTaken.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("externalCardPaymentTaken.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='externalCardPaymentTotalFare']"
        [Register("externalCardPaymentTotalFare")]
        public long ExternalCardPaymentTotalFare
        {
			get {
				// J is the descriptor for a 64-bit Java long. This field and
				// ExternalCardPaymentTotalGratuity are separate fields, so nothing here keeps them
				// consistent with each other or with PaymentRequired.
				return _members.InstanceFields.GetInt64Value ("externalCardPaymentTotalFare.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("externalCardPaymentTotalFare.J", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='externalCardPaymentTotalGratuity']"
        [Register("externalCardPaymentTotalGratuity")]
        public long ExternalCardPaymentTotalGratuity
        {
			get {
				return _members.InstanceFields.GetInt64Value ("externalCardPaymentTotalGratuity.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("externalCardPaymentTotalGratuity.J", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='initialised']"
        [Register("initialised")]
        public bool Initialised
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("initialised.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("initialised.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='journeyStartTimeEpocMillis']"
        [Register("journeyStartTimeEpocMillis")]
        public long JourneyStartTimeEpocMillis
        {
			get {
				// Passed through as a plain 64-bit long with no conversion to a .NET date or time
				// type.
				return _members.InstanceFields.GetInt64Value ("journeyStartTimeEpocMillis.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("journeyStartTimeEpocMillis.J", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='paymentRequired']"
        [Register("paymentRequired")]
        public long PaymentRequired
        {
			get {
				// Unlike most neighbouring properties this one is a 64-bit long, read with
				// GetInt64Value, not a boolean, and its value passes through unchanged.
				return _members.InstanceFields.GetInt64Value ("paymentRequired.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("paymentRequired.J", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='pickedUp']"
        [Register("pickedUp")]
        public bool PickedUp
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("pickedUp.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("pickedUp.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='privateCard']"
        [Register("privateCard")]
        public bool PrivateCard
        {
			get {
				// Each setter writes its Java field at once. Changing several flags is several
				// separate JNI writes, so Java code on another thread can see some changed and
				// others not.
				return _members.InstanceFields.GetBooleanValue ("privateCard.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("privateCard.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='remoteMeterDisconnected']"
        [Register("remoteMeterDisconnected")]
        public bool RemoteMeterDisconnected
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("remoteMeterDisconnected.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("remoteMeterDisconnected.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='ringbackDone']"
        [Register("ringbackDone")]
        public bool RingbackDone
        {
			get {
				return _members.InstanceFields.GetBooleanValue ("ringbackDone.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("ringbackDone.Z", this, value);
			}
		}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='MdtStatusHolder']/field[@name='working']"
        [Register("working")]
        public bool Working
        {
			get {
				// Working, like every property here, has no managed backing field. Two reads can
				// differ if Java code changes the field in between.
				return _members.InstanceFields.GetBooleanValue ("working.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("working.Z", this, value);
			}
		}
    }
}
