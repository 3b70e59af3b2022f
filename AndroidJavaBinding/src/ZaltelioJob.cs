/*
 * Exposes a Java job record and its nested Java types to C# as managed peers. Every property reads
 * or writes one Java field through JNI, using a name-and-descriptor key on a per-class member
 * cache. Object-typed fields convert in both directions on each access: the getters wrap returned
 * local references, and the setters create a local reference, hand it to JNI and delete it in a
 * finally block. The public constructors allocate a new Java object, while the protected or
 * internal (IntPtr, JniHandleOwnership) constructors wrap an object that already exists on the
 * Java side. StageType binds a Java enum as a sealed class whose constants come from static
 * fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice
{
    /// <summary>
    /// Managed peer for the Java class com/zaltelio/driverservice/ZaltelioJob. Every property reads
    /// or writes the Java object's public field directly through JNI, so the Java object holds the
    /// state and this wrapper holds none. DoNotGenerateAcw stops the build from generating a Java
    /// callable wrapper, because the Java class already exists in the native library.
    /// </summary>
    [Register("com/zaltelio/driverservice/ZaltelioJob", DoNotGenerateAcw = true)]
    public class ZaltelioJob : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioJob", typeof(ZaltelioJob));

        /// <summary>
        /// Internal, so only code in this assembly can reach the raw jclass handle resolved by the
        /// member cache.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this type's own member cache makes base-class JNI calls resolve against
        /// ZaltelioJob and not against java.lang.Object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from the same cache. They tell the runtime
        /// where this binding's own Java class and managed type lie, so it can tell a managed
        /// subclass apart from ZaltelioJob itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ManagedPeerType is typeof(ZaltelioJob), the type given to XAPeerMembers above, not
        /// GetType() of a subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this when it wraps a Java object that already exists, for example a
        /// job returned from a field or a list. Removing it breaks every GetObject that produces a
        /// ZaltelioJob.
        /// </summary>
        protected ZaltelioJob(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java no-argument constructor whose JNI signature is "()V". The base call
        /// passes IntPtr.Zero, so no Java object exists when the body starts.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe ZaltelioJob() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string id = "()V";
            // A handle can already be set at this point, which means a Java object is already
            // attached to this peer. Returning here avoids allocating a second, unrelated Java
            // instance.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // GetType() is passed rather than typeof(ZaltelioJob) so that a managed subclass
            // allocates an instance of its own Java type.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
            // TransferLocalRef lets the peer take over the local reference from
            // StartCreateInstance. The peer keeps its own reference and releases the local one, so
            // the caller does not delete it.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // StartCreateInstance and FinishCreateInstance split the work of creating the Java
            // object from running its constructor. SetHandle sits between them, so the peer is
            // already registered when Finish runs.
            _members.InstanceMethods.FinishCreateInstance(id, this, null);
        }

        [Register("BookingID")]
        public long BookingID
        {
            // The descriptor J and GetInt64Value must change together with the C# type. A Java
            // long maps to a C# long, so values round-trip without narrowing.
            get { return _members.InstanceFields.GetInt64Value("BookingID.J", this); }
            set { _members.InstanceFields.SetValue("BookingID.J", this, value); }
        }

        [Register("challengeProgress")]
        public ChallengeProgressInfo ChallengeProgress
        {
            get
            {
                // GetObjectValue returns a local reference, and GetObject takes it over because of
                // TransferLocalRef. A null Java field gives a zero handle, which comes back as
                // null. The result can be a managed peer that was already registered for that Java
                // object, not necessarily a new wrapper.
                return Java.Lang.Object.GetObject<ChallengeProgressInfo>(_members.InstanceFields.GetObjectValue("challengeProgress.Lcom/zaltelio/driverservice/ZaltelioJob$ChallengeProgressInfo;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle turns null into a zero handle, so assigning null clears the
                // Java field. Any other value yields a new local reference that this setter owns.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("challengeProgress.Lcom/zaltelio/driverservice/ZaltelioJob$ChallengeProgressInfo;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    // SetValue does not take over nativeValue, so it is deleted here even if
                    // SetValue throws. Without this, repeated assignments in a loop would pile up
                    // local references on the current thread.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("Cost")]
        public int Cost
        {
            get { return _members.InstanceFields.GetInt32Value("Cost.I", this); }
            set { _members.InstanceFields.SetValue("Cost.I", this, value); }
        }

        [Register("Discount")]
        public int Discount
        {
            get { return _members.InstanceFields.GetInt32Value("Discount.I", this); }
            set { _members.InstanceFields.SetValue("Discount.I", this, value); }
        }

        [Register("DiscountPercentage")]
        public float DiscountPercentage
        {
            // F is a 32-bit Java float, so C# float keeps the exact value. A double such as 12.345
            // must be cast to float before assignment, and that cast can round the value.
            get { return _members.InstanceFields.GetSingleValue("DiscountPercentage.F", this); }
            set { _members.InstanceFields.SetValue("DiscountPercentage.F", this, value); }
        }

        [Register("dispatchSource")]
        public short DispatchSource
        {
            // S is a 16-bit Java short. Only values from -32768 to 32767 fit; for example,
            // unchecked((short)40000) stores -25536 (40000 - 65536).
            get { return _members.InstanceFields.GetInt16Value("dispatchSource.S", this); }
            set { _members.InstanceFields.SetValue("dispatchSource.S", this, value); }
        }

        [Register("DispatchType")]
        public sbyte DispatchType
        {
            // B is a signed Java byte and maps to sbyte, not byte. A Java byte with bit pattern
            // 0xFF reads here as -1, not 255.
            get { return _members.InstanceFields.GetSByteValue("DispatchType.B", this); }
            set { _members.InstanceFields.SetValue("DispatchType.B", this, value); }
        }

        [Register("distanceMetres")]
        public int DistanceMetres
        {
            get { return _members.InstanceFields.GetInt32Value("distanceMetres.I", this); }
            set { _members.InstanceFields.SetValue("distanceMetres.I", this, value); }
        }

        [Register("durationSeconds")]
        public int DurationSeconds
        {
            get { return _members.InstanceFields.GetInt32Value("durationSeconds.I", this); }
            set { _members.InstanceFields.SetValue("durationSeconds.I", this, value); }
        }

        [Register("Fare")]
        public int Fare
        {
            get { return _members.InstanceFields.GetInt32Value("Fare.I", this); }
            set { _members.InstanceFields.SetValue("Fare.I", this, value); }
        }

        [Register("FareFlags")]
        public int FareFlags
        {
            get { return _members.InstanceFields.GetInt32Value("FareFlags.I", this); }
            set { _members.InstanceFields.SetValue("FareFlags.I", this, value); }
        }

        [Register("FareRecalculation")]
        public bool FareRecalculation
        {
            // Z maps to bool through GetBooleanValue. The JNI boolean is converted, so no integer
            // value is exposed.
            get { return _members.InstanceFields.GetBooleanValue("FareRecalculation.Z", this); }
            set { _members.InstanceFields.SetValue("FareRecalculation.Z", this, value); }
        }

        [Register("FavouriteDestinations")]
        public IList FavouriteDestinations
        {
            get
            {
                // The getter wraps the java.util.List through JavaList with this type's
                // TransferLocalRef ownership. The IList is non-generic, so callers cast each
                // element themselves, and a null Java field returns null.
                return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("FavouriteDestinations.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // JavaList.ToLocalJniHandle produces a java.util.List local reference from the
                // managed IList. As with the other object setters, that reference is deleted in
                // the finally block below.
                IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("FavouriteDestinations.Ljava/util/List;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("forcedTariff")]
        public sbyte ForcedTariff
        {
            // Same signed byte mapping as DispatchType: the range is -128 through 127.
            get { return _members.InstanceFields.GetSByteValue("forcedTariff.B", this); }
            set { _members.InstanceFields.SetValue("forcedTariff.B", this, value); }
        }

        [Register("Gratuity")]
        public int Gratuity
        {
            get { return _members.InstanceFields.GetInt32Value("Gratuity.I", this); }
            set { _members.InstanceFields.SetValue("Gratuity.I", this, value); }
        }

        [Register("incentive")]
        public DriverIncentive Incentive
        {
            get
            {
                return Java.Lang.Object.GetObject<DriverIncentive>(_members.InstanceFields.GetObjectValue("incentive.Lcom/zaltelio/driverservice/ZaltelioJob$DriverIncentive;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("incentive.Lcom/zaltelio/driverservice/ZaltelioJob$DriverIncentive;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("MiscFlags")]
        public int MiscFlags
        {
            get { return _members.InstanceFields.GetInt32Value("MiscFlags.I", this); }
            set { _members.InstanceFields.SetValue("MiscFlags.I", this, value); }
        }

        [Register("PickupDateTime")]
        public Java.Util.Date PickupDateTime
        {
            get
            {
                // The field is a java.util.Date and is returned as that Java type, not as
                // System.DateTime. A Java Date holds milliseconds since 1970-01-01 UTC, so any
                // conversion to a .NET date is up to the caller.
                return Java.Lang.Object.GetObject<Java.Util.Date>(_members.InstanceFields.GetObjectValue("PickupDateTime.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A null Date clears the field, because ToLocalJniHandle yields a zero handle for
                // null.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("PickupDateTime.Ljava/util/Date;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("RecoverPenaltyTime")]
        public int RecoverPenaltyTime
        {
            // RecoverPenaltyTime and RejectPenaltyTime are plain Java ints. This binding applies
            // no unit or range check to them.
            get { return _members.InstanceFields.GetInt32Value("RecoverPenaltyTime.I", this); }
            set { _members.InstanceFields.SetValue("RecoverPenaltyTime.I", this, value); }
        }

        [Register("RejectPenaltyTime")]
        public int RejectPenaltyTime
        {
            get { return _members.InstanceFields.GetInt32Value("RejectPenaltyTime.I", this); }
            set { _members.InstanceFields.SetValue("RejectPenaltyTime.I", this, value); }
        }

        [Register("SequenceNumber")]
        public sbyte SequenceNumber
        {
            // sbyte range applies. Incrementing 127 in unchecked code gives (sbyte)(127 + 1) =
            // -128, and that wrapped value is what the Java field receives.
            get { return _members.InstanceFields.GetSByteValue("SequenceNumber.B", this); }
            set { _members.InstanceFields.SetValue("SequenceNumber.B", this, value); }
        }

        [Register("showDistanceBeforeAccept")]
        public bool ShowDistanceBeforeAccept
        {
            // Like SignatureRequired below, this is a direct boolean field read with no caching.
            // Each access makes a JNI call.
            get { return _members.InstanceFields.GetBooleanValue("showDistanceBeforeAccept.Z", this); }
            set { _members.InstanceFields.SetValue("showDistanceBeforeAccept.Z", this, value); }
        }

        [Register("SignatureRequired")]
        public bool SignatureRequired
        {
            get { return _members.InstanceFields.GetBooleanValue("SignatureRequired.Z", this); }
            set { _members.InstanceFields.SetValue("SignatureRequired.Z", this, value); }
        }

        [Register("Stages")]
        public IList Stages
        {
            get
            {
                // The Stage summary below says the elements are Stage objects, but the IList is
                // untyped. Callers cast each element, for example to ZaltelioJob.Stage.
                return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("Stages.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A null list clears the Java field; any other list goes through
                // JavaList.ToLocalJniHandle, the same way as FavouriteDestinations.
                IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("Stages.Ljava/util/List;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("surgePercentage")]
        public int SurgePercentage
        {
            // The value is a Java int, read and written without scaling or range checks.
            get { return _members.InstanceFields.GetInt32Value("surgePercentage.I", this); }
            set { _members.InstanceFields.SetValue("surgePercentage.I", this, value); }
        }

        /// <summary>
        /// Peer for the nested Java class ZaltelioJob$ChallengeProgressInfo. It follows the same
        /// field-access rules as the outer class.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioJob$ChallengeProgressInfo", DoNotGenerateAcw = true)]
        public class ChallengeProgressInfo : Java.Lang.Object
        {
            /// <summary>
            /// Nested Java classes use '$' in their JNI name. This cache is separate from the outer
            /// class's cache, so a field key from ZaltelioJob does not resolve here.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioJob$ChallengeProgressInfo", typeof(ChallengeProgressInfo));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when the runtime wraps an existing Java ChallengeProgressInfo, for example the
            /// one returned by ZaltelioJob.ChallengeProgress.
            /// </summary>
            protected ChallengeProgressInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe ChallengeProgressInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string id = "()V";
                // The same guard as in the outer constructor: if a handle is already present, no
                // second Java object is created.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(id, this, null);
            }

            [Register("bookingsGoal")]
            public short BookingsGoal
            {
                // A Java short field, so goals above 32767 cannot be stored.
                get { return _members.InstanceFields.GetInt16Value("bookingsGoal.S", this); }
                set { _members.InstanceFields.SetValue("bookingsGoal.S", this, value); }
            }

            [Register("challengeName")]
            public string ChallengeName
            {
                get
                {
                    // JNIEnv.GetString copies the Java string into a managed string and releases
                    // the local reference. A null field returns null.
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("challengeName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // NewString creates a Java string local reference from the managed value. It
                    // is deleted after SetValue, because the field keeps its own reference to the
                    // string.
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("challengeName.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            [Register("currentProgress")]
            public short CurrentProgress
            {
                get { return _members.InstanceFields.GetInt16Value("currentProgress.S", this); }
                set { _members.InstanceFields.SetValue("currentProgress.S", this, value); }
            }

            [Register("iconIds")]
            public IList<short> IconIds
            {
                get
                {
                    // The descriptor "[S" makes this field a Java short[], not a List. The IList
                    // wraps that array, so its length is fixed by the Java array.
                    return JavaArray<short>.FromJniHandle(_members.InstanceFields.GetObjectValue("iconIds.[S", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Builds a Java short[] local reference from the managed list; the finally
                    // block below releases it.
                    IntPtr nativeValue = JavaArray<short>.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("iconIds.[S", this, new JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }
        }

        /// <summary>
        /// Peer for ZaltelioJob$DriverIncentive. Progress and Total are Java shorts (-32768 through
        /// 32767), while Amount is a 32-bit int.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioJob$DriverIncentive", DoNotGenerateAcw = true)]
        public class DriverIncentive : Java.Lang.Object
        {
            /// <summary>
            /// The cache key uses the nested name ZaltelioJob$DriverIncentive, as the Incentive
            /// property's descriptor in the outer class does.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioJob$DriverIncentive", typeof(DriverIncentive));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Reached when the outer Incentive getter wraps an existing Java object.
            /// </summary>
            protected DriverIncentive(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe DriverIncentive() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string id = "()V";
                // The guard skips allocation when a Java object is already attached to this peer.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(id, this, null);
            }

            [Register("amount")]
            public int Amount
            {
                get { return _members.InstanceFields.GetInt32Value("amount.I", this); }
                set { _members.InstanceFields.SetValue("amount.I", this, value); }
            }

            [Register("progress")]
            public short Progress
            {
                get { return _members.InstanceFields.GetInt16Value("progress.S", this); }
                set { _members.InstanceFields.SetValue("progress.S", this, value); }
            }

            [Register("total")]
            public short Total
            {
                get { return _members.InstanceFields.GetInt16Value("total.S", this); }
                set { _members.InstanceFields.SetValue("total.S", this, value); }
            }
        }

        /// <summary>
        /// Peer for ZaltelioJob$Info. Nothing in this binding references it from ZaltelioJob's
        /// fields, so instances come only from Java or from the public constructor.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioJob$Info", DoNotGenerateAcw = true)]
        public class Info : Java.Lang.Object
        {
            /// <summary>
            /// Info follows the same cache and peer pattern as the other nested classes.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioJob$Info", typeof(Info));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Info(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java Info through the "()V" constructor, using the same two-step
            /// sequence as the outer constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Info() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string id = "()V";
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(id, this, null);
            }

            [Register("ShowBeforeAccept")]
            public bool ShowBeforeAccept
            {
                get { return _members.InstanceFields.GetBooleanValue("ShowBeforeAccept.Z", this); }
                set { _members.InstanceFields.SetValue("ShowBeforeAccept.Z", this, value); }
            }

            [Register("Tag")]
            public sbyte Tag
            {
                // Tag is a signed byte, so a Java value of 0x80 reads as -128.
                get { return _members.InstanceFields.GetSByteValue("Tag.B", this); }
                set { _members.InstanceFields.SetValue("Tag.B", this, value); }
            }

            [Register("Value")]
            public string Value
            {
                get
                {
                    // A null Java string returns null; an empty Java string returns an empty
                    // managed string.
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("Value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // A null value clears the field; any other value creates a new Java string
                    // that is released right after the assignment.
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("Value.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }
        }

        /// <summary>
        /// Peer for ZaltelioJob$Stage, the element type that the Java side stores in the Stages
        /// list.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioJob$Stage", DoNotGenerateAcw = true)]
        public class Stage : Java.Lang.Object
        {
            /// <summary>
            /// Instances normally come from the outer Stages list, wrapped through the protected
            /// constructor.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioJob$Stage", typeof(Stage));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Stage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Stage() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string id = "()V";
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(id, this, null);
            }

            [Register("Address")]
            public string Address
            {
                get
                {
                    // This is the same string conversion as Info.Value: the Java string is copied
                    // into managed memory, and the local reference is released.
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("Address.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try
                    {
                        _members.InstanceFields.SetValue("Address.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            [Register("Data")]
            public IList Data
            {
                get
                {
                    // Data is another untyped java.util.List. Nothing in this binding names its
                    // element type.
                    return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("Data.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("Data.Ljava/util/List;", this, new JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            [Register("Latitude")]
            public int Latitude
            {
                // Latitude and Longitude are Java ints, not floating-point values. The binding
                // passes them through unchanged and applies no scale.
                get { return _members.InstanceFields.GetInt32Value("Latitude.I", this); }
                set { _members.InstanceFields.SetValue("Latitude.I", this, value); }
            }

            [Register("Longitude")]
            public int Longitude
            {
                get { return _members.InstanceFields.GetInt32Value("Longitude.I", this); }
                set { _members.InstanceFields.SetValue("Longitude.I", this, value); }
            }

            [Register("PassengerFlags")]
            public int PassengerFlags
            {
                // The value is read as a whole 32-bit int. Callers test any bits themselves.
                get { return _members.InstanceFields.GetInt32Value("PassengerFlags.I", this); }
                set { _members.InstanceFields.SetValue("PassengerFlags.I", this, value); }
            }

            [Register("ShowAddressBeforeAccept")]
            public bool ShowAddressBeforeAccept
            {
                get { return _members.InstanceFields.GetBooleanValue("ShowAddressBeforeAccept.Z", this); }
                set { _members.InstanceFields.SetValue("ShowAddressBeforeAccept.Z", this, value); }
            }

            [Register("Type")]
            public StageType Type
            {
                get
                {
                    // A StageType field holds a Java enum constant. Compare it with Equals, for
                    // example stage.Type.Equals(StageType.Pickup), rather than relying on two
                    // reads returning the same managed object. A null field returns null.
                    return Java.Lang.Object.GetObject<StageType>(_members.InstanceFields.GetObjectValue("Type.Lcom/zaltelio/driverservice/ZaltelioJob$StageType;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Assigning one of the static StageType constants stores a reference to that
                    // Java enum constant in the field.
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("Type.Lcom/zaltelio/driverservice/ZaltelioJob$StageType;", this, new JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }
        }

        /// <summary>
        /// The Java enum is bound as a sealed Java.Lang.Enum subclass, not a C# enum, so its
        /// constants are objects read from Java static fields, not compile-time values.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioJob$StageType", DoNotGenerateAcw = true)]
        public sealed class StageType : Java.Lang.Enum
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioJob$StageType", typeof(StageType));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so code outside this assembly cannot create new constants and only wraps
            /// ones that exist in Java.
            /// </summary>
            internal StageType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("DESTINATION")]
            public static StageType Destination
            {
                get
                {
                    // Each access reads the static field through JNI again, because this property
                    // does not cache the result.
                    return Java.Lang.Object.GetObject<StageType>(_members.StaticFields.GetObjectValue("DESTINATION.Lcom/zaltelio/driverservice/ZaltelioJob$StageType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("PICKUP")]
            public static StageType Pickup
            {
                get
                {
                    return Java.Lang.Object.GetObject<StageType>(_members.StaticFields.GetObjectValue("PICKUP.Lcom/zaltelio/driverservice/ZaltelioJob$StageType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("VIA")]
            public static StageType Via
            {
                get
                {
                    return Java.Lang.Object.GetObject<StageType>(_members.StaticFields.GetObjectValue("VIA.Lcom/zaltelio/driverservice/ZaltelioJob$StageType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioJob$StageType;", "")]
            public static unsafe StageType ValueOf(string p0)
            {
                // Java's Enum.valueOf matches the constant name exactly and is case-sensitive.
                // ValueOf("PICKUP") returns the Pickup constant, while "Pickup" makes the Java
                // call throw, and that error reaches the managed caller.
                const string id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioJob$StageType;";
                IntPtr nativeName = JNIEnv.NewString(p0);
                try
                {
                    // One JNI argument slot is allocated on the stack. nativeName has to stay
                    // valid until InvokeObjectMethod returns, which is why it is deleted only in
                    // the finally block.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeName);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(id, args);
                    // The returned local reference is handed over to GetObject through
                    // TransferLocalRef, so it is not deleted here.
                    return Java.Lang.Object.GetObject<StageType>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeName);
                }
            }

            [Register("values", "()[Lcom/zaltelio/driverservice/ZaltelioJob$StageType;", "")]
            public static unsafe StageType[] Values()
            {
                const string id = "values.()[Lcom/zaltelio/driverservice/ZaltelioJob$StageType;";
                // Calls the Java static values() method. The array follows the Java declaration
                // order, which need not match the order of the properties above.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(id, null);
                // JNIEnv.GetArray converts the Java array into a managed array of StageType and
                // takes over the local reference. The cast is needed because GetArray's return
                // type is Array.
                return (StageType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(StageType));
            }
        }
    }
}
