/*
 * Lets managed code call a Java object that implements the Java interface
 * com/zaltelio/driverservice/IKmpServiceObserver, and supplies static callbacks through which Java
 * can call into a managed implementation of the same interface. Construction first checks that the
 * handle is an instance of that interface, then keeps a global reference to the object's own class
 * in class_ref. Each public member resolves its JNI method ID against that class on first use,
 * caches it in an instance field, and calls through JNIEnv, converting strings, arrays and wrapped
 * objects on the way in and out. In the other direction, each static Get...Handler builds and
 * caches a delegate over an n_ method, which finds the managed object behind the incoming handle
 * and forwards to the matching interface member. Dispose releases the class reference before the
 * base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Zaltelio.Driverservice {
    /// <summary>
    /// Register maps this managed type to the Java interface name shown, so the binding runtime can
    /// associate the two.
    /// </summary>
    [Register("com/zaltelio/driverservice/IKmpServiceObserver", DoNotGenerateAcw=true)]
    internal class IKmpServiceObserverInvoker : global::Java.Lang.Object, IKmpServiceObserver {
        /// <summary>
        /// Describes the Java interface type to the Java.Interop layer and is shared by all
        /// instances; java_class_ref and ThresholdType both read from it. It names the interface,
        /// while class_ref below names the concrete class of one wrapped object.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/IKmpServiceObserver", typeof (IKmpServiceObserverInvoker));

        /// <summary>
        /// JNI global reference to the runtime class of the wrapped object, created in the
        /// constructor and released in Dispose. Method IDs are resolved against it, so they match
        /// the concrete class rather than the interface. A global reference is needed because a
        /// local reference stops being valid once the JNI frame that created it returns.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The cb_ fields cache, per Java method, one delegate shared by all instances for calls
        /// arriving from Java. The id_ fields cache, per instance, the JNI method ID for calls
        /// going to Java. Both start as null or IntPtr.Zero and are filled on first use; the id_
        /// fields are instance fields because each is resolved against this instance's class_ref.
        /// </summary>
        static Delegate cb_getDriverCallSign;
        IntPtr id_getDriverCallSign;
        static Delegate cb_isFullStatusNeeded;
        IntPtr id_isFullStatusNeeded;
        static Delegate cb_isStartupReceived;
        IntPtr id_isStartupReceived;
        static Delegate cb_isVehicleMoving;
        IntPtr id_isVehicleMoving;
        static Delegate cb_getLocationCacheEnabled;
        IntPtr id_getLocationCacheEnabled;
        static Delegate cb_getMdtStatus;
        IntPtr id_getMdtStatus;
        /// <summary>
        /// A property with a setter needs two pairs, one for the getter and one for the setter,
        /// because Java sees them as two methods with different signatures, here "()Z" and "(Z)V".
        /// </summary>
        static Delegate cb_getPayByLinkAtEnd;
        static Delegate cb_setPayByLinkAtEnd_Z;
        IntPtr id_getPayByLinkAtEnd;
        IntPtr id_setPayByLinkAtEnd_Z;
        /// <summary>
        /// Same getter/setter split as PayByLinkAtEnd, for an int value with signatures "()I" and
        /// "(I)V".
        /// </summary>
        static Delegate cb_getPingInterval;
        static Delegate cb_setPingInterval_I;
        IntPtr id_getPingInterval;
        IntPtr id_setPingInterval_I;
        static Delegate cb_getPlateNumber;
        IntPtr id_getPlateNumber;
        static Delegate cb_getPlotPosition;
        IntPtr id_getPlotPosition;
        static Delegate cb_getVatNumber;
        IntPtr id_getVatNumber;
        static Delegate cb_getVehicleCallSign;
        IntPtr id_getVehicleCallSign;
        static Delegate cb_applyDownloadedUpdates;
        IntPtr id_applyDownloadedUpdates;
        static Delegate cb_cancelStartWaiting;
        IntPtr id_cancelStartWaiting;
        static Delegate cb_getDriverMessages;
        IntPtr id_getDriverMessages;
        static Delegate cb_log_Ljava_lang_String_;
        IntPtr id_log_Ljava_lang_String_;
        static Delegate cb_loggedOff;
        IntPtr id_loggedOff;
        static Delegate cb_makeBusy_Ljava_lang_Boolean_ZZ;
        IntPtr id_makeBusy_Ljava_lang_Boolean_ZZ;
        static Delegate cb_mdtUpdate_arrayBI;
        IntPtr id_mdtUpdate_arrayBI;
        static Delegate cb_onCanDisconnect;
        IntPtr id_onCanDisconnect;
        static Delegate cb_onConnectivityAvailable;
        IntPtr id_onConnectivityAvailable;
        static Delegate cb_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_;
        IntPtr id_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_;
        static Delegate cb_onPanicButtonPressed;
        IntPtr id_onPanicButtonPressed;
        static Delegate cb_onPaymentRequired_J;
        IntPtr id_onPaymentRequired_J;
        static Delegate cb_recoverConnection;
        IntPtr id_recoverConnection;
        static Delegate cb_saveDeviceSecurity_arrayBZ;
        IntPtr id_saveDeviceSecurity_arrayBZ;
        static Delegate cb_scheduleStartWaiting_I;
        IntPtr id_scheduleStartWaiting_I;
        static Delegate cb_sendPickupCommand;
        IntPtr id_sendPickupCommand;
        static Delegate cb_sendPingPacket;
        IntPtr id_sendPingPacket;
        static Delegate cb_sendUdpPacket_arrayBI;
        IntPtr id_sendUdpPacket_arrayBI;
        static Delegate cb_setBaseUnreachable;
        IntPtr id_setBaseUnreachable;
        static Delegate cb_setOnBaseContact;
        IntPtr id_setOnBaseContact;
        static Delegate cb_setOnConnectionEstablished;
        IntPtr id_setOnConnectionEstablished;
        static Delegate cb_setRingbackDone;
        IntPtr id_setRingbackDone;
        static Delegate cb_setSelectDestination_B;
        IntPtr id_setSelectDestination_B;
        static Delegate cb_setWebApiUnreachable_Z;
        IntPtr id_setWebApiUnreachable_Z;
        static Delegate cb_statusReceived_SS;
        IntPtr id_statusReceived_SS;
        static Delegate cb_updateAutoPlottingState_Z;
        IntPtr id_updateAutoPlottingState_Z;
        static Delegate cb_updateMeterIndicator_Z;
        IntPtr id_updateMeterIndicator_Z;

        /// <summary>
        /// Handle of the interface class held by _members, used by Validate for the instance-of
        /// check. Reading it creates no new reference, so nothing here has to release it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// These overrides give the base Java.Lang.Object this type's peer members, the concrete
        /// class reference and the managed peer type; the attributes hide them from the debugger
        /// and editor browsing.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the concrete class reference, which is IntPtr.Zero once Dispose has run.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed object for a Java handle, typed as the interface. transfer tells
        /// whether the caller's reference passes to the wrapper (for example TransferLocalRef) or
        /// stays with the caller (DoNotTransfer).
        /// </summary>
        public static IKmpServiceObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IKmpServiceObserver> (handle, transfer);
        }

        /// <summary>
        /// Runs as an argument to the base constructor, so the check happens before the base class
        /// is handed the handle; if it throws, the base constructor never runs. An object that does
        /// not implement the interface yields an InvalidCastException naming its actual Java class;
        /// otherwise the handle comes back unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.zaltelio.driverservice.IKmpServiceObserver'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The zero check and the reset below make a repeated Dispose skip the delete instead
            // of freeing the same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            // The base dispose runs last, after the class reference is gone, and deals with the
            // wrapped object's own reference.
            base.Dispose (disposing);
        }

        /// <summary>
        /// The base receives the validated handle with the caller's ownership mode. The body then
        /// asks JNI for the object's class, which arrives as a local reference, promotes it to a
        /// global reference for class_ref, and deletes the local one so local references don't
        /// build up in the current frame.
        /// </summary>
        public IKmpServiceObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Reads Handle, now held by the base object, rather than the handle parameter, since
            // with a transferring ownership mode the base constructor takes over the incoming
            // reference.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Safe to delete only after NewGlobalRef has returned; the global reference stays
            // valid on its own.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        #region Methods
        /// <summary>
        /// Builds the delegate Java uses for getDriverCallSign on the first request and returns the
        /// cached one afterwards. JNINativeWrapper.CreateDelegate wraps n_GetDriverCallSign in a
        /// delegate whose shape matches a call that takes the JNI environment and this pointer and
        /// returns an object reference.
        /// </summary>
        static Delegate GetGetDriverCallSignHandler ()
        {
            if (cb_getDriverCallSign == null)
                cb_getDriverCallSign = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDriverCallSign));
            return cb_getDriverCallSign;
        }

        /// <summary>
        /// Java-to-managed path: resolves the managed object behind native__this with
        /// DoNotTransfer, so the JNI caller keeps its reference, reads the property, and returns a
        /// new Java string as a local reference for the caller.
        /// </summary>
        static IntPtr n_GetDriverCallSign (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DriverCallSign);
        }

        /// <summary>
        /// Managed-to-Java path: the ID for "()Ljava/lang/String;" is looked up once per instance.
        /// The returned local reference goes to GetString with TransferLocalRef, which converts it
        /// and releases it, so no reference is left behind.
        /// </summary>
        public unsafe string DriverCallSign {
            get {
                if (id_getDriverCallSign == IntPtr.Zero)
                    id_getDriverCallSign = JNIEnv.GetMethodID (class_ref, "getDriverCallSign", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDriverCallSign), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy delegate caching as above, for a method that takes no arguments and returns a
        /// Java boolean.
        /// </summary>
        static Delegate GetIsFullStatusNeededHandler ()
        {
            if (cb_isFullStatusNeeded == null)
                cb_isFullStatusNeeded = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsFullStatusNeeded));
            return cb_isFullStatusNeeded;
        }

        /// <summary>
        /// A boolean result needs no conversion: the managed bool goes straight back to the JNI
        /// caller.
        /// </summary>
        static bool n_IsFullStatusNeeded (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsFullStatusNeeded;
        }

        /// <summary>
        /// CallBooleanMethod yields the Java boolean as a bool, so no reference has to be released
        /// afterwards.
        /// </summary>
        public unsafe bool IsFullStatusNeeded {
            get {
                if (id_isFullStatusNeeded == IntPtr.Zero)
                    id_isFullStatusNeeded = JNIEnv.GetMethodID (class_ref, "isFullStatusNeeded", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isFullStatusNeeded);
            }
        }

        static Delegate GetIsStartupReceivedHandler ()
        {
            if (cb_isStartupReceived == null)
                cb_isStartupReceived = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsStartupReceived));
            return cb_isStartupReceived;
        }

        /// <summary>
        /// Forwards to IsStartupReceived on the managed implementation behind native__this.
        /// </summary>
        static bool n_IsStartupReceived (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStartupReceived;
        }

        /// <summary>
        /// Looks up isStartupReceived with signature "()Z" on first use, then reuses the cached ID.
        /// </summary>
        public unsafe bool IsStartupReceived {
            get {
                if (id_isStartupReceived == IntPtr.Zero)
                    id_isStartupReceived = JNIEnv.GetMethodID (class_ref, "isStartupReceived", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isStartupReceived);
            }
        }

        static Delegate GetIsVehicleMovingHandler ()
        {
            if (cb_isVehicleMoving == null)
                cb_isVehicleMoving = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsVehicleMoving));
            return cb_isVehicleMoving;
        }

        /// <summary>
        /// Forwards to IsVehicleMoving on the managed implementation behind native__this.
        /// </summary>
        static bool n_IsVehicleMoving (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsVehicleMoving;
        }

        /// <summary>
        /// Reads isVehicleMoving from the Java object; the ID is resolved on the first read only.
        /// </summary>
        public unsafe bool IsVehicleMoving {
            get {
                if (id_isVehicleMoving == IntPtr.Zero)
                    id_isVehicleMoving = JNIEnv.GetMethodID (class_ref, "isVehicleMoving", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isVehicleMoving);
            }
        }

        static Delegate GetGetLocationCacheEnabledHandler ()
        {
            if (cb_getLocationCacheEnabled == null)
                cb_getLocationCacheEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetLocationCacheEnabled));
            return cb_getLocationCacheEnabled;
        }

        static bool n_GetLocationCacheEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LocationCacheEnabled;
        }

        /// <summary>
        /// The Java method getLocationCacheEnabled surfaces as a property without the get prefix;
        /// each read makes a fresh JNI call, and only the method ID is cached.
        /// </summary>
        public unsafe bool LocationCacheEnabled {
            get {
                if (id_getLocationCacheEnabled == IntPtr.Zero)
                    id_getLocationCacheEnabled = JNIEnv.GetMethodID (class_ref, "getLocationCacheEnabled", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_getLocationCacheEnabled);
            }
        }

        static Delegate GetGetMdtStatusHandler ()
        {
            if (cb_getMdtStatus == null)
                cb_getMdtStatus = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMdtStatus));
            return cb_getMdtStatus;
        }

        /// <summary>
        /// ToLocalJniHandle gives the JNI caller a local reference to the Java peer of the returned
        /// MdtStatusHolder, which the caller then owns.
        /// </summary>
        static IntPtr n_GetMdtStatus (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MdtStatus);
        }

        /// <summary>
        /// The returned local reference goes to GetObject with TransferLocalRef, so the managed
        /// MdtStatusHolder wrapper takes it over and the caller frees nothing.
        /// </summary>
        public unsafe global::Com.Zaltelio.Driverservice.MdtStatusHolder MdtStatus {
            get {
                if (id_getMdtStatus == IntPtr.Zero)
                    id_getMdtStatus = JNIEnv.GetMethodID (class_ref, "getMdtStatus", "()Lcom/zaltelio/driverservice/MdtStatusHolder;");
                return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.MdtStatusHolder> (JNIEnv.CallObjectMethod (Handle, id_getMdtStatus), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPayByLinkAtEndHandler ()
        {
            if (cb_getPayByLinkAtEnd == null)
                cb_getPayByLinkAtEnd = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetPayByLinkAtEnd));
            return cb_getPayByLinkAtEnd;
        }

        static bool n_GetPayByLinkAtEnd (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PayByLinkAtEnd;
        }

        static Delegate GetSetPayByLinkAtEnd_ZHandler ()
        {
            if (cb_setPayByLinkAtEnd_Z == null)
                cb_setPayByLinkAtEnd_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetPayByLinkAtEnd_Z));
            return cb_setPayByLinkAtEnd_Z;
        }

        /// <summary>
        /// Java setting the value is forwarded to the property setter of the managed object, with
        /// p0 as the new value.
        /// </summary>
        static void n_SetPayByLinkAtEnd_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PayByLinkAtEnd = p0;
        }

        /// <summary>
        /// Each read calls getPayByLinkAtEnd; nothing is cached on the managed side except the
        /// method ID.
        /// </summary>
        public unsafe bool PayByLinkAtEnd {
            get {
                if (id_getPayByLinkAtEnd == IntPtr.Zero)
                    id_getPayByLinkAtEnd = JNIEnv.GetMethodID (class_ref, "getPayByLinkAtEnd", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_getPayByLinkAtEnd);
            }
            // CallVoidMethod takes its arguments as a JValue array, so the setter builds a
            // one-slot array on the stack; stackalloc memory needs no freeing and lives only until
            // the setter returns. Setting true calls setPayByLinkAtEnd with a Java true.
            set {
                if (id_setPayByLinkAtEnd_Z == IntPtr.Zero)
                    id_setPayByLinkAtEnd_Z = JNIEnv.GetMethodID (class_ref, "setPayByLinkAtEnd", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setPayByLinkAtEnd_Z, __args);
            }
        }

        static Delegate GetGetPingIntervalHandler ()
        {
            if (cb_getPingInterval == null)
                cb_getPingInterval = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPingInterval));
            return cb_getPingInterval;
        }

        static int n_GetPingInterval (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PingInterval;
        }

        static Delegate GetSetPingInterval_IHandler ()
        {
            if (cb_setPingInterval_I == null)
                cb_setPingInterval_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetPingInterval_I));
            return cb_setPingInterval_I;
        }

        /// <summary>
        /// Java's setPingInterval call is forwarded to the managed PingInterval setter with the int
        /// unchanged.
        /// </summary>
        static void n_SetPingInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PingInterval = p0;
        }

        public unsafe int PingInterval {
            get {
                if (id_getPingInterval == IntPtr.Zero)
                    id_getPingInterval = JNIEnv.GetMethodID (class_ref, "getPingInterval", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getPingInterval);
            }
            // The int is boxed into a single JValue; setting 30 calls setPingInterval(30) on the
            // Java object. The value is not range-checked here.
            set {
                if (id_setPingInterval_I == IntPtr.Zero)
                    id_setPingInterval_I = JNIEnv.GetMethodID (class_ref, "setPingInterval", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setPingInterval_I, __args);
            }
        }

        static Delegate GetGetPlateNumberHandler ()
        {
            if (cb_getPlateNumber == null)
                cb_getPlateNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlateNumber));
            return cb_getPlateNumber;
        }

        /// <summary>
        /// Converts the managed PlateNumber to a new Java string for the JNI caller.
        /// </summary>
        static IntPtr n_GetPlateNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PlateNumber);
        }

        /// <summary>
        /// The returned string reference is converted and released by GetString with
        /// TransferLocalRef.
        /// </summary>
        public unsafe string PlateNumber {
            get {
                if (id_getPlateNumber == IntPtr.Zero)
                    id_getPlateNumber = JNIEnv.GetMethodID (class_ref, "getPlateNumber", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPlateNumber), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPlotPositionHandler ()
        {
            if (cb_getPlotPosition == null)
                cb_getPlotPosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlotPosition));
            return cb_getPlotPosition;
        }

        /// <summary>
        /// Returns a local reference to the Java peer of the managed PlotPosition.
        /// </summary>
        static IntPtr n_GetPlotPosition (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PlotPosition);
        }

        /// <summary>
        /// Wraps the returned object in a managed PlotPosition, which takes over the local
        /// reference.
        /// </summary>
        public unsafe global::Com.Zaltelio.Driverservice.PlotPosition PlotPosition {
            get {
                if (id_getPlotPosition == IntPtr.Zero)
                    id_getPlotPosition = JNIEnv.GetMethodID (class_ref, "getPlotPosition", "()Lcom/zaltelio/driverservice/PlotPosition;");
                return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.PlotPosition> (JNIEnv.CallObjectMethod (Handle, id_getPlotPosition), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetVatNumberHandler ()
        {
            if (cb_getVatNumber == null)
                cb_getVatNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVatNumber));
            return cb_getVatNumber;
        }

        /// <summary>
        /// Same string conversion as the other string getters, for VatNumber.
        /// </summary>
        static IntPtr n_GetVatNumber (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.VatNumber);
        }

        public unsafe string VatNumber {
            get {
                if (id_getVatNumber == IntPtr.Zero)
                    id_getVatNumber = JNIEnv.GetMethodID (class_ref, "getVatNumber", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getVatNumber), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetVehicleCallSignHandler ()
        {
            if (cb_getVehicleCallSign == null)
                cb_getVehicleCallSign = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVehicleCallSign));
            return cb_getVehicleCallSign;
        }

        /// <summary>
        /// Same string conversion as the other string getters, for VehicleCallSign.
        /// </summary>
        static IntPtr n_GetVehicleCallSign (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.VehicleCallSign);
        }

        public unsafe string VehicleCallSign {
            get {
                if (id_getVehicleCallSign == IntPtr.Zero)
                    id_getVehicleCallSign = JNIEnv.GetMethodID (class_ref, "getVehicleCallSign", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getVehicleCallSign), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetApplyDownloadedUpdatesHandler ()
        {
            if (cb_applyDownloadedUpdates == null)
                cb_applyDownloadedUpdates = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ApplyDownloadedUpdates));
            return cb_applyDownloadedUpdates;
        }

        /// <summary>
        /// A void notification with no arguments: the handler only resolves the managed object and
        /// calls it.
        /// </summary>
        static void n_ApplyDownloadedUpdates (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ApplyDownloadedUpdates ();
        }

        /// <summary>
        /// No argument array is needed, so CallVoidMethod gets just the object handle and the
        /// method ID.
        /// </summary>
        public unsafe void ApplyDownloadedUpdates ()
        {
            if (id_applyDownloadedUpdates == IntPtr.Zero)
                id_applyDownloadedUpdates = JNIEnv.GetMethodID (class_ref, "applyDownloadedUpdates", "()V");
            JNIEnv.CallVoidMethod (Handle, id_applyDownloadedUpdates);
        }

        static Delegate GetCancelStartWaitingHandler ()
        {
            if (cb_cancelStartWaiting == null)
                cb_cancelStartWaiting = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CancelStartWaiting));
            return cb_cancelStartWaiting;
        }

        /// <summary>
        /// Forwards cancelStartWaiting from Java to the managed implementation.
        /// </summary>
        static void n_CancelStartWaiting (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelStartWaiting ();
        }

        /// <summary>
        /// Calls cancelStartWaiting with signature "()V" on the Java object.
        /// </summary>
        public unsafe void CancelStartWaiting ()
        {
            if (id_cancelStartWaiting == IntPtr.Zero)
                id_cancelStartWaiting = JNIEnv.GetMethodID (class_ref, "cancelStartWaiting", "()V");
            JNIEnv.CallVoidMethod (Handle, id_cancelStartWaiting);
        }

        static Delegate GetGetDriverMessagesHandler ()
        {
            if (cb_getDriverMessages == null)
                cb_getDriverMessages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDriverMessages));
            return cb_getDriverMessages;
        }

        /// <summary>
        /// NewArray builds a Java array of ZaltelioDriverMessage from the managed array and returns
        /// its reference to the JNI caller.
        /// </summary>
        static IntPtr n_GetDriverMessages (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<global::Com.Zaltelio.Driverservice.ZaltelioDriverMessage> (__this.GetDriverMessages ());
        }

        /// <summary>
        /// GetArray turns the returned Java array into a managed array of the element type given by
        /// typeof and takes over the local reference; the cast gives it its typed form.
        /// </summary>
        public unsafe global::Com.Zaltelio.Driverservice.ZaltelioDriverMessage[] GetDriverMessages ()
        {
            if (id_getDriverMessages == IntPtr.Zero)
                id_getDriverMessages = JNIEnv.GetMethodID (class_ref, "getDriverMessages", "()[Lcom/zaltelio/driverservice/ZaltelioDriverMessage;");
            return (global::Com.Zaltelio.Driverservice.ZaltelioDriverMessage[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getDriverMessages), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioDriverMessage));
        }

        static Delegate GetLog_Ljava_lang_String_Handler ()
        {
            if (cb_log_Ljava_lang_String_ == null)
                cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Log_Ljava_lang_String_));
            return cb_log_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming Java string is read with DoNotTransfer because its reference belongs to the
        /// JNI caller.
        /// </summary>
        static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Log (p0);
        }

        /// <summary>
        /// Creates a Java string for p0, passes it, and deletes the local reference after the call.
        /// </summary>
        public unsafe void Log (string? p0)
        {
            if (id_log_Ljava_lang_String_ == IntPtr.Zero)
                id_log_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_log_Ljava_lang_String_, __args);
            // Must follow CallVoidMethod; deleting the reference earlier would hand Java a
            // released string.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        static Delegate GetLoggedOffHandler ()
        {
            if (cb_loggedOff == null)
                cb_loggedOff = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LoggedOff));
            return cb_loggedOff;
        }

        static void n_LoggedOff (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoggedOff ();
        }

        public unsafe void LoggedOff ()
        {
            if (id_loggedOff == IntPtr.Zero)
                id_loggedOff = JNIEnv.GetMethodID (class_ref, "loggedOff", "()V");
            JNIEnv.CallVoidMethod (Handle, id_loggedOff);
        }

        static Delegate GetMakeBusy_Ljava_lang_Boolean_ZZHandler ()
        {
            if (cb_makeBusy_Ljava_lang_Boolean_ZZ == null)
                cb_makeBusy_Ljava_lang_Boolean_ZZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZZ_V (n_MakeBusy_Ljava_lang_Boolean_ZZ));
            return cb_makeBusy_Ljava_lang_Boolean_ZZ;
        }

        /// <summary>
        /// The Java Boolean argument is wrapped with DoNotTransfer; p0 is an object rather than a
        /// primitive, so it may be null, while p1 and p2 arrive as plain bools.
        /// </summary>
        static void n_MakeBusy_Ljava_lang_Boolean_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MakeBusy (p0, p1, p2);
        }

        /// <summary>
        /// The nullable Boolean goes across as its handle, or as IntPtr.Zero, which Java receives
        /// as null. For example MakeBusy(null, true, false) reaches makeBusy as (null, true,
        /// false). The Boolean's handle is not deleted because its managed wrapper still owns it.
        /// </summary>
        public unsafe void MakeBusy (global::Java.Lang.Boolean? p0, bool p1, bool p2)
        {
            if (id_makeBusy_Ljava_lang_Boolean_ZZ == IntPtr.Zero)
                id_makeBusy_Ljava_lang_Boolean_ZZ = JNIEnv.GetMethodID (class_ref, "makeBusy", "(Ljava/lang/Boolean;ZZ)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_makeBusy_Ljava_lang_Boolean_ZZ, __args);
        }

        static Delegate GetMdtUpdate_arrayBIHandler ()
        {
            if (cb_mdtUpdate_arrayBI == null)
                cb_mdtUpdate_arrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_MdtUpdate_arrayBI));
            return cb_mdtUpdate_arrayBI;
        }

        /// <summary>
        /// GetArray copies the Java byte array into a new managed array. After the managed call,
        /// CopyArray writes the managed contents back so the implementation's writes reach the Java
        /// array: if Java passes {1, 2, 3} and the implementation sets p0[0] = 9, Java sees {9, 2,
        /// 3} on return.
        /// </summary>
        static void n_MdtUpdate_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.MdtUpdate (p0, p1);
            // The copy-back is skipped when the incoming array was null, since there is nothing to
            // write into.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// Mirror of the handler above: NewArray makes a Java copy of p0, Java may write into it
        /// during the call, and CopyArray then brings those writes back into p0.
        /// </summary>
        public unsafe void MdtUpdate (byte[]? p0, int p1)
        {
            if (id_mdtUpdate_arrayBI == IntPtr.Zero)
                id_mdtUpdate_arrayBI = JNIEnv.GetMethodID (class_ref, "mdtUpdate", "([BI)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_mdtUpdate_arrayBI, __args);
            // Both copy-back and deletion happen only for a non-null p0, and CopyArray must come
            // before DeleteLocalRef because it reads through that reference.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetOnCanDisconnectHandler ()
        {
            if (cb_onCanDisconnect == null)
                cb_onCanDisconnect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_OnCanDisconnect));
            return cb_onCanDisconnect;
        }

        /// <summary>
        /// Returns the managed implementation's bool answer to Java.
        /// </summary>
        static bool n_OnCanDisconnect (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnCanDisconnect ();
        }

        /// <summary>
        /// Calls onCanDisconnect and hands back the Java boolean result.
        /// </summary>
        public unsafe bool OnCanDisconnect ()
        {
            if (id_onCanDisconnect == IntPtr.Zero)
                id_onCanDisconnect = JNIEnv.GetMethodID (class_ref, "onCanDisconnect", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_onCanDisconnect);
        }

        static Delegate GetOnConnectivityAvailableHandler ()
        {
            if (cb_onConnectivityAvailable == null)
                cb_onConnectivityAvailable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnConnectivityAvailable));
            return cb_onConnectivityAvailable;
        }

        /// <summary>
        /// Forwards onConnectivityAvailable from Java to the managed implementation.
        /// </summary>
        static void n_OnConnectivityAvailable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectivityAvailable ();
        }

        /// <summary>
        /// Calls onConnectivityAvailable with no arguments.
        /// </summary>
        public unsafe void OnConnectivityAvailable ()
        {
            if (id_onConnectivityAvailable == IntPtr.Zero)
                id_onConnectivityAvailable = JNIEnv.GetMethodID (class_ref, "onConnectivityAvailable", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onConnectivityAvailable);
        }

        static Delegate GetOnExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_Handler ()
        {
            if (cb_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_ == null)
                cb_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_));
            return cb_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_;
        }

        /// <summary>
        /// Wraps the incoming ExternalCardTransactionHolder with DoNotTransfer so the JNI caller
        /// keeps ownership of its reference.
        /// </summary>
        static void n_OnExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ExternalCardTransactionHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnExternalCardPaymentTaken (p0);
        }

        /// <summary>
        /// Sends the holder's handle, or IntPtr.Zero for null, which Java receives as null; the
        /// handle is not deleted afterwards because the managed wrapper owns it.
        /// </summary>
        public unsafe void OnExternalCardPaymentTaken (global::Com.Zaltelio.Driverservice.ExternalCardTransactionHolder? p0)
        {
            if (id_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_ == IntPtr.Zero)
                id_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_ = JNIEnv.GetMethodID (class_ref, "onExternalCardPaymentTaken", "(Lcom/zaltelio/driverservice/ExternalCardTransactionHolder;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onExternalCardPaymentTaken_Lcom_zaltelio_driverservice_ExternalCardTransactionHolder_, __args);
        }

        static Delegate GetOnPanicButtonPressedHandler ()
        {
            if (cb_onPanicButtonPressed == null)
                cb_onPanicButtonPressed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnPanicButtonPressed));
            return cb_onPanicButtonPressed;
        }

        /// <summary>
        /// Forwards onPanicButtonPressed from Java to the managed implementation.
        /// </summary>
        static void n_OnPanicButtonPressed (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPanicButtonPressed ();
        }

        /// <summary>
        /// Calls onPanicButtonPressed with no arguments.
        /// </summary>
        public unsafe void OnPanicButtonPressed ()
        {
            if (id_onPanicButtonPressed == IntPtr.Zero)
                id_onPanicButtonPressed = JNIEnv.GetMethodID (class_ref, "onPanicButtonPressed", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onPanicButtonPressed);
        }

        static Delegate GetOnPaymentRequired_JHandler ()
        {
            if (cb_onPaymentRequired_J == null)
                cb_onPaymentRequired_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPJ_V (n_OnPaymentRequired_J));
            return cb_onPaymentRequired_J;
        }

        /// <summary>
        /// A Java long arrives as a C# long, so the 64-bit value is forwarded unchanged.
        /// </summary>
        static void n_OnPaymentRequired_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPaymentRequired (p0);
        }

        /// <summary>
        /// Signature "(J)V": the long goes in one JValue without narrowing; for example 1500
        /// reaches onPaymentRequired as 1500.
        /// </summary>
        public unsafe void OnPaymentRequired (long p0)
        {
            if (id_onPaymentRequired_J == IntPtr.Zero)
                id_onPaymentRequired_J = JNIEnv.GetMethodID (class_ref, "onPaymentRequired", "(J)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onPaymentRequired_J, __args);
        }

        static Delegate GetRecoverConnectionHandler ()
        {
            if (cb_recoverConnection == null)
                cb_recoverConnection = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_RecoverConnection));
            return cb_recoverConnection;
        }

        /// <summary>
        /// Returns the managed implementation's bool result to Java.
        /// </summary>
        static bool n_RecoverConnection (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RecoverConnection ();
        }

        /// <summary>
        /// Calls recoverConnection and returns the Java boolean result.
        /// </summary>
        public unsafe bool RecoverConnection ()
        {
            if (id_recoverConnection == IntPtr.Zero)
                id_recoverConnection = JNIEnv.GetMethodID (class_ref, "recoverConnection", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_recoverConnection);
        }

        static Delegate GetSaveDeviceSecurity_arrayBZHandler ()
        {
            if (cb_saveDeviceSecurity_arrayBZ == null)
                cb_saveDeviceSecurity_arrayBZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SaveDeviceSecurity_arrayBZ));
            return cb_saveDeviceSecurity_arrayBZ;
        }

        /// <summary>
        /// Same copy-in and copy-back handling as MdtUpdate, so changes the managed implementation
        /// makes to p0 reach the Java array; p1 arrives as a plain bool.
        /// </summary>
        static void n_SaveDeviceSecurity_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SaveDeviceSecurity (p0, p1);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// Same array round trip as MdtUpdate: a Java copy of p0 is sent with p1, and Java's writes
        /// are copied back into p0 before the local reference is deleted.
        /// </summary>
        public unsafe void SaveDeviceSecurity (byte[]? p0, bool p1)
        {
            if (id_saveDeviceSecurity_arrayBZ == IntPtr.Zero)
                id_saveDeviceSecurity_arrayBZ = JNIEnv.GetMethodID (class_ref, "saveDeviceSecurity", "([BZ)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_saveDeviceSecurity_arrayBZ, __args);
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetScheduleStartWaiting_IHandler ()
        {
            if (cb_scheduleStartWaiting_I == null)
                cb_scheduleStartWaiting_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_ScheduleStartWaiting_I));
            return cb_scheduleStartWaiting_I;
        }

        /// <summary>
        /// Forwards the int argument to the managed ScheduleStartWaiting unchanged.
        /// </summary>
        static void n_ScheduleStartWaiting_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ScheduleStartWaiting (p0);
        }

        /// <summary>
        /// Passes p0 as a Java int with signature "(I)V"; the value is not range-checked here.
        /// </summary>
        public unsafe void ScheduleStartWaiting (int p0)
        {
            if (id_scheduleStartWaiting_I == IntPtr.Zero)
                id_scheduleStartWaiting_I = JNIEnv.GetMethodID (class_ref, "scheduleStartWaiting", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_scheduleStartWaiting_I, __args);
        }

        static Delegate GetSendPickupCommandHandler ()
        {
            if (cb_sendPickupCommand == null)
                cb_sendPickupCommand = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_SendPickupCommand));
            return cb_sendPickupCommand;
        }

        /// <summary>
        /// Returns the managed implementation's bool result to Java.
        /// </summary>
        static bool n_SendPickupCommand (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SendPickupCommand ();
        }

        /// <summary>
        /// Calls sendPickupCommand and returns the Java boolean result.
        /// </summary>
        public unsafe bool SendPickupCommand ()
        {
            if (id_sendPickupCommand == IntPtr.Zero)
                id_sendPickupCommand = JNIEnv.GetMethodID (class_ref, "sendPickupCommand", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_sendPickupCommand);
        }

        static Delegate GetSendPingPacketHandler ()
        {
            if (cb_sendPingPacket == null)
                cb_sendPingPacket = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SendPingPacket));
            return cb_sendPingPacket;
        }

        /// <summary>
        /// Forwards sendPingPacket from Java to the managed implementation.
        /// </summary>
        static void n_SendPingPacket (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendPingPacket ();
        }

        /// <summary>
        /// Calls sendPingPacket with no arguments.
        /// </summary>
        public unsafe void SendPingPacket ()
        {
            if (id_sendPingPacket == IntPtr.Zero)
                id_sendPingPacket = JNIEnv.GetMethodID (class_ref, "sendPingPacket", "()V");
            JNIEnv.CallVoidMethod (Handle, id_sendPingPacket);
        }

        static Delegate GetSendUdpPacket_arrayBIHandler ()
        {
            if (cb_sendUdpPacket_arrayBI == null)
                cb_sendUdpPacket_arrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_SendUdpPacket_arrayBI));
            return cb_sendUdpPacket_arrayBI;
        }

        /// <summary>
        /// Same array handling as MdtUpdate: the managed copy of the Java bytes goes to the
        /// implementation and is written back to the Java array afterwards.
        /// </summary>
        static void n_SendUdpPacket_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SendUdpPacket (p0, p1);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }

        /// <summary>
        /// The bytes and the int go to sendUdpPacket as a Java copy, which is copied back into p0
        /// and released after the call when p0 is non-null.
        /// </summary>
        public unsafe void SendUdpPacket (byte[]? p0, int p1)
        {
            if (id_sendUdpPacket_arrayBI == IntPtr.Zero)
                id_sendUdpPacket_arrayBI = JNIEnv.GetMethodID (class_ref, "sendUdpPacket", "([BI)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_sendUdpPacket_arrayBI, __args);
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetSetBaseUnreachableHandler ()
        {
            if (cb_setBaseUnreachable == null)
                cb_setBaseUnreachable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetBaseUnreachable));
            return cb_setBaseUnreachable;
        }

        /// <summary>
        /// Forwards setBaseUnreachable from Java to the managed implementation.
        /// </summary>
        static void n_SetBaseUnreachable (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBaseUnreachable ();
        }

        /// <summary>
        /// Calls setBaseUnreachable with no arguments.
        /// </summary>
        public unsafe void SetBaseUnreachable ()
        {
            if (id_setBaseUnreachable == IntPtr.Zero)
                id_setBaseUnreachable = JNIEnv.GetMethodID (class_ref, "setBaseUnreachable", "()V");
            JNIEnv.CallVoidMethod (Handle, id_setBaseUnreachable);
        }

        static Delegate GetSetOnBaseContactHandler ()
        {
            if (cb_setOnBaseContact == null)
                cb_setOnBaseContact = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetOnBaseContact));
            return cb_setOnBaseContact;
        }

        /// <summary>
        /// Forwards setOnBaseContact from Java to the managed implementation.
        /// </summary>
        static void n_SetOnBaseContact (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetOnBaseContact ();
        }

        /// <summary>
        /// Calls setOnBaseContact with no arguments.
        /// </summary>
        public unsafe void SetOnBaseContact ()
        {
            if (id_setOnBaseContact == IntPtr.Zero)
                id_setOnBaseContact = JNIEnv.GetMethodID (class_ref, "setOnBaseContact", "()V");
            JNIEnv.CallVoidMethod (Handle, id_setOnBaseContact);
        }

        static Delegate GetSetOnConnectionEstablishedHandler ()
        {
            if (cb_setOnConnectionEstablished == null)
                cb_setOnConnectionEstablished = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetOnConnectionEstablished));
            return cb_setOnConnectionEstablished;
        }

        /// <summary>
        /// Forwards setOnConnectionEstablished from Java to the managed implementation.
        /// </summary>
        static void n_SetOnConnectionEstablished (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetOnConnectionEstablished ();
        }

        /// <summary>
        /// Calls setOnConnectionEstablished with no arguments.
        /// </summary>
        public unsafe void SetOnConnectionEstablished ()
        {
            if (id_setOnConnectionEstablished == IntPtr.Zero)
                id_setOnConnectionEstablished = JNIEnv.GetMethodID (class_ref, "setOnConnectionEstablished", "()V");
            JNIEnv.CallVoidMethod (Handle, id_setOnConnectionEstablished);
        }

        static Delegate GetSetRingbackDoneHandler ()
        {
            if (cb_setRingbackDone == null)
                cb_setRingbackDone = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetRingbackDone));
            return cb_setRingbackDone;
        }

        /// <summary>
        /// Forwards setRingbackDone from Java to the managed implementation.
        /// </summary>
        static void n_SetRingbackDone (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRingbackDone ();
        }

        /// <summary>
        /// Calls setRingbackDone with no arguments.
        /// </summary>
        public unsafe void SetRingbackDone ()
        {
            if (id_setRingbackDone == IntPtr.Zero)
                id_setRingbackDone = JNIEnv.GetMethodID (class_ref, "setRingbackDone", "()V");
            JNIEnv.CallVoidMethod (Handle, id_setRingbackDone);
        }

        static Delegate GetSetSelectDestination_BHandler ()
        {
            if (cb_setSelectDestination_B == null)
                cb_setSelectDestination_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPB_V (n_SetSelectDestination_B));
            return cb_setSelectDestination_B;
        }

        /// <summary>
        /// A Java byte is signed, so it arrives as sbyte in the range -128 to 127; a Java byte of
        /// -1 reaches the managed side as -1, not 255.
        /// </summary>
        static void n_SetSelectDestination_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectDestination (p0);
        }

        /// <summary>
        /// Sends p0 as a Java byte with signature "(B)V"; as an sbyte it already fits that range,
        /// so no narrowing happens.
        /// </summary>
        public unsafe void SetSelectDestination (sbyte p0)
        {
            if (id_setSelectDestination_B == IntPtr.Zero)
                id_setSelectDestination_B = JNIEnv.GetMethodID (class_ref, "setSelectDestination", "(B)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setSelectDestination_B, __args);
        }

        static Delegate GetSetWebApiUnreachable_ZHandler ()
        {
            if (cb_setWebApiUnreachable_Z == null)
                cb_setWebApiUnreachable_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetWebApiUnreachable_Z));
            return cb_setWebApiUnreachable_Z;
        }

        /// <summary>
        /// Forwards the bool flag from Java to the managed SetWebApiUnreachable.
        /// </summary>
        static void n_SetWebApiUnreachable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetWebApiUnreachable (p0);
        }

        /// <summary>
        /// Passes the bool as the single argument of setWebApiUnreachable.
        /// </summary>
        public unsafe void SetWebApiUnreachable (bool p0)
        {
            if (id_setWebApiUnreachable_Z == IntPtr.Zero)
                id_setWebApiUnreachable_Z = JNIEnv.GetMethodID (class_ref, "setWebApiUnreachable", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setWebApiUnreachable_Z, __args);
        }

        static Delegate GetStatusReceived_SSHandler ()
        {
            if (cb_statusReceived_SS == null)
                cb_statusReceived_SS = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPSS_V (n_StatusReceived_SS));
            return cb_statusReceived_SS;
        }

        /// <summary>
        /// Both Java shorts are forwarded in the same order they arrive.
        /// </summary>
        static void n_StatusReceived_SS (IntPtr jnienv, IntPtr native__this, short p0, short p1)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StatusReceived (p0, p1);
        }

        /// <summary>
        /// Slots 0 and 1 of the JValue array follow the parameter order of "(SS)V", so
        /// StatusReceived(3, 7) reaches statusReceived as (3, 7); swapping the slots would swap the
        /// values Java sees.
        /// </summary>
        public unsafe void StatusReceived (short p0, short p1)
        {
            if (id_statusReceived_SS == IntPtr.Zero)
                id_statusReceived_SS = JNIEnv.GetMethodID (class_ref, "statusReceived", "(SS)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_statusReceived_SS, __args);
        }

        static Delegate GetUpdateAutoPlottingState_ZHandler ()
        {
            if (cb_updateAutoPlottingState_Z == null)
                cb_updateAutoPlottingState_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_UpdateAutoPlottingState_Z));
            return cb_updateAutoPlottingState_Z;
        }

        /// <summary>
        /// Forwards the bool flag from Java to the managed UpdateAutoPlottingState.
        /// </summary>
        static void n_UpdateAutoPlottingState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAutoPlottingState (p0);
        }

        /// <summary>
        /// Passes the bool as the single argument of updateAutoPlottingState.
        /// </summary>
        public unsafe void UpdateAutoPlottingState (bool p0)
        {
            if (id_updateAutoPlottingState_Z == IntPtr.Zero)
                id_updateAutoPlottingState_Z = JNIEnv.GetMethodID (class_ref, "updateAutoPlottingState", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_updateAutoPlottingState_Z, __args);
        }

        static Delegate GetUpdateMeterIndicator_ZHandler ()
        {
            if (cb_updateMeterIndicator_Z == null)
                cb_updateMeterIndicator_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_UpdateMeterIndicator_Z));
            return cb_updateMeterIndicator_Z;
        }

        /// <summary>
        /// Forwards the bool flag from Java to the managed UpdateMeterIndicator.
        /// </summary>
        static void n_UpdateMeterIndicator_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<IKmpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMeterIndicator (p0);
        }

        /// <summary>
        /// Passes the bool as the single argument of updateMeterIndicator, resolving its method ID
        /// on the first call.
        /// </summary>
        public unsafe void UpdateMeterIndicator (bool p0)
        {
            if (id_updateMeterIndicator_Z == IntPtr.Zero)
                id_updateMeterIndicator_Z = JNIEnv.GetMethodID (class_ref, "updateMeterIndicator", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_updateMeterIndicator_Z, __args);
        }
        #endregion

    }
}
