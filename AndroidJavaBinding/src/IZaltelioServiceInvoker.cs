/*
 * Bridges managed code and a Java object that implements
 * com.zaltelio.driverservice.IZaltelioService, in both directions over JNI. For calls going out to
 * Java, each interface member looks up a Java method ID on first use and caches it on the
 * instance. It then packs the arguments into a stack buffer of JValue slots, calls the method on
 * the wrapped handle and turns the result into a managed value or peer. For calls coming in from
 * Java, each static n_ method turns raw JNI handles into managed values, calls the same member on
 * the managed IZaltelioService behind native__this, and turns the result back into a JNI value.
 * The constructor must validate the handle and capture the object's class in class_ref before any
 * member is called. Dispose releases that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zaltelio.Driverservice {

	/// <summary>
	/// Managed proxy over a Java object that implements
	/// com.zaltelio.driverservice.IZaltelioService. DoNotGenerateAcw=true means no Java wrapper
	/// class is emitted for this type. It only wraps Java instances that already exist. Each member
	/// either forwards a managed call into Java through JNI, or, in the static n_ methods, receives
	/// a call from Java and forwards it to a managed IZaltelioService peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IZaltelioService", DoNotGenerateAcw=true)]
	internal class IZaltelioServiceInvoker : global::Java.Lang.Object, global::Com.Zaltelio.Driverservice.IZaltelioService {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, taken in the
		/// constructor and released in Dispose. Every method ID below is looked up against this
		/// class rather than the interface class, so the lookup resolves on the concrete class of
		/// the object. It has to be a global reference because it must outlive the constructor's
		/// JNI frame. It is zero after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Binding metadata shared by all instances and keyed to the Java interface name.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it, so this name must
		/// match the Java interface exactly, with slashes as package separators.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioService", typeof (IZaltelioServiceInvoker));

		/// <summary>
		/// Handle of the interface class itself, not the class of any one object. Validate uses it
		/// for the instance-of test, and every instance reads the same value.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared metadata for this interface, so base-class
		/// JNI helpers resolve against com/zaltelio/driverservice/IZaltelioService.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reported to the base class as this peer's class handle. It is the concrete class
		/// captured in the constructor, so it differs between instances whose Java objects have
		/// different classes.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which was registered as
		/// typeof(IZaltelioServiceInvoker), to pair with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a JNI handle to a managed IZaltelioService. The transfer argument decides whether
		/// the caller's reference is taken over or left alone. 'new' hides the base GetObject so
		/// callers get the interface type without a cast.
		/// </summary>
		public static new global::Com.Zaltelio.Driverservice.IZaltelioService? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Hands the work to the generic base lookup, which returns an existing managed peer
			// for the handle or makes a new one. With TransferLocalRef the caller's local
			// reference is consumed. With DoNotTransfer the caller must still release it.
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Runs inside the base-constructor argument, before the base stores the handle. A
			// handle whose object does not implement the interface is therefore rejected with an
			// InvalidCastException that names its actual Java class, and no peer is built around
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zaltelio.driverservice.IZaltelioService"));
			// Returned unchanged so the check can sit inline as the base constructor's argument.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard lets a second Dispose see zero and skip the delete, so the same global
			// reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after the delete so that this field no longer holds a freed reference once
			// disposal has started.
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference is gone, and it handles the
			// object handle itself according to the ownership given at construction.
			base.Dispose (disposing);
		}

		/// <summary>
		/// The transfer argument decides whether the base takes over the caller's reference.
		/// Validate has already run by the time the body executes, so Handle is known to implement
		/// the interface.
		/// </summary>
		public IZaltelioServiceInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass on the wrapped object returns its concrete Java class as a local
			// reference. That reference is valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so class_ref stays valid for every later member call,
			// from any thread, until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped at once and only the global one is kept. This stops
			// each construction from adding an entry to the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the inbound getAvailableTariffNames call. It is created on the first
		/// request and then reused, and the static field keeps it reachable for as long as Java may
		/// call through it.
		/// </summary>
		static Delegate? cb_getAvailableTariffNames;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PP_L sets the native shape. The letters after _JniMarshal_ stand
		/// for the JNIEnv and this pointers; nothing else precedes the underscore, so there are no
		/// further arguments. L after the underscore is an object-reference return, which matches
		/// the ()Ljava/util/List; descriptor.
		/// </summary>
		static Delegate GetGetAvailableTariffNamesHandler ()
		{
			if (cb_getAvailableTariffNames == null)
				cb_getAvailableTariffNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableTariffNames);
			return cb_getAvailableTariffNames;
		}

		static IntPtr n_GetAvailableTariffNames (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a local reference owned by the Java
			// caller's frame, and the managed peer must not release it. The ! asserts a peer
			// exists for the Java object making the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is turned into a new local reference to a Java list, which the Java
			// caller receives as the method's return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AvailableTariffNames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. Zero means it has not been looked up yet. It
		/// is held per instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getAvailableTariffNames;
		public unsafe global::System.Collections.Generic.IList<string>? AvailableTariffNames {
			get {
				// The lookup happens only on the first read and later reads reuse the cached ID.
				// The name and descriptor must match the Java declaration exactly, including case,
				// or GetMethodID cannot find the method.
				if (id_getAvailableTariffNames == IntPtr.Zero)
					id_getAvailableTariffNames = JNIEnv.GetMethodID (class_ref, "getAvailableTariffNames", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands that
				// reference to the JavaList wrapper, so the wrapper owns its release and this
				// getter holds nothing afterwards.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvailableTariffNames), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_GetConfig;
#pragma warning disable 0169
		/// <summary>
		/// Built once as a _JniMarshal_PP_L delegate: no arguments beyond env and this, and an
		/// object return, as the ZaltelioConfig descriptor requires.
		/// </summary>
		static Delegate GetGetConfigHandler ()
		{
			if (cb_GetConfig == null)
				cb_GetConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_GetConfig;
		}

		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed service behind the Java caller without taking over the caller's
			// this reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller a new local reference to the Java object
			// behind the managed ZaltelioConfig.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		IntPtr id_GetConfig;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig? Config {
			get {
				// The Java method here is GetConfig with a capital G, unlike the lowercase getters
				// beside it. The lookup string has to keep that exact case, so writing getConfig
				// would not find the method.
				if (id_GetConfig == IntPtr.Zero)
					id_GetConfig = JNIEnv.GetMethodID (class_ref, "GetConfig", "()Lcom/zaltelio/driverservice/ZaltelioConfig;");
				// GetObject with TransferLocalRef either reuses the managed peer already tied to
				// the returned Java object or creates a ZaltelioConfig wrapper. In both cases it
				// takes ownership of the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig> (JNIEnv.CallObjectMethod  (Handle, id_GetConfig), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getConnectedBluetoothDevices;
#pragma warning disable 0169
		static Delegate GetGetConnectedBluetoothDevicesHandler ()
		{
			// Same no-argument, object-return shape as the other list getters. The element type
			// plays no part in the delegate type.
			if (cb_getConnectedBluetoothDevices == null)
				cb_getConnectedBluetoothDevices = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedBluetoothDevices);
			return cb_getConnectedBluetoothDevices;
		}

		static IntPtr n_GetConnectedBluetoothDevices (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// List elements are ZaltelioBluetoothDevice peers. The conversion back to Java
			// produces one local reference for the whole list.
			return global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice>.ToLocalJniHandle (__this.ConnectedBluetoothDevices);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getConnectedBluetoothDevices, resolved on this instance's class the first
		/// time the property is read.
		/// </summary>
		IntPtr id_getConnectedBluetoothDevices;
		public unsafe global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice>? ConnectedBluetoothDevices {
			get {
				if (id_getConnectedBluetoothDevices == IntPtr.Zero)
					id_getConnectedBluetoothDevices = JNIEnv.GetMethodID (class_ref, "getConnectedBluetoothDevices", "()Ljava/util/List;");
				// The returned reference is wrapped as a JavaList typed to
				// ZaltelioBluetoothDevice, and the wrapper takes over the local reference. Its
				// descriptor, ()Ljava/util/List;, does not carry the element type, so the managed
				// element type is fixed only by this line.
				return global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConnectedBluetoothDevices), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getExternalMeterState;
#pragma warning disable 0169
		static Delegate GetGetExternalMeterStateHandler ()
		{
			// Object-return delegate for the nested state type. The nested Java type does not
			// change the marshal shape, because any object is just an L reference.
			if (cb_getExternalMeterState == null)
				cb_getExternalMeterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExternalMeterState);
			return cb_getExternalMeterState;
		}

		static IntPtr n_GetExternalMeterState (IntPtr jnienv, IntPtr native__this)
		{
			// The managed service is found from the Java caller's this reference, which stays
			// owned by the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The nested state object is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ExternalMeterState);
		}
#pragma warning restore 0169

		IntPtr id_getExternalMeterState;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState? ExternalMeterState {
			get {
				// '$' in the signature marks a nested Java type,
				// IZaltelioService.ExternalMeterState. On the managed side it appears as the flat
				// name ZaltelioServiceExternalMeterState. The signature must keep the '$' form.
				if (id_getExternalMeterState == IntPtr.Zero)
					id_getExternalMeterState = JNIEnv.GetMethodID (class_ref, "getExternalMeterState", "()Lcom/zaltelio/driverservice/IZaltelioService$ExternalMeterState;");
				// Wrapped under the managed type ZaltelioServiceExternalMeterState, with ownership
				// of the returned local reference passed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState> (JNIEnv.CallObjectMethod  (Handle, id_getExternalMeterState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getInternalMeterState;
#pragma warning disable 0169
		static Delegate GetGetInternalMeterStateHandler ()
		{
			// Same delegate shape as ExternalMeterState; the two getters differ only in the Java
			// class named in their descriptors.
			if (cb_getInternalMeterState == null)
				cb_getInternalMeterState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalMeterState);
			return cb_getInternalMeterState;
		}

		static IntPtr n_GetInternalMeterState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed ZaltelioMeterState result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.InternalMeterState);
		}
#pragma warning restore 0169

		IntPtr id_getInternalMeterState;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioMeterState? InternalMeterState {
			get {
				// This descriptor names a top-level class, ZaltelioMeterState, with no '$'. In
				// contrast, the external meter getter names a nested type.
				if (id_getInternalMeterState == IntPtr.Zero)
					id_getInternalMeterState = JNIEnv.GetMethodID (class_ref, "getInternalMeterState", "()Lcom/zaltelio/driverservice/ZaltelioMeterState;");
				// Wraps or reuses a ZaltelioMeterState peer for the returned object and takes over
				// its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState> (JNIEnv.CallObjectMethod  (Handle, id_getInternalMeterState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isMeterActive;
#pragma warning disable 0169
		static Delegate GetIsMeterActiveHandler ()
		{
			// _JniMarshal_PP_Z means no arguments beyond env and this, and Z for a JNI boolean
			// return.
			if (cb_isMeterActive == null)
				cb_isMeterActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMeterActive);
			return cb_isMeterActive;
		}

		static bool n_IsMeterActive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A bool goes back directly as a JNI boolean, so primitive returns need no reference
			// handling.
			return __this.IsMeterActive;
		}
#pragma warning restore 0169

		IntPtr id_isMeterActive;
		public unsafe bool IsMeterActive {
			get {
				// The Java method is named isMeterActive while the managed member is the property
				// IsMeterActive. The lookup must use the Java spelling.
				if (id_isMeterActive == IntPtr.Zero)
					id_isMeterActive = JNIEnv.GetMethodID (class_ref, "isMeterActive", "()Z");
				// CallBooleanMethod matches the Z return in the descriptor, and nothing is wrapped
				// or released afterwards.
				return JNIEnv.CallBooleanMethod (Handle, id_isMeterActive);
			}
		}

		static Delegate? cb_isPrinterAvailable;
#pragma warning disable 0169
		static Delegate GetIsPrinterAvailableHandler ()
		{
			// Boolean-return delegate with no arguments, the same shape as the isMeterActive
			// handler.
			if (cb_isPrinterAvailable == null)
				cb_isPrinterAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrinterAvailable);
			return cb_isPrinterAvailable;
		}

		static bool n_IsPrinterAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property value is returned as is, with no conversion.
			return __this.IsPrinterAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isPrinterAvailable;
		public unsafe bool IsPrinterAvailable {
			get {
				// Looked up once per instance under the Java name isPrinterAvailable with
				// descriptor ()Z.
				if (id_isPrinterAvailable == IntPtr.Zero)
					id_isPrinterAvailable = JNIEnv.GetMethodID (class_ref, "isPrinterAvailable", "()Z");
				// Each read calls into Java again; only the method ID is cached, never the value.
				return JNIEnv.CallBooleanMethod (Handle, id_isPrinterAvailable);
			}
		}

		static Delegate? cb_getJourneyDistance;
#pragma warning disable 0169
		static Delegate GetGetJourneyDistanceHandler ()
		{
			// Object-return delegate, since ZaltelioOdometerState is a Java object.
			if (cb_getJourneyDistance == null)
				cb_getJourneyDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJourneyDistance);
			return cb_getJourneyDistance;
		}

		static IntPtr n_GetJourneyDistance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed odometer-state object is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.JourneyDistance);
		}
#pragma warning restore 0169

		IntPtr id_getJourneyDistance;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioOdometerState? JourneyDistance {
			get {
				// The Java method is getJourneyDistance, but its descriptor returns a
				// ZaltelioOdometerState, not a number. The managed property type follows the
				// descriptor.
				if (id_getJourneyDistance == IntPtr.Zero)
					id_getJourneyDistance = JNIEnv.GetMethodID (class_ref, "getJourneyDistance", "()Lcom/zaltelio/driverservice/ZaltelioOdometerState;");
				// The returned object is wrapped as ZaltelioOdometerState, and the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioOdometerState> (JNIEnv.CallObjectMethod  (Handle, id_getJourneyDistance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getKmpService;
#pragma warning disable 0169
		static Delegate GetGetKmpServiceHandler ()
		{
			// Object-return delegate; the returned service reference is passed as a plain L.
			if (cb_getKmpService == null)
				cb_getKmpService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKmpService);
			return cb_getKmpService;
		}

		static IntPtr n_GetKmpService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever managed IKmpService the implementation returns is handed to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.KmpService);
		}
#pragma warning restore 0169

		IntPtr id_getKmpService;
		public unsafe global::Com.Zaltelio.Driverservice.IKmpService? KmpService {
			get {
				// The descriptor's return type is the interface
				// com/zaltelio/driverservice/IKmpService.
				if (id_getKmpService == IntPtr.Zero)
					id_getKmpService = JNIEnv.GetMethodID (class_ref, "getKmpService", "()Lcom/zaltelio/driverservice/IKmpService;");
				// For the interface type IKmpService, GetObject returns a managed object
				// implementing that interface for the returned handle, and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (JNIEnv.CallObjectMethod  (Handle, id_getKmpService), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPaymentTotals;
#pragma warning disable 0169
		static Delegate GetGetPaymentTotalsHandler ()
		{
			// Object-return delegate for the payment-totals getter.
			if (cb_getPaymentTotals == null)
				cb_getPaymentTotals = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentTotals);
			return cb_getPaymentTotals;
		}

		static IntPtr n_GetPaymentTotals (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The totals object goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PaymentTotals);
		}
#pragma warning restore 0169

		IntPtr id_getPaymentTotals;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioPaymentTotals? PaymentTotals {
			get {
				if (id_getPaymentTotals == IntPtr.Zero)
					id_getPaymentTotals = JNIEnv.GetMethodID (class_ref, "getPaymentTotals", "()Lcom/zaltelio/driverservice/ZaltelioPaymentTotals;");
				// The returned reference is wrapped or matched to an existing
				// ZaltelioPaymentTotals peer, and the local reference is handed over.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioPaymentTotals> (JNIEnv.CallObjectMethod  (Handle, id_getPaymentTotals), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_GetReceipt;
#pragma warning disable 0169
		static Delegate GetGetReceiptHandler ()
		{
			// Object-return delegate. The receipt is a List of strings, and that shows only in the
			// JavaList<string> conversions, not in the delegate type.
			if (cb_GetReceipt == null)
				cb_GetReceipt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReceipt);
			return cb_GetReceipt;
		}

		static IntPtr n_GetReceipt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string list is turned into a Java list, and the Java caller receives it
			// as a new local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Receipt);
		}
#pragma warning restore 0169

		IntPtr id_GetReceipt;
		public unsafe global::System.Collections.Generic.IList<string>? Receipt {
			get {
				// Capital-G GetReceipt is the Java name. The descriptor returns a raw
				// java/util/List, so string elements are assumed by the JavaList<string> wrapper
				// below.
				if (id_GetReceipt == IntPtr.Zero)
					id_GetReceipt = JNIEnv.GetMethodID (class_ref, "GetReceipt", "()Ljava/util/List;");
				// The wrapper takes over the returned reference, and each element is read through
				// it as a string.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetReceipt), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTotalManagedMemory;
#pragma warning disable 0169
		static Delegate GetGetTotalManagedMemoryHandler ()
		{
			// _JniMarshal_PP_J means a Java long (J) return, carried as a 64-bit C# long.
			if (cb_getTotalManagedMemory == null)
				cb_getTotalManagedMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTotalManagedMemory);
			return cb_getTotalManagedMemory;
		}

		static long n_GetTotalManagedMemory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A long passes through directly as a JNI long; no reference is involved.
			return __this.TotalManagedMemory;
		}
#pragma warning restore 0169

		IntPtr id_getTotalManagedMemory;
		public unsafe long TotalManagedMemory {
			get {
				// Looked up with descriptor ()J. The Call method variant used below must agree
				// with that return letter.
				if (id_getTotalManagedMemory == IntPtr.Zero)
					id_getTotalManagedMemory = JNIEnv.GetMethodID (class_ref, "getTotalManagedMemory", "()J");
				// CallLongMethod matches the J return. A narrower call such as CallIntMethod would
				// not fit this descriptor.
				return JNIEnv.CallLongMethod  (Handle, id_getTotalManagedMemory);
			}
		}

		static Delegate? cb_getUserWarnings;
#pragma warning disable 0169
		static Delegate GetGetUserWarningsHandler ()
		{
			// _JniMarshal_PP_I means an int return, a 32-bit JNI int.
			if (cb_getUserWarnings == null)
				cb_getUserWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUserWarnings);
			return cb_getUserWarnings;
		}

		static int n_GetUserWarnings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed int goes back to Java unchanged.
			return __this.UserWarnings;
		}
#pragma warning restore 0169

		IntPtr id_getUserWarnings;
		public unsafe int UserWarnings {
			get {
				if (id_getUserWarnings == IntPtr.Zero)
					id_getUserWarnings = JNIEnv.GetMethodID (class_ref, "getUserWarnings", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getUserWarnings);
			}
		}

		static Delegate? cb_DisclaimerAccepted;
#pragma warning disable 0169
		static Delegate GetDisclaimerAcceptedHandler ()
		{
			// _JniMarshal_PP_V means no arguments and a void return.
			if (cb_DisclaimerAccepted == null)
				cb_DisclaimerAccepted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisclaimerAccepted);
			return cb_DisclaimerAccepted;
		}

		static void n_DisclaimerAccepted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller gets nothing back; the effect of the managed call is the whole
			// result.
			__this.DisclaimerAccepted ();
		}
#pragma warning restore 0169

		IntPtr id_DisclaimerAccepted;
		public unsafe void DisclaimerAccepted ()
		{
			// Capital-D DisclaimerAccepted is the Java name, looked up with descriptor ()V.
			if (id_DisclaimerAccepted == IntPtr.Zero)
				id_DisclaimerAccepted = JNIEnv.GetMethodID (class_ref, "DisclaimerAccepted", "()V");
			// No arguments, so no JValue buffer is passed.
			JNIEnv.CallVoidMethod (Handle, id_DisclaimerAccepted);
		}

		static Delegate? cb_GetHistoryJob_I;
#pragma warning disable 0169
		static Delegate GetGetHistoryJob_IHandler ()
		{
			// _JniMarshal_PPI_L means one int argument after env and this, and an object return,
			// matching (I)L...ZaltelioJob;.
			if (cb_GetHistoryJob_I == null)
				cb_GetHistoryJob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetHistoryJob_I);
			return cb_GetHistoryJob_I;
		}

		static IntPtr n_GetHistoryJob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The service is resolved from the Java caller's this reference, which stays owned by
			// the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 arrives as a plain int and is passed through unchanged. Only the returned
			// ZaltelioJob needs turning into a JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.GetHistoryJob (p0));
		}
#pragma warning restore 0169

		IntPtr id_GetHistoryJob_I;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioJob? GetHistoryJob (int p0)
		{
			// The descriptor (I)Lcom/zaltelio/driverservice/ZaltelioJob; takes one int, so the
			// buffer below has exactly one slot.
			if (id_GetHistoryJob_I == IntPtr.Zero)
				id_GetHistoryJob_I = JNIEnv.GetMethodID (class_ref, "GetHistoryJob", "(I)Lcom/zaltelio/driverservice/ZaltelioJob;");
			// stackalloc puts the one-slot argument buffer on the stack. It lives only until this
			// method returns, which is long enough because the JNI call completes before then.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned job object is wrapped as ZaltelioJob, and the wrapper takes over the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioJob> (JNIEnv.CallObjectMethod  (Handle, id_GetHistoryJob_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_GetMeterTotals_Z;
#pragma warning disable 0169
		static Delegate GetGetMeterTotals_ZHandler ()
		{
			// _JniMarshal_PPZ_L means one boolean argument and an object return.
			if (cb_GetMeterTotals_Z == null)
				cb_GetMeterTotals_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetMeterTotals_Z);
			return cb_GetMeterTotals_Z;
		}

		static IntPtr n_GetMeterTotals_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean is forwarded as is, and the ZaltelioMeterTotals result goes back as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetMeterTotals (p0));
		}
#pragma warning restore 0169

		IntPtr id_GetMeterTotals_Z;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioMeterTotals? GetMeterTotals (bool p0)
		{
			if (id_GetMeterTotals_Z == IntPtr.Zero)
				id_GetMeterTotals_Z = JNIEnv.GetMethodID (class_ref, "GetMeterTotals", "(Z)Lcom/zaltelio/driverservice/ZaltelioMeterTotals;");
			// One slot for the Z argument.
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) stores a JNI boolean for the Z argument.
			__args [0] = new JValue (p0);
			// The totals object is wrapped, and the wrapper takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterTotals> (JNIEnv.CallObjectMethod  (Handle, id_GetMeterTotals_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_MeterStartWaiting;
#pragma warning disable 0169
		static Delegate GetMeterStartWaitingHandler ()
		{
			// No-argument, void-return delegate.
			if (cb_MeterStartWaiting == null)
				cb_MeterStartWaiting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MeterStartWaiting);
			return cb_MeterStartWaiting;
		}

		static void n_MeterStartWaiting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the call to the managed service; nothing is returned.
			__this.MeterStartWaiting ();
		}
#pragma warning restore 0169

		IntPtr id_MeterStartWaiting;
		public unsafe void MeterStartWaiting ()
		{
			// Capital-M MeterStartWaiting is the Java name, with descriptor ()V.
			if (id_MeterStartWaiting == IntPtr.Zero)
				id_MeterStartWaiting = JNIEnv.GetMethodID (class_ref, "MeterStartWaiting", "()V");
			JNIEnv.CallVoidMethod (Handle, id_MeterStartWaiting);
		}

		static Delegate? cb_RequestMeterTimetable;
#pragma warning disable 0169
		static Delegate GetRequestMeterTimetableHandler ()
		{
			// _JniMarshal_PP_Z: a boolean return and no arguments.
			if (cb_RequestMeterTimetable == null)
				cb_RequestMeterTimetable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_RequestMeterTimetable);
			return cb_RequestMeterTimetable;
		}

		static bool n_RequestMeterTimetable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed method's bool result is returned directly.
			return __this.RequestMeterTimetable ();
		}
#pragma warning restore 0169

		IntPtr id_RequestMeterTimetable;
		public unsafe bool RequestMeterTimetable ()
		{
			// Looked up once per instance under RequestMeterTimetable with descriptor ()Z.
			if (id_RequestMeterTimetable == IntPtr.Zero)
				id_RequestMeterTimetable = JNIEnv.GetMethodID (class_ref, "RequestMeterTimetable", "()Z");
			// Calls Java on every invocation and returns its boolean result unchanged.
			return JNIEnv.CallBooleanMethod (Handle, id_RequestMeterTimetable);
		}

		static Delegate? cb_ResetShiftTotals;
#pragma warning disable 0169
		static Delegate GetResetShiftTotalsHandler ()
		{
			// Void, no-argument delegate for ResetShiftTotals.
			if (cb_ResetShiftTotals == null)
				cb_ResetShiftTotals = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetShiftTotals);
			return cb_ResetShiftTotals;
		}

		static void n_ResetShiftTotals (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetShiftTotals ();
		}
#pragma warning restore 0169

		IntPtr id_ResetShiftTotals;
		public unsafe void ResetShiftTotals ()
		{
			// Capital-R ResetShiftTotals, descriptor ()V.
			if (id_ResetShiftTotals == IntPtr.Zero)
				id_ResetShiftTotals = JNIEnv.GetMethodID (class_ref, "ResetShiftTotals", "()V");
			JNIEnv.CallVoidMethod (Handle, id_ResetShiftTotals);
		}

		static Delegate? cb_SelectManualTariff;
#pragma warning disable 0169
		static Delegate GetSelectManualTariffHandler ()
		{
			// Void, no-argument delegate for SelectManualTariff.
			if (cb_SelectManualTariff == null)
				cb_SelectManualTariff = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SelectManualTariff);
			return cb_SelectManualTariff;
		}

		static void n_SelectManualTariff (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectManualTariff ();
		}
#pragma warning restore 0169

		IntPtr id_SelectManualTariff;
		public unsafe void SelectManualTariff ()
		{
			// Capital-S SelectManualTariff, descriptor ()V.
			if (id_SelectManualTariff == IntPtr.Zero)
				id_SelectManualTariff = JNIEnv.GetMethodID (class_ref, "SelectManualTariff", "()V");
			JNIEnv.CallVoidMethod (Handle, id_SelectManualTariff);
		}

		static Delegate? cb_SendLoginPin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendLoginPin_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_Z: the string arrives as an object reference (L), and the return is
			// a boolean.
			if (cb_SendLoginPin_Ljava_lang_String_ == null)
				cb_SendLoginPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendLoginPin_Ljava_lang_String_);
			return cb_SendLoginPin_Ljava_lang_String_;
		}

		static bool n_SendLoginPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string. DoNotTransfer leaves native_p0 with
			// the Java caller, and the ! asserts it is non-null.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendLoginPin (p0);
		}
#pragma warning restore 0169

		IntPtr id_SendLoginPin_Ljava_lang_String_;
		public unsafe bool SendLoginPin (string? p0)
		{
			if (id_SendLoginPin_Ljava_lang_String_ == IntPtr.Zero)
				id_SendLoginPin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SendLoginPin", "(Ljava/lang/String;)Z");
			// NewString makes a Java copy of p0 as a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored first so that the string reference can be deleted before
			// returning.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_SendLoginPin_Ljava_lang_String_, __args);
			// Deleted only after the call returns, because Java reads the string during the call.
			// Without the delete, the reference would stay until the native frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_;
#pragma warning disable 0169
		static Delegate GetSetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_Handler ()
		{
			// Boolean-return delegate taking one object reference, the Mode value.
			if (cb_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_ == null)
				cb_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_);
			return cb_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_;
		}

		static bool n_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ZaltelioMeterState.Mode is a Java object type ("ZaltelioMeterState$Mode" in the
			// signature), so it arrives as a reference and is wrapped like any other peer, not as
			// a number.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetMeterState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for SetMeterState, keyed to the nested Mode type in its descriptor.
		/// </summary>
		IntPtr id_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_;
		public unsafe bool SetMeterState (global::Com.Zaltelio.Driverservice.ZaltelioMeterState.Mode? p0)
		{
			// The descriptor names the nested class ZaltelioMeterState$Mode. The '$' form is
			// required here, even though the managed side writes it as ZaltelioMeterState.Mode.
			if (id_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_ == IntPtr.Zero)
				id_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_ = JNIEnv.GetMethodID (class_ref, "SetMeterState", "(Lcom/zaltelio/driverservice/ZaltelioMeterState$Mode;)Z");
			JValue* __args = stackalloc JValue [1];
			// JValue(object) passes the Mode peer's existing handle. No new reference is created,
			// so none is deleted afterwards, unlike with the string arguments.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_SetMeterState_Lcom_zaltelio_driverservice_ZaltelioMeterState_Mode_, __args);
		}

		static Delegate? cb_abortPrinting;
#pragma warning disable 0169
		static Delegate GetAbortPrintingHandler ()
		{
			// Void, no-argument delegate for abortPrinting.
			if (cb_abortPrinting == null)
				cb_abortPrinting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AbortPrinting);
			return cb_abortPrinting;
		}

		static void n_AbortPrinting (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AbortPrinting ();
		}
#pragma warning restore 0169

		IntPtr id_abortPrinting;
		public unsafe void AbortPrinting ()
		{
			// Lowercase abortPrinting, descriptor ()V.
			if (id_abortPrinting == IntPtr.Zero)
				id_abortPrinting = JNIEnv.GetMethodID (class_ref, "abortPrinting", "()V");
			JNIEnv.CallVoidMethod (Handle, id_abortPrinting);
		}

		static Delegate? cb_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
#pragma warning disable 0169
		static Delegate GetAbortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Handler ()
		{
			// _JniMarshal_PPL_V: one object reference in, nothing back.
			if (cb_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ == null)
				cb_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AbortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_);
			return cb_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
		}

		static void n_AbortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The transaction arrives as a borrowed reference and is wrapped as, or matched to, a
			// ZaltelioPaymentTransaction peer.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AbortTransaction (p0);
		}
#pragma warning restore 0169

		IntPtr id_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
		public unsafe void AbortTransaction (global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction? p0)
		{
			if (id_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ == IntPtr.Zero)
				id_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ = JNIEnv.GetMethodID (class_ref, "abortTransaction", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;)V");
			JValue* __args = stackalloc JValue [1];
			// The transaction peer's own handle fills the slot, so there is nothing to release
			// after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_abortTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_, __args);
		}

		static Delegate? cb_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_;
#pragma warning disable 0169
		static Delegate GetAcceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_Handler ()
		{
			if (cb_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_ == null)
				cb_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPBL_Z) n_AcceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_);
			return cb_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_;
		}

		/// <summary>
		/// Java byte is signed, so it arrives as sbyte with range -128..127. A value such as 200
		/// cannot be passed. The second argument is a nested IZaltelioService$AcceptOrReject
		/// object.
		/// </summary>
		static bool n_AcceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_ (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 needs no conversion; only p1, the AcceptOrReject object, is resolved from its
			// handle.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.AcceptOrRejectJob (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_;
		public unsafe bool AcceptOrRejectJob (sbyte p0, global::Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject? p1)
		{
			if (id_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_ == IntPtr.Zero)
				id_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_ = JNIEnv.GetMethodID (class_ref, "acceptOrRejectJob", "(BLcom/zaltelio/driverservice/IZaltelioService$AcceptOrReject;)Z");
			// Two slots in descriptor order, B then L. Slot 0 takes the byte and slot 1 the object
			// handle.
			JValue* __args = stackalloc JValue [2];
			// JValue(sbyte) carries the value unchanged, so for example -1 reaches Java as byte
			// -1.
			__args [0] = new JValue (p0);
			// The AcceptOrReject peer's handle is passed directly, so there is no local reference
			// to delete.
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_acceptOrRejectJob_BLcom_zaltelio_driverservice_IZaltelioService_AcceptOrReject_, __args);
		}

		static Delegate? cb_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
#pragma warning disable 0169
		static Delegate GetBeginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Handler ()
		{
			// Boolean-return delegate with one transaction reference argument.
			if (cb_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ == null)
				cb_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_BeginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_);
			return cb_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
		}

		static bool n_BeginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed transaction reference, wrapped without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.BeginTransaction (p0);
		}
#pragma warning restore 0169

		IntPtr id_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
		public unsafe bool BeginTransaction (global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction? p0)
		{
			if (id_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ == IntPtr.Zero)
				id_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ = JNIEnv.GetMethodID (class_ref, "beginTransaction", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;)Z");
			JValue* __args = stackalloc JValue [1];
			// Passes the transaction's own handle; the boolean result comes back directly.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_beginTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_, __args);
		}

		static Delegate? cb_buildReceipt_IIIIIZ;
#pragma warning disable 0169
		static Delegate GetBuildReceipt_IIIIIZHandler ()
		{
			// _JniMarshal_PPIIIIIZ_V: five ints and a boolean, void return.
			if (cb_buildReceipt_IIIIIZ == null)
				cb_buildReceipt_IIIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIZ_V) n_BuildReceipt_IIIIIZ);
			return cb_buildReceipt_IIIIIZ;
		}

		static void n_BuildReceipt_IIIIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, bool p5)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The six primitives are forwarded in order with no conversion.
			__this.BuildReceipt (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		IntPtr id_buildReceipt_IIIIIZ;
		public unsafe void BuildReceipt (int p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_buildReceipt_IIIIIZ == IntPtr.Zero)
				id_buildReceipt_IIIIIZ = JNIEnv.GetMethodID (class_ref, "buildReceipt", "(IIIIIZ)V");
			// Six slots for (IIIIIZ): indexes 0 to 4 take the ints and index 5 the boolean.
			// Reordering the parameters would also require changing the descriptor.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Void call, so the JNI result is discarded.
			JNIEnv.CallVoidMethod  (Handle, id_buildReceipt_IIIIIZ, __args);
		}

		static Delegate? cb_canBeginTransaction;
#pragma warning disable 0169
		static Delegate GetCanBeginTransactionHandler ()
		{
			// Boolean-return, no-argument delegate for canBeginTransaction.
			if (cb_canBeginTransaction == null)
				cb_canBeginTransaction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanBeginTransaction);
			return cb_canBeginTransaction;
		}

		static bool n_CanBeginTransaction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanBeginTransaction ();
		}
#pragma warning restore 0169

		IntPtr id_canBeginTransaction;
		public unsafe bool CanBeginTransaction ()
		{
			// Lowercase canBeginTransaction, descriptor ()Z.
			if (id_canBeginTransaction == IntPtr.Zero)
				id_canBeginTransaction = JNIEnv.GetMethodID (class_ref, "canBeginTransaction", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canBeginTransaction);
		}

		static Delegate? cb_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_;
#pragma warning disable 0169
		static Delegate GetChangeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_Handler ()
		{
			// Void delegate taking one object reference, the odometer command.
			if (cb_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_ == null)
				cb_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_);
			return cb_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_;
		}

		static void n_ChangeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// OdometerCommand is another nested interface type
			// ("IZaltelioService$OdometerCommand"), mapped to the managed
			// ZaltelioServiceOdometerCommand.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioServiceOdometerCommand> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeOdometer (p0);
		}
#pragma warning restore 0169

		IntPtr id_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_;
		public unsafe void ChangeOdometer (global::Com.Zaltelio.Driverservice.ZaltelioServiceOdometerCommand? p0)
		{
			if (id_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_ == IntPtr.Zero)
				id_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_ = JNIEnv.GetMethodID (class_ref, "changeOdometer", "(Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;)V");
			JValue* __args = stackalloc JValue [1];
			// The command peer's handle is passed directly, and no release follows.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_changeOdometer_Lcom_zaltelio_driverservice_IZaltelioService_OdometerCommand_, __args);
		}

		static Delegate? cb_confirmPrint_Z;
#pragma warning disable 0169
		static Delegate GetConfirmPrint_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean argument, void return.
			if (cb_confirmPrint_Z == null)
				cb_confirmPrint_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ConfirmPrint_Z);
			return cb_confirmPrint_Z;
		}

		static void n_ConfirmPrint_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The boolean is forwarded unchanged to the managed service.
			__this.ConfirmPrint (p0);
		}
#pragma warning restore 0169

		IntPtr id_confirmPrint_Z;
		public unsafe void ConfirmPrint (bool p0)
		{
			if (id_confirmPrint_Z == IntPtr.Zero)
				id_confirmPrint_Z = JNIEnv.GetMethodID (class_ref, "confirmPrint", "(Z)V");
			// One boolean slot for the (Z)V descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_confirmPrint_Z, __args);
		}

		static Delegate? cb_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_;
#pragma warning disable 0169
		static Delegate GetConnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Handler ()
		{
			// Boolean-return delegate taking one device reference.
			if (cb_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_ == null)
				cb_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ConnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_);
			return cb_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_;
		}

		static bool n_ConnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The device arrives as a borrowed reference and is wrapped as
			// ZaltelioBluetoothDevice.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConnectBluetoothDevice (p0);
		}
#pragma warning restore 0169

		IntPtr id_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_;
		public unsafe bool ConnectBluetoothDevice (global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice? p0)
		{
			if (id_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_ == IntPtr.Zero)
				id_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_ = JNIEnv.GetMethodID (class_ref, "connectBluetoothDevice", "(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice;)Z");
			JValue* __args = stackalloc JValue [1];
			// The device peer's handle fills the single slot, and the call returns Java's boolean.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_connectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_, __args);
		}

		static Delegate? cb_createPaymentTransaction_ILjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetCreatePaymentTransaction_ILjava_lang_String_ZHandler ()
		{
			if (cb_createPaymentTransaction_ILjava_lang_String_Z == null)
				cb_createPaymentTransaction_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_L) n_CreatePaymentTransaction_ILjava_lang_String_Z);
			return cb_createPaymentTransaction_ILjava_lang_String_Z;
		}

		static IntPtr n_CreatePaymentTransaction_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the string needs conversion; p0 and p2 are primitives passed straight through.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The new transaction is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreatePaymentTransaction (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_createPaymentTransaction_ILjava_lang_String_Z;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction? CreatePaymentTransaction (int p0, string? p1, bool p2)
		{
			if (id_createPaymentTransaction_ILjava_lang_String_Z == IntPtr.Zero)
				id_createPaymentTransaction_ILjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "createPaymentTransaction", "(ILjava/lang/String;Z)Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;");
			// Java copy of p1, owned by this method until the delete below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three slots in the order of (ILjava/lang/String;Z).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The result is wrapped before native_p1 is released. The wrapper takes over the
			// returned local reference, so only the string reference is left to delete.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction> (JNIEnv.CallObjectMethod  (Handle, id_createPaymentTransaction_ILjava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			// Runs after the call, since Java uses the string while the method executes.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_;
#pragma warning disable 0169
		static Delegate GetDisconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_Handler ()
		{
			// Boolean-return delegate taking one device-type reference.
			if (cb_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_ == null)
				cb_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DisconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_);
			return cb_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_;
		}

		static bool n_DisconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ZaltelioBluetoothDevice.Type is a Java object ("ZaltelioBluetoothDevice$Type"), not
			// an integer code, and is wrapped as a peer.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisconnectBluetoothDevice (p0);
		}
#pragma warning restore 0169

		IntPtr id_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_;
		public unsafe bool DisconnectBluetoothDevice (global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type? p0)
		{
			if (id_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_ == IntPtr.Zero)
				id_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_ = JNIEnv.GetMethodID (class_ref, "disconnectBluetoothDevice", "(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;)Z");
			JValue* __args = stackalloc JValue [1];
			// The Type peer's handle is passed as is, so no reference is created or released.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_disconnectBluetoothDevice_Lcom_zaltelio_driverservice_ZaltelioBluetoothDevice_Type_, __args);
		}

		static Delegate? cb_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
#pragma warning disable 0169
		static Delegate GetEndTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_Handler ()
		{
			// Boolean-return delegate taking one transaction reference.
			if (cb_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ == null)
				cb_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_EndTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_);
			return cb_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
		}

		static bool n_EndTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed transaction reference, wrapped without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndTransaction (p0);
		}
#pragma warning restore 0169

		IntPtr id_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_;
		public unsafe bool EndTransaction (global::Com.Zaltelio.Driverservice.ZaltelioPaymentTransaction? p0)
		{
			if (id_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ == IntPtr.Zero)
				id_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_ = JNIEnv.GetMethodID (class_ref, "endTransaction", "(Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction;)Z");
			JValue* __args = stackalloc JValue [1];
			// The single slot holds the transaction's own handle.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_endTransaction_Lcom_zaltelio_driverservice_ZaltelioPaymentTransaction_, __args);
		}

		static Delegate? cb_getZoneContainingPoint_II;
#pragma warning disable 0169
		static Delegate GetGetZoneContainingPoint_IIHandler ()
		{
			// _JniMarshal_PPII_S: two ints in, a Java short (S) out.
			if (cb_getZoneContainingPoint_II == null)
				cb_getZoneContainingPoint_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_S) n_GetZoneContainingPoint_II);
			return cb_getZoneContainingPoint_II;
		}

		static short n_GetZoneContainingPoint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed short return fits the 16-bit JNI short, whose range is -32768 to 32767.
			return __this.GetZoneContainingPoint (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getZoneContainingPoint_II;
		public unsafe short GetZoneContainingPoint (int p0, int p1)
		{
			if (id_getZoneContainingPoint_II == IntPtr.Zero)
				id_getZoneContainingPoint_II = JNIEnv.GetMethodID (class_ref, "getZoneContainingPoint", "(II)S");
			// Two int slots in descriptor order (II).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallShortMethod matches the S return. A zone value of 40000, for example, could not
			// come back through this type.
			return JNIEnv.CallShortMethod (Handle, id_getZoneContainingPoint_II, __args);
		}

		static Delegate? cb_getZoneName_S;
#pragma warning disable 0169
		static Delegate GetGetZoneName_SHandler ()
		{
			// _JniMarshal_PPS_L: one short argument, object return (the name string).
			if (cb_getZoneName_S == null)
				cb_getZoneName_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_L) n_GetZoneName_S);
			return cb_getZoneName_S;
		}

		static IntPtr n_GetZoneName_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new Java string from the managed result, and Java receives it as a
			// local reference.
			return JNIEnv.NewString (__this.GetZoneName (p0));
		}
#pragma warning restore 0169

		IntPtr id_getZoneName_S;
		public unsafe string? GetZoneName (short p0)
		{
			if (id_getZoneName_S == IntPtr.Zero)
				id_getZoneName_S = JNIEnv.GetMethodID (class_ref, "getZoneName", "(S)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// JValue(short) fills the S slot. The argument is the same short type that
			// getZoneContainingPoint returns.
			__args [0] = new JValue (p0);
			// GetString copies the returned Java string into a managed string and, with
			// TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getZoneName_S, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_haveReceipt;
#pragma warning disable 0169
		static Delegate GetHaveReceiptHandler ()
		{
			// Boolean-return, no-argument delegate for haveReceipt.
			if (cb_haveReceipt == null)
				cb_haveReceipt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HaveReceipt);
			return cb_haveReceipt;
		}

		static bool n_HaveReceipt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HaveReceipt ();
		}
#pragma warning restore 0169

		IntPtr id_haveReceipt;
		public unsafe bool HaveReceipt ()
		{
			// Lowercase haveReceipt, descriptor ()Z.
			if (id_haveReceipt == IntPtr.Zero)
				id_haveReceipt = JNIEnv.GetMethodID (class_ref, "haveReceipt", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_haveReceipt);
		}

		static Delegate? cb_initialisePayment;
#pragma warning disable 0169
		static Delegate GetInitialisePaymentHandler ()
		{
			// Boolean-return, no-argument delegate for initialisePayment.
			if (cb_initialisePayment == null)
				cb_initialisePayment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InitialisePayment);
			return cb_initialisePayment;
		}

		static bool n_InitialisePayment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InitialisePayment ();
		}
#pragma warning restore 0169

		IntPtr id_initialisePayment;
		public unsafe bool InitialisePayment ()
		{
			// Java spelling initialisePayment, descriptor ()Z; the lookup string must keep that
			// spelling.
			if (id_initialisePayment == IntPtr.Zero)
				id_initialisePayment = JNIEnv.GetMethodID (class_ref, "initialisePayment", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_initialisePayment);
		}

		static Delegate? cb_onRouteCalculated_IJI;
#pragma warning disable 0169
		static Delegate GetOnRouteCalculated_IJIHandler ()
		{
			// _JniMarshal_PPIJI_V: an int, a Java long (J) and an int, with a void return.
			if (cb_onRouteCalculated_IJI == null)
				cb_onRouteCalculated_IJI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJI_V) n_OnRouteCalculated_IJI);
			return cb_onRouteCalculated_IJI;
		}

		static void n_OnRouteCalculated_IJI (IntPtr jnienv, IntPtr native__this, int p0, long p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The middle argument arrives as a 64-bit long and is forwarded without narrowing.
			__this.OnRouteCalculated (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onRouteCalculated_IJI;
		public unsafe void OnRouteCalculated (int p0, long p1, int p2)
		{
			if (id_onRouteCalculated_IJI == IntPtr.Zero)
				id_onRouteCalculated_IJI = JNIEnv.GetMethodID (class_ref, "onRouteCalculated", "(IJI)V");
			// Three slots in the order of (IJI).
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// Slot 1 holds the long. JValue(long) fills the 64-bit J slot, so a value such as
			// 5000000000 passes without truncation.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onRouteCalculated_IJI, __args);
		}

		static Delegate? cb_printReceipt;
#pragma warning disable 0169
		static Delegate GetPrintReceiptHandler ()
		{
			// Void, no-argument delegate for printReceipt.
			if (cb_printReceipt == null)
				cb_printReceipt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrintReceipt);
			return cb_printReceipt;
		}

		static void n_PrintReceipt (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrintReceipt ();
		}
#pragma warning restore 0169

		IntPtr id_printReceipt;
		public unsafe void PrintReceipt ()
		{
			// Lowercase printReceipt, descriptor ()V.
			if (id_printReceipt == IntPtr.Zero)
				id_printReceipt = JNIEnv.GetMethodID (class_ref, "printReceipt", "()V");
			JNIEnv.CallVoidMethod (Handle, id_printReceipt);
		}

		static Delegate? cb_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetReplaceChargingAreas_Ljava_util_List_Ljava_util_Date_Handler ()
		{
			// _JniMarshal_PPLL_Z: two object references (the list and the date), boolean return.
			if (cb_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_ == null)
				cb_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ReplaceChargingAreas_Ljava_util_List_Ljava_util_Date_);
			return cb_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_;
		}

		static bool n_ReplaceChargingAreas_Ljava_util_List_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is borrowed with DoNotTransfer and wrapped as ZaltelioChargingArea
			// elements; the Java caller keeps ownership.
			var p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioChargingArea>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Date is matched to a Java.Util.Date peer, again without taking ownership.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReplaceChargingAreas (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_;
		public unsafe bool ReplaceChargingAreas (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioChargingArea>? p0, global::Java.Util.Date? p1)
		{
			if (id_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_ == IntPtr.Zero)
				id_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "replaceChargingAreas", "(Ljava/util/List;Ljava/util/Date;)Z");
			// ToLocalJniHandle turns the managed list into a Java list reference owned by this
			// method.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioChargingArea>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The Date peer's own handle is passed, so only the list reference needs deleting
			// after the call.
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_replaceChargingAreas_Ljava_util_List_Ljava_util_Date_, __args);
			// The list reference is released after the call, once Java has finished with it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_replaceZones_Ljava_util_List_Ljava_util_List_S;
#pragma warning disable 0169
		static Delegate GetReplaceZones_Ljava_util_List_Ljava_util_List_SHandler ()
		{
			// _JniMarshal_PPLLS_Z: two list references and a short, boolean return.
			if (cb_replaceZones_Ljava_util_List_Ljava_util_List_S == null)
				cb_replaceZones_Ljava_util_List_Ljava_util_List_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLS_Z) n_ReplaceZones_Ljava_util_List_Ljava_util_List_S);
			return cb_replaceZones_Ljava_util_List_Ljava_util_List_S;
		}

		static bool n_ReplaceZones_Ljava_util_List_Ljava_util_List_S (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, short p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// First list, borrowed and wrapped as ZaltelioZone elements.
			var p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioZone>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Second list, borrowed and wrapped as ZaltelioZonePolygon elements.
			var p1 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReplaceZones (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_replaceZones_Ljava_util_List_Ljava_util_List_S;
		public unsafe bool ReplaceZones (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioZone>? p0, global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon>? p1, short p2)
		{
			if (id_replaceZones_Ljava_util_List_Ljava_util_List_S == IntPtr.Zero)
				id_replaceZones_Ljava_util_List_Ljava_util_List_S = JNIEnv.GetMethodID (class_ref, "replaceZones", "(Ljava/util/List;Ljava/util/List;S)Z");
			// Each managed list is turned into its own Java list reference before the argument
			// buffer is filled.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioZone>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The short goes in the last slot, matching the S that ends the descriptor.
			__args [2] = new JValue (p2);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_replaceZones_Ljava_util_List_Ljava_util_List_S, __args);
			// Both list references are released after the call. Each conversion created one, so
			// there are two deletes.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_requestExternalMeterFare;
#pragma warning disable 0169
		static Delegate GetRequestExternalMeterFareHandler ()
		{
			// Void, no-argument delegate for requestExternalMeterFare.
			if (cb_requestExternalMeterFare == null)
				cb_requestExternalMeterFare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestExternalMeterFare);
			return cb_requestExternalMeterFare;
		}

		static void n_RequestExternalMeterFare (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestExternalMeterFare ();
		}
#pragma warning restore 0169

		IntPtr id_requestExternalMeterFare;
		public unsafe void RequestExternalMeterFare ()
		{
			// Lowercase requestExternalMeterFare, descriptor ()V.
			if (id_requestExternalMeterFare == IntPtr.Zero)
				id_requestExternalMeterFare = JNIEnv.GetMethodID (class_ref, "requestExternalMeterFare", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestExternalMeterFare);
		}

		static Delegate? cb_restart;
#pragma warning disable 0169
		static Delegate GetRestartHandler ()
		{
			// Void, no-argument delegate for restart.
			if (cb_restart == null)
				cb_restart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Restart);
			return cb_restart;
		}

		static void n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Restart ();
		}
#pragma warning restore 0169

		IntPtr id_restart;
		public unsafe void Restart ()
		{
			// Lowercase restart, descriptor ()V.
			if (id_restart == IntPtr.Zero)
				id_restart = JNIEnv.GetMethodID (class_ref, "restart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_restart);
		}

		static Delegate? cb_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B;
#pragma warning disable 0169
		static Delegate GetSelectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_BHandler ()
		{
			// _JniMarshal_PPLB_Z: object reference first, then a byte. This is the reverse of
			// acceptOrRejectJob's byte-then-object order.
			if (cb_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B == null)
				cb_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLB_Z) n_SelectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B);
			return cb_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B;
		}

		static bool n_SelectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The destination is borrowed and wrapped; the sbyte is forwarded unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioDestination> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectAddress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B;
		public unsafe bool SelectAddress (global::Com.Zaltelio.Driverservice.ZaltelioDestination? p0, sbyte p1)
		{
			if (id_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B == IntPtr.Zero)
				id_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B = JNIEnv.GetMethodID (class_ref, "selectAddress", "(Lcom/zaltelio/driverservice/ZaltelioDestination;B)Z");
			// Two slots: the destination handle in slot 0 and the byte in slot 1, matching
			// (L...ZaltelioDestination;B).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_selectAddress_Lcom_zaltelio_driverservice_ZaltelioDestination_B, __args);
		}

		static Delegate? cb_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_;
#pragma warning disable 0169
		static Delegate GetSelectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_Handler ()
		{
			// Boolean-return delegate taking one destination reference.
			if (cb_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_ == null)
				cb_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SelectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_);
			return cb_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_;
		}

		static bool n_SelectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed destination reference, wrapped without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioDestination> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectDestination (p0);
		}
#pragma warning restore 0169

		IntPtr id_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_;
		public unsafe bool SelectDestination (global::Com.Zaltelio.Driverservice.ZaltelioDestination? p0)
		{
			if (id_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_ == IntPtr.Zero)
				id_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_ = JNIEnv.GetMethodID (class_ref, "selectDestination", "(Lcom/zaltelio/driverservice/ZaltelioDestination;)Z");
			JValue* __args = stackalloc JValue [1];
			// The destination peer's handle fills the slot; no release is needed.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_selectDestination_Lcom_zaltelio_driverservice_ZaltelioDestination_, __args);
		}

		static Delegate? cb_selectTariffByName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectTariffByName_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V: one string reference, void return.
			if (cb_selectTariffByName_Ljava_lang_String_ == null)
				cb_selectTariffByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectTariffByName_Ljava_lang_String_);
			return cb_selectTariffByName_Ljava_lang_String_;
		}

		static void n_SelectTariffByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tariff name is copied into a managed string; the Java reference stays the
			// caller's.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectTariffByName (p0);
		}
#pragma warning restore 0169

		IntPtr id_selectTariffByName_Ljava_lang_String_;
		public unsafe void SelectTariffByName (string? p0)
		{
			if (id_selectTariffByName_Ljava_lang_String_ == IntPtr.Zero)
				id_selectTariffByName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectTariffByName", "(Ljava/lang/String;)V");
			// Java copy of the name, owned here and deleted once the void call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_selectTariffByName_Ljava_lang_String_, __args);
			// Released after CallVoidMethod, since Java reads the string during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_sendExternalMeterFare;
#pragma warning disable 0169
		static Delegate GetSendExternalMeterFareHandler ()
		{
			// Void, no-argument delegate for sendExternalMeterFare.
			if (cb_sendExternalMeterFare == null)
				cb_sendExternalMeterFare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendExternalMeterFare);
			return cb_sendExternalMeterFare;
		}

		static void n_SendExternalMeterFare (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendExternalMeterFare ();
		}
#pragma warning restore 0169

		IntPtr id_sendExternalMeterFare;
		public unsafe void SendExternalMeterFare ()
		{
			// Lowercase sendExternalMeterFare, descriptor ()V.
			if (id_sendExternalMeterFare == IntPtr.Zero)
				id_sendExternalMeterFare = JNIEnv.GetMethodID (class_ref, "sendExternalMeterFare", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendExternalMeterFare);
		}

		static Delegate? cb_sendFare_IIIIIIZ;
#pragma warning disable 0169
		static Delegate GetSendFare_IIIIIIZHandler ()
		{
			// _JniMarshal_PPIIIIIIZ_Z: six ints and a boolean, boolean return.
			if (cb_sendFare_IIIIIIZ == null)
				cb_sendFare_IIIIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIZ_Z) n_SendFare_IIIIIIZ);
			return cb_sendFare_IIIIIIZ;
		}

		static bool n_SendFare_IIIIIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, bool p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The seven primitives are forwarded in order with no conversion.
			return __this.SendFare (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		IntPtr id_sendFare_IIIIIIZ;
		public unsafe bool SendFare (int p0, int p1, int p2, int p3, int p4, int p5, bool p6)
		{
			if (id_sendFare_IIIIIIZ == IntPtr.Zero)
				id_sendFare_IIIIIIZ = JNIEnv.GetMethodID (class_ref, "sendFare", "(IIIIIIZ)Z");
			// Seven slots for (IIIIIIZ): indexes 0 to 5 take the ints and index 6 the boolean.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// Returns Java's boolean result directly.
			return JNIEnv.CallBooleanMethod (Handle, id_sendFare_IIIIIIZ, __args);
		}

		static Delegate? cb_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLL_Z: two string references, boolean return.
			if (cb_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_SendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied into managed strings, and neither Java reference is taken
			// over.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendLoyaltyCard (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool SendLoyaltyCard (string? p0, string? p1)
		{
			if (id_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendLoyaltyCard", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two Java string copies are made, one per argument; each is owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The result is kept so both string references can be released before returning.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_sendLoyaltyCard_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each NewString needs its own delete, so both references are released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_setCardReaderConnected_Z;
#pragma warning disable 0169
		static Delegate GetSetCardReaderConnected_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean argument, void return.
			if (cb_setCardReaderConnected_Z == null)
				cb_setCardReaderConnected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCardReaderConnected_Z);
			return cb_setCardReaderConnected_Z;
		}

		static void n_SetCardReaderConnected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCardReaderConnected (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCardReaderConnected_Z;
		public unsafe void SetCardReaderConnected (bool p0)
		{
			if (id_setCardReaderConnected_Z == IntPtr.Zero)
				id_setCardReaderConnected_Z = JNIEnv.GetMethodID (class_ref, "setCardReaderConnected", "(Z)V");
			// One boolean slot for the (Z)V descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCardReaderConnected_Z, __args);
		}

		static Delegate? cb_setDriverVehicleInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDriverVehicleInfo_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V: one string reference, void return.
			if (cb_setDriverVehicleInfo_Ljava_lang_String_ == null)
				cb_setDriverVehicleInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDriverVehicleInfo_Ljava_lang_String_);
			return cb_setDriverVehicleInfo_Ljava_lang_String_;
		}

		static void n_SetDriverVehicleInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copied into a managed string; the caller keeps the Java reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDriverVehicleInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_setDriverVehicleInfo_Ljava_lang_String_;
		public unsafe void SetDriverVehicleInfo (string? p0)
		{
			if (id_setDriverVehicleInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_setDriverVehicleInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDriverVehicleInfo", "(Ljava/lang/String;)V");
			// Java copy of p0, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDriverVehicleInfo_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_setMeterCompanionFare_IIIII;
#pragma warning disable 0169
		static Delegate GetSetMeterCompanionFare_IIIIIHandler ()
		{
			// _JniMarshal_PPIIIII_V: five ints, void return.
			if (cb_setMeterCompanionFare_IIIII == null)
				cb_setMeterCompanionFare_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_SetMeterCompanionFare_IIIII);
			return cb_setMeterCompanionFare_IIIII;
		}

		static void n_SetMeterCompanionFare_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The five ints are forwarded in order with no conversion.
			__this.SetMeterCompanionFare (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_setMeterCompanionFare_IIIII;
		public unsafe void SetMeterCompanionFare (int p0, int p1, int p2, int p3, int p4)
		{
			if (id_setMeterCompanionFare_IIIII == IntPtr.Zero)
				id_setMeterCompanionFare_IIIII = JNIEnv.GetMethodID (class_ref, "setMeterCompanionFare", "(IIIII)V");
			// Five int slots, filled at indexes 0 to 4 in descriptor order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_setMeterCompanionFare_IIIII, __args);
		}

		static Delegate? cb_setMeterCompanionState_ZZ;
#pragma warning disable 0169
		static Delegate GetSetMeterCompanionState_ZZHandler ()
		{
			// _JniMarshal_PPZZ_V: two booleans, void return.
			if (cb_setMeterCompanionState_ZZ == null)
				cb_setMeterCompanionState_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_SetMeterCompanionState_ZZ);
			return cb_setMeterCompanionState_ZZ;
		}

		static void n_SetMeterCompanionState_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeterCompanionState (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setMeterCompanionState_ZZ;
		public unsafe void SetMeterCompanionState (bool p0, bool p1)
		{
			if (id_setMeterCompanionState_ZZ == IntPtr.Zero)
				id_setMeterCompanionState_ZZ = JNIEnv.GetMethodID (class_ref, "setMeterCompanionState", "(ZZ)V");
			// Two boolean slots for (ZZ)V; swapping p0 and p1 would silently change their meaning
			// on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setMeterCompanionState_ZZ, __args);
		}

		static Delegate? cb_setMeterExtras_II;
#pragma warning disable 0169
		static Delegate GetSetMeterExtras_IIHandler ()
		{
			// _JniMarshal_PPII_V: two ints, void return.
			if (cb_setMeterExtras_II == null)
				cb_setMeterExtras_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetMeterExtras_II);
			return cb_setMeterExtras_II;
		}

		static void n_SetMeterExtras_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeterExtras (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setMeterExtras_II;
		public unsafe void SetMeterExtras (int p0, int p1)
		{
			if (id_setMeterExtras_II == IntPtr.Zero)
				id_setMeterExtras_II = JNIEnv.GetMethodID (class_ref, "setMeterExtras", "(II)V");
			// Two int slots for (II)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setMeterExtras_II, __args);
		}

		static Delegate? cb_setMeterGratuity_I;
#pragma warning disable 0169
		static Delegate GetSetMeterGratuity_IHandler ()
		{
			// _JniMarshal_PPI_V: one int, void return.
			if (cb_setMeterGratuity_I == null)
				cb_setMeterGratuity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMeterGratuity_I);
			return cb_setMeterGratuity_I;
		}

		static void n_SetMeterGratuity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeterGratuity (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMeterGratuity_I;
		public unsafe void SetMeterGratuity (int p0)
		{
			if (id_setMeterGratuity_I == IntPtr.Zero)
				id_setMeterGratuity_I = JNIEnv.GetMethodID (class_ref, "setMeterGratuity", "(I)V");
			// One int slot for (I)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMeterGratuity_I, __args);
		}

		static Delegate? cb_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLL_L: the observer and a string, both as references, with an object
			// return.
			if (cb_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_ == null)
				cb_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_);
			return cb_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_;
		}

		static IntPtr n_SetObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The observer arrives as a Java object and is resolved to its managed
			// IZaltelioServiceObserver peer with DoNotTransfer.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioServiceObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The string argument is copied into a managed string without taking over the Java
			// reference.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The ZaltelioInitState result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetObserver (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_;
		public unsafe global::Com.Zaltelio.Driverservice.ZaltelioInitState? SetObserver (global::Com.Zaltelio.Driverservice.IZaltelioServiceObserver? p0, string? p1)
		{
			if (id_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_ == IntPtr.Zero)
				id_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lcom/zaltelio/driverservice/IZaltelioServiceObserver;Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioInitState;");
			// Only the string needs a new Java reference; the observer already has its own handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// The observer peer's handle is passed as is, so Java receives the same object that
			// stands behind p0.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The result is wrapped before the string reference is released, and the wrapper takes
			// over the returned local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (JNIEnv.CallObjectMethod  (Handle, id_setObserver_Lcom_zaltelio_driverservice_IZaltelioServiceObserver_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		static Delegate? cb_setPowerSaving_Z;
#pragma warning disable 0169
		static Delegate GetSetPowerSaving_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean, void return.
			if (cb_setPowerSaving_Z == null)
				cb_setPowerSaving_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPowerSaving_Z);
			return cb_setPowerSaving_Z;
		}

		static void n_SetPowerSaving_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPowerSaving (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPowerSaving_Z;
		public unsafe void SetPowerSaving (bool p0)
		{
			if (id_setPowerSaving_Z == IntPtr.Zero)
				id_setPowerSaving_Z = JNIEnv.GetMethodID (class_ref, "setPowerSaving", "(Z)V");
			// One boolean slot for (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPowerSaving_Z, __args);
		}

		static Delegate? cb_setReceiptTemplate_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate GetSetReceiptTemplate_Ljava_lang_String_arrayBHandler ()
		{
			// _JniMarshal_PPLL_V: the string and the byte array both arrive as object references.
			if (cb_setReceiptTemplate_Ljava_lang_String_arrayB == null)
				cb_setReceiptTemplate_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetReceiptTemplate_Ljava_lang_String_arrayB);
			return cb_setReceiptTemplate_Ljava_lang_String_arrayB;
		}

		static void n_SetReceiptTemplate_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new managed byte[], and the managed
			// implementation works on that copy.
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetReceiptTemplate (p0, p1);
			// The copy-back writes any changes the managed implementation made to the bytes into
			// the Java array, so Java sees in-place edits. It is skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_setReceiptTemplate_Ljava_lang_String_arrayB;
		public unsafe void SetReceiptTemplate (string? p0, byte[]? p1)
		{
			if (id_setReceiptTemplate_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_setReceiptTemplate_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "setReceiptTemplate", "(Ljava/lang/String;[B)V");
			// Java copy of the template string, released right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies p1 into a new Java byte array owned by this method.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setReceiptTemplate_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// After the call, Java-side edits are copied back into p1, so the caller sees in-place
			// changes. For example, if Java sets element 0 to 7, p1[0] is 7 on return.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				// The array reference is released after the copy-back, which needs it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_setRejectNonCodeBookings_Z;
#pragma warning disable 0169
		static Delegate GetSetRejectNonCodeBookings_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean, void return.
			if (cb_setRejectNonCodeBookings_Z == null)
				cb_setRejectNonCodeBookings_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRejectNonCodeBookings_Z);
			return cb_setRejectNonCodeBookings_Z;
		}

		static void n_SetRejectNonCodeBookings_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRejectNonCodeBookings (p0);
		}
#pragma warning restore 0169

		IntPtr id_setRejectNonCodeBookings_Z;
		public unsafe void SetRejectNonCodeBookings (bool p0)
		{
			if (id_setRejectNonCodeBookings_Z == IntPtr.Zero)
				id_setRejectNonCodeBookings_Z = JNIEnv.GetMethodID (class_ref, "setRejectNonCodeBookings", "(Z)V");
			// One boolean slot for (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setRejectNonCodeBookings_Z, __args);
		}

		static Delegate? cb_setShowLoggedOffMessages_Z;
#pragma warning disable 0169
		static Delegate GetSetShowLoggedOffMessages_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean, void return.
			if (cb_setShowLoggedOffMessages_Z == null)
				cb_setShowLoggedOffMessages_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowLoggedOffMessages_Z);
			return cb_setShowLoggedOffMessages_Z;
		}

		static void n_SetShowLoggedOffMessages_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowLoggedOffMessages (p0);
		}
#pragma warning restore 0169

		IntPtr id_setShowLoggedOffMessages_Z;
		public unsafe void SetShowLoggedOffMessages (bool p0)
		{
			if (id_setShowLoggedOffMessages_Z == IntPtr.Zero)
				id_setShowLoggedOffMessages_Z = JNIEnv.GetMethodID (class_ref, "setShowLoggedOffMessages", "(Z)V");
			// One boolean slot for (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setShowLoggedOffMessages_Z, __args);
		}

		static Delegate? cb_setSignature_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSignature_Ljava_util_List_Handler ()
		{
			// _JniMarshal_PPL_Z: one list reference, boolean return.
			if (cb_setSignature_Ljava_util_List_ == null)
				cb_setSignature_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetSignature_Ljava_util_List_);
			return cb_setSignature_Ljava_util_List_;
		}

		static bool n_SetSignature_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The vertex list is borrowed from Java with DoNotTransfer and wrapped as a list of
			// ZaltelioSignatureVertex.
			var p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioSignatureVertex>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetSignature (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSignature_Ljava_util_List_;
		public unsafe bool SetSignature (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioSignatureVertex>? p0)
		{
			if (id_setSignature_Ljava_util_List_ == IntPtr.Zero)
				id_setSignature_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setSignature", "(Ljava/util/List;)Z");
			// The managed vertex list is turned into a Java list reference owned by this method.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioSignatureVertex>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is kept so the list reference can be deleted before returning.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_setSignature_Ljava_util_List_, __args);
			// Released after the call, once Java has finished reading the vertices.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_setWebApiUnreachable_Z;
#pragma warning disable 0169
		static Delegate GetSetWebApiUnreachable_ZHandler ()
		{
			// _JniMarshal_PPZ_V: one boolean, void return.
			if (cb_setWebApiUnreachable_Z == null)
				cb_setWebApiUnreachable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWebApiUnreachable_Z);
			return cb_setWebApiUnreachable_Z;
		}

		static void n_SetWebApiUnreachable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWebApiUnreachable (p0);
		}
#pragma warning restore 0169

		IntPtr id_setWebApiUnreachable_Z;
		public unsafe void SetWebApiUnreachable (bool p0)
		{
			if (id_setWebApiUnreachable_Z == IntPtr.Zero)
				id_setWebApiUnreachable_Z = JNIEnv.GetMethodID (class_ref, "setWebApiUnreachable", "(Z)V");
			// One boolean slot for (Z)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setWebApiUnreachable_Z, __args);
		}

		static Delegate? cb_signatureToBlob_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSignatureToBlob_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLL_L: a list and a string in, a byte array returned as an object
			// reference.
			if (cb_signatureToBlob_Ljava_util_List_Ljava_lang_String_ == null)
				cb_signatureToBlob_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SignatureToBlob_Ljava_util_List_Ljava_lang_String_);
			return cb_signatureToBlob_Ljava_util_List_Ljava_lang_String_;
		}

		static IntPtr n_SignatureToBlob_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IZaltelioService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The vertex list is borrowed and wrapped as ZaltelioSignatureVertex elements.
			var p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioSignatureVertex>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// NewArray turns the managed byte[] result into a new Java byte array, which is
			// returned to Java.
			return JNIEnv.NewArray (__this.SignatureToBlob (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_signatureToBlob_Ljava_util_List_Ljava_lang_String_;
		public unsafe byte[]? SignatureToBlob (global::System.Collections.Generic.IList<global::Com.Zaltelio.Driverservice.ZaltelioSignatureVertex>? p0, string? p1)
		{
			if (id_signatureToBlob_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_signatureToBlob_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "signatureToBlob", "(Ljava/util/List;Ljava/lang/String;)[B");
			// Two references are created here, the Java list and the Java string, and both are
			// deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zaltelio.Driverservice.ZaltelioSignatureVertex>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// GetArray copies the returned Java byte array into a managed byte[] and, with
			// TransferLocalRef, releases the local reference.
			var __rm = (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_signatureToBlob_Ljava_util_List_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			// The list and string references are released last, after the result has been copied
			// out.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

	}
}
