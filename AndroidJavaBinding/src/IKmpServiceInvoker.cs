/*
 * Lets managed code call a Java object that implements the IKmpService Java interface through the
 * C# IKmpService interface, and also supplies static entry points that run in the other direction.
 * The constructor checks the handle against the interface and then keeps a global reference to the
 * object's concrete class. Each forwarding member looks up its Java method ID against that class
 * on first use, stores it in a per-instance field, and calls it on the wrapped handle with
 * arguments in a stack-allocated JValue array. Byte arrays and strings are copied into new Java
 * objects for the call; arrays are copied back afterwards, and the temporary local references are
 * deleted. Each n_ method takes the reverse path: it finds the managed IKmpService for a Java
 * receiver, converts the arguments, forwards the call and converts the result back, using a static
 * delegate that is created lazily.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice
{
	/// <summary>
	/// Ties this class to the Java interface named in the attribute. DoNotGenerateAcw asks the
	/// build not to produce a Java-side wrapper class, because instances only wrap Java objects
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/IKmpService", DoNotGenerateAcw=true)]
	internal class IKmpServiceInvoker : global::Java.Lang.Object, IKmpService
	{
		/// <summary>
		/// Static, so the Java type is resolved once and shared by every invoker instance. It backs
		/// both java_class_ref and the JniPeerMembers override. Its class reference is the
		/// interface type, not the concrete class of any wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/IKmpService", typeof (IKmpServiceInvoker));
		
		/// <summary>
		/// Handle of the interface class itself. Only Validate uses it, for the instance-of check;
		/// method lookups go through the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared static member table, so all invokers share
		/// one table instead of building one each.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken in the constructor
		/// and released in Dispose, after which it is zero. Every lazy GetMethodID lookup below
		/// passes it, so a member whose ID is not yet cached needs it to be non-zero and must run
		/// before Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the concrete class held in class_ref to the base class, rather than the
		/// interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which is this invoker type because of the
		/// typeof argument given when _members was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IKmpService for a JNI handle; transfer says whether this call takes
		/// over the caller's reference. The new modifier hides the base static method of the same
		/// name, so callers get the interface type directly.
		/// </summary>
		public static new global::Com.Zaltelio.Driverservice.IKmpService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an object that is not an instance of
		/// the Java interface throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual Java class and the expected interface. On success the
		/// handle passes through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zaltelio.driverservice.IKmpService"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: clearing the field after the delete
		/// makes a repeated Dispose skip it. The delete also happens before base.Dispose releases
		/// the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, Validate has accepted the handle and the base class has
		/// taken it according to transfer.
		/// </summary>
		public IKmpServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lasts as long as this wrapper, and
			// the local one is deleted at once so the local reference table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate shared by all instances. It stays null until the handler below first builds
		/// it and is reused afterwards.
		/// </summary>
		static Delegate? cb_isChosenDestinationNull;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls this handler. The cast chooses _JniMarshal_PP_Z, whose name
		/// spells the native signature: two pointers (the JNI environment and the receiver), then
		/// after the underscore a boolean (Z) result.
		/// </summary>
		static Delegate GetIsChosenDestinationNullHandler ()
		{
			if (cb_isChosenDestinationNull == null)
				cb_isChosenDestinationNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsChosenDestinationNull);
			return cb_isChosenDestinationNull;
		}

		/// <summary>
		/// Native entry point. It looks up the managed IKmpService behind the Java receiver with
		/// DoNotTransfer, because the caller still owns that reference, and returns the property.
		/// The ! only silences the nullable warning and performs no check.
		/// </summary>
		static bool n_IsChosenDestinationNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsChosenDestinationNull;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, where zero means not yet looked up. Because it
		/// lives on the instance, each wrapper resolves the ID against its own class_ref.
		/// </summary>
		IntPtr id_isChosenDestinationNull;
		/// <summary>
		/// Descriptor ()Z means no arguments and a Java boolean result, which arrives as a C# bool.
		/// Each read calls into Java; only the method ID is cached, never the value.
		/// </summary>
		public bool IsChosenDestinationNull {
			get {
				if (id_isChosenDestinationNull == IntPtr.Zero)
					id_isChosenDestinationNull = JNIEnv.GetMethodID (class_ref, "isChosenDestinationNull", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isChosenDestinationNull);
			}
		}

		/// <summary>
		/// Static delegate for the isMeterActive entry point; null until first requested.
		/// </summary>
		static Delegate? cb_isMeterActive;
#pragma warning disable 0169
		/// <summary>
		/// There is no lock: two threads asking at once may each build a delegate. The last
		/// assignment wins, and either delegate forwards to the same n_IsMeterActive.
		/// </summary>
		static Delegate GetIsMeterActiveHandler ()
		{
			if (cb_isMeterActive == null)
				cb_isMeterActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMeterActive);
			return cb_isMeterActive;
		}

		/// <summary>
		/// The managed bool is returned unchanged; the marshal delegate type carries it back to
		/// Java as a JNI boolean.
		/// </summary>
		static bool n_IsMeterActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMeterActive;
		}
#pragma warning restore 0169

		IntPtr id_isMeterActive;
		/// <summary>
		/// Calls with no arguments, so unlike the setters further down no JValue array is built.
		/// </summary>
		public bool IsMeterActive {
			get {
				if (id_isMeterActive == IntPtr.Zero)
					id_isMeterActive = JNIEnv.GetMethodID (class_ref, "isMeterActive", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMeterActive);
			}
		}

		/// <summary>
		/// Static delegate for the isMeterOn entry point, built on demand by the handler below.
		/// </summary>
		static Delegate? cb_isMeterOn;
#pragma warning disable 0169
		static Delegate GetIsMeterOnHandler ()
		{
			if (cb_isMeterOn == null)
				cb_isMeterOn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMeterOn);
			return cb_isMeterOn;
		}

		/// <summary>
		/// Forwards to the managed IsMeterOn getter of the object found for native__this.
		/// </summary>
		static bool n_IsMeterOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMeterOn;
		}
#pragma warning restore 0169

		IntPtr id_isMeterOn;
		/// <summary>
		/// A property in C#, but in Java a plain no-argument method named isMeterOn that is called
		/// on every read.
		/// </summary>
		public bool IsMeterOn {
			get {
				if (id_isMeterOn == IntPtr.Zero)
					id_isMeterOn = JNIEnv.GetMethodID (class_ref, "isMeterOn", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMeterOn);
			}
		}

		/// <summary>
		/// Static delegate for the getJourneyWaitingStarted entry point.
		/// </summary>
		static Delegate? cb_getJourneyWaitingStarted;
#pragma warning disable 0169
		static Delegate GetGetJourneyWaitingStartedHandler ()
		{
			if (cb_getJourneyWaitingStarted == null)
				cb_getJourneyWaitingStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetJourneyWaitingStarted);
			return cb_getJourneyWaitingStarted;
		}

		/// <summary>
		/// Reads the managed JourneyWaitingStarted property for the receiver and returns it as the
		/// boolean result.
		/// </summary>
		static bool n_GetJourneyWaitingStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.JourneyWaitingStarted;
		}
#pragma warning restore 0169

		IntPtr id_getJourneyWaitingStarted;
		/// <summary>
		/// The Java method keeps the get prefix while the C# property drops it. The descriptor must
		/// hold the Java name, or the lookup fails on first read.
		/// </summary>
		public bool JourneyWaitingStarted {
			get {
				if (id_getJourneyWaitingStarted == IntPtr.Zero)
					id_getJourneyWaitingStarted = JNIEnv.GetMethodID (class_ref, "getJourneyWaitingStarted", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getJourneyWaitingStarted);
			}
		}

		/// <summary>
		/// Delegate for the getter half of MeterDisabledByMessage. The setter has its own delegate
		/// below, because Java sees two separate methods.
		/// </summary>
		static Delegate? cb_isMeterDisabledByMessage;
#pragma warning disable 0169
		static Delegate GetIsMeterDisabledByMessageHandler ()
		{
			if (cb_isMeterDisabledByMessage == null)
				cb_isMeterDisabledByMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMeterDisabledByMessage);
			return cb_isMeterDisabledByMessage;
		}

		/// <summary>
		/// Getter entry point; reads the managed property for the Java receiver.
		/// </summary>
		static bool n_IsMeterDisabledByMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MeterDisabledByMessage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate; the _Z suffix records the single boolean parameter.
		/// </summary>
		static Delegate? cb_setMeterDisabledByMessage_Z;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZ_V means the environment and receiver pointers, one boolean argument and
		/// a void result, which matches n_SetMeterDisabledByMessage_Z.
		/// </summary>
		static Delegate GetSetMeterDisabledByMessage_ZHandler ()
		{
			if (cb_setMeterDisabledByMessage_Z == null)
				cb_setMeterDisabledByMessage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMeterDisabledByMessage_Z);
			return cb_setMeterDisabledByMessage_Z;
		}

		/// <summary>
		/// Assigns the value supplied by Java to the managed property, which runs that object's
		/// setter.
		/// </summary>
		static void n_SetMeterDisabledByMessage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MeterDisabledByMessage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are distinct Java methods, so each has its own cached ID. Reading
		/// never fills the setter's ID, and writing never fills the getter's.
		/// </summary>
		IntPtr id_isMeterDisabledByMessage;
		IntPtr id_setMeterDisabledByMessage_Z;
		public unsafe bool MeterDisabledByMessage {
			get {
				if (id_isMeterDisabledByMessage == IntPtr.Zero)
					id_isMeterDisabledByMessage = JNIEnv.GetMethodID (class_ref, "isMeterDisabledByMessage", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMeterDisabledByMessage);
			}
			// Descriptor (Z)V: one boolean argument, void result.
			set {
				if (id_setMeterDisabledByMessage_Z == IntPtr.Zero)
					id_setMeterDisabledByMessage_Z = JNIEnv.GetMethodID (class_ref, "setMeterDisabledByMessage", "(Z)V");
				// The one-slot argument array lives on the stack only until the call returns,
				// which is enough because CallVoidMethod reads it during the call. The stackalloc
				// pointer is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMeterDisabledByMessage_Z, __args);
			}
		}

		/// <summary>
		/// Getter delegate for MeterStartedWhenPickedUp; it is paired with a setter delegate, just
		/// like MeterDisabledByMessage.
		/// </summary>
		static Delegate? cb_isMeterStartedWhenPickedUp;
#pragma warning disable 0169
		static Delegate GetIsMeterStartedWhenPickedUpHandler ()
		{
			if (cb_isMeterStartedWhenPickedUp == null)
				cb_isMeterStartedWhenPickedUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMeterStartedWhenPickedUp);
			return cb_isMeterStartedWhenPickedUp;
		}

		/// <summary>
		/// Returns the managed MeterStartedWhenPickedUp value for the Java receiver.
		/// </summary>
		static bool n_IsMeterStartedWhenPickedUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MeterStartedWhenPickedUp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate, filled in lazily by its handler.
		/// </summary>
		static Delegate? cb_setMeterStartedWhenPickedUp_Z;
#pragma warning disable 0169
		static Delegate GetSetMeterStartedWhenPickedUp_ZHandler ()
		{
			if (cb_setMeterStartedWhenPickedUp_Z == null)
				cb_setMeterStartedWhenPickedUp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMeterStartedWhenPickedUp_Z);
			return cb_setMeterStartedWhenPickedUp_Z;
		}

		/// <summary>
		/// Writes the Java boolean into the managed property of the object found for native__this.
		/// </summary>
		static void n_SetMeterStartedWhenPickedUp_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MeterStartedWhenPickedUp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two cached IDs, one for isMeterStartedWhenPickedUp and one for
		/// setMeterStartedWhenPickedUp, each filled on its first use.
		/// </summary>
		IntPtr id_isMeterStartedWhenPickedUp;
		IntPtr id_setMeterStartedWhenPickedUp_Z;
		public unsafe bool MeterStartedWhenPickedUp {
			get {
				if (id_isMeterStartedWhenPickedUp == IntPtr.Zero)
					id_isMeterStartedWhenPickedUp = JNIEnv.GetMethodID (class_ref, "isMeterStartedWhenPickedUp", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isMeterStartedWhenPickedUp);
			}
			// Looks up setMeterStartedWhenPickedUp with (Z)V and passes value in slot 0.
			set {
				if (id_setMeterStartedWhenPickedUp_Z == IntPtr.Zero)
					id_setMeterStartedWhenPickedUp_Z = JNIEnv.GetMethodID (class_ref, "setMeterStartedWhenPickedUp", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMeterStartedWhenPickedUp_Z, __args);
			}
		}

		/// <summary>
		/// Static delegate for the getServiceReady entry point.
		/// </summary>
		static Delegate? cb_getServiceReady;
#pragma warning disable 0169
		static Delegate GetGetServiceReadyHandler ()
		{
			if (cb_getServiceReady == null)
				cb_getServiceReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetServiceReady);
			return cb_getServiceReady;
		}

		/// <summary>
		/// Returns the managed ServiceReady value for the receiver.
		/// </summary>
		static bool n_GetServiceReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ServiceReady;
		}
#pragma warning restore 0169

		IntPtr id_getServiceReady;
		/// <summary>
		/// Read-only. It calls getServiceReady each time, so the result reflects the Java object's
		/// state at that moment.
		/// </summary>
		public bool ServiceReady {
			get {
				if (id_getServiceReady == IntPtr.Zero)
					id_getServiceReady = JNIEnv.GetMethodID (class_ref, "getServiceReady", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getServiceReady);
			}
		}

		/// <summary>
		/// Static delegate for the getVersionString entry point.
		/// </summary>
		static Delegate? cb_getVersionString;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L: no arguments, and the L result is an object reference, here a Java
		/// string.
		/// </summary>
		static Delegate GetGetVersionStringHandler ()
		{
			if (cb_getVersionString == null)
				cb_getVersionString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersionString);
			return cb_getVersionString;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns that local reference to
		/// the native caller, which then owns it.
		/// </summary>
		static IntPtr n_GetVersionString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.VersionString);
		}
#pragma warning restore 0169

		IntPtr id_getVersionString;
		/// <summary>
		/// Descriptor ()Ljava/lang/String; means no arguments and a String result. The string? type
		/// leaves room for a null result.
		/// </summary>
		public string? VersionString {
			get {
				if (id_getVersionString == IntPtr.Zero)
					id_getVersionString = JNIEnv.GetMethodID (class_ref, "getVersionString", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the Java string to a managed string and
				// takes over its local reference, so nothing is left for the caller to delete.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVersionString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate for the ackReceived entry point.
		/// </summary>
		static Delegate? cb_ackReceived_Z;
#pragma warning disable 0169
		static Delegate GetAckReceived_ZHandler ()
		{
			if (cb_ackReceived_Z == null)
				cb_ackReceived_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_AckReceived_Z);
			return cb_ackReceived_Z;
		}

		/// <summary>
		/// Passes the Java boolean straight to the managed AckReceived; nothing is returned.
		/// </summary>
		static void n_AckReceived_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AckReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_ackReceived_Z;
		/// <summary>
		/// (Z)V: a single boolean argument, placed in the one-slot stack array.
		/// </summary>
		public unsafe void AckReceived (bool p0)
		{
			if (id_ackReceived_Z == IntPtr.Zero)
				id_ackReceived_Z = JNIEnv.GetMethodID (class_ref, "ackReceived", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_ackReceived_Z, __args);
		}

		/// <summary>
		/// Static delegate for the beginFareCalculation entry point.
		/// </summary>
		static Delegate? cb_beginFareCalculation;
#pragma warning disable 0169
		static Delegate GetBeginFareCalculationHandler ()
		{
			if (cb_beginFareCalculation == null)
				cb_beginFareCalculation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeginFareCalculation);
			return cb_beginFareCalculation;
		}

		/// <summary>
		/// No arguments and no result; it only resolves the receiver and forwards the call.
		/// </summary>
		static void n_BeginFareCalculation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BeginFareCalculation ();
		}
#pragma warning restore 0169

		IntPtr id_beginFareCalculation;
		/// <summary>
		/// With no arguments and a void result, the call passes only the receiver handle and the
		/// method ID, so there is no JValue array and the method needs no unsafe.
		/// </summary>
		public void BeginFareCalculation ()
		{
			if (id_beginFareCalculation == IntPtr.Zero)
				id_beginFareCalculation = JNIEnv.GetMethodID (class_ref, "beginFareCalculation", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_beginFareCalculation);
		}

		/// <summary>
		/// Static delegate for buildControlByte.
		/// </summary>
		static Delegate? cb_buildControlByte_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZZ_B: two booleans in and a Java byte (B) out.
		/// </summary>
		static Delegate GetBuildControlByte_ZZHandler ()
		{
			if (cb_buildControlByte_ZZ == null)
				cb_buildControlByte_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_B) n_BuildControlByte_ZZ);
			return cb_buildControlByte_ZZ;
		}

		/// <summary>
		/// The return type is sbyte because a Java byte is signed, ranging from -128 to 127: a
		/// result with bit pattern 0x80 arrives as -128, not 128.
		/// </summary>
		static sbyte n_BuildControlByte_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BuildControlByte (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_buildControlByte_ZZ;
		public unsafe sbyte BuildControlByte (bool p0, bool p1)
		{
			if (id_buildControlByte_ZZ == IntPtr.Zero)
				id_buildControlByte_ZZ = JNIEnv.GetMethodID (class_ref, "buildControlByte", "(ZZ)B");
			// Two slots, filled in parameter order. Their order must match (ZZ) in the descriptor
			// because JNI reads arguments by position.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallByteMethod (((global::Java.Lang.Object) this).Handle, id_buildControlByte_ZZ, __args);
		}

		/// <summary>
		/// Static delegate for checkExternalMeter.
		/// </summary>
		static Delegate? cb_checkExternalMeter;
#pragma warning disable 0169
		static Delegate GetCheckExternalMeterHandler ()
		{
			if (cb_checkExternalMeter == null)
				cb_checkExternalMeter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CheckExternalMeter);
			return cb_checkExternalMeter;
		}

		/// <summary>
		/// Returns the managed result of CheckExternalMeter to Java as a boolean.
		/// </summary>
		static bool n_CheckExternalMeter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CheckExternalMeter ();
		}
#pragma warning restore 0169

		IntPtr id_checkExternalMeter;
		/// <summary>
		/// Same call shape as IsMeterOn, exposed as a method instead of a property; only the Java
		/// method name in the lookup differs.
		/// </summary>
		public bool CheckExternalMeter ()
		{
			if (id_checkExternalMeter == IntPtr.Zero)
				id_checkExternalMeter = JNIEnv.GetMethodID (class_ref, "checkExternalMeter", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_checkExternalMeter);
		}

		/// <summary>
		/// Static delegate for checkMessageIsRepeated, which takes two byte arrays.
		/// </summary>
		static Delegate? cb_checkMessageIsRepeated_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_L: two object references in (the arrays) and one object reference out
		/// (the response).
		/// </summary>
		static Delegate GetCheckMessageIsRepeated_arrayBarrayBHandler ()
		{
			if (cb_checkMessageIsRepeated_arrayBarrayB == null)
				cb_checkMessageIsRepeated_arrayBarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CheckMessageIsRepeated_arrayBarrayB);
			return cb_checkMessageIsRepeated_arrayBarrayB;
		}

		/// <summary>
		/// Copies both Java arrays into new managed arrays and calls the managed implementation. It
		/// then turns the result into a local JNI handle and copies the managed arrays back, so any
		/// edits the implementation made to them show up in the caller's Java arrays.
		/// </summary>
		static IntPtr n_CheckMessageIsRepeated_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ToLocalJniHandle yields the local reference that Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckMessageIsRepeated (p0, p1));
			// Each copy-back is skipped when GetArray produced no managed array for that argument.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_checkMessageIsRepeated_arrayBarrayB;
		/// <summary>
		/// ([B[B)Lcom/.../MessageRepeatedResponse; in short: two byte arrays in and one response
		/// object out.
		/// </summary>
		public unsafe global::Com.Zaltelio.Driverservice.MessageRepeatedResponse? CheckMessageIsRepeated (byte[] p0, byte[] p1)
		{
			if (id_checkMessageIsRepeated_arrayBarrayB == IntPtr.Zero)
				id_checkMessageIsRepeated_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "checkMessageIsRepeated", "([B[B)Lcom/zaltelio/driverservice/MessageRepeatedResponse;");
			// Both arrays are copied into new Java arrays, so Java never works on the managed
			// arrays themselves.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The result is taken with TransferLocalRef, so the wrapper owns the returned local
			// reference and frees it. The ! only quiets the nullable check; the method's declared
			// return type still allows null.
			global::Com.Zaltelio.Driverservice.MessageRepeatedResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.MessageRepeatedResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_checkMessageIsRepeated_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef)!;
			// Copying back gives in-out behaviour: if the Java side sets p0's first byte to 5,
			// p0[0] is 5 here. The local references are deleted only inside these branches, so a
			// null argument gets no delete.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Static delegate for clearChosenDestination.
		/// </summary>
		static Delegate? cb_clearChosenDestination;
#pragma warning disable 0169
		static Delegate GetClearChosenDestinationHandler ()
		{
			if (cb_clearChosenDestination == null)
				cb_clearChosenDestination = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearChosenDestination);
			return cb_clearChosenDestination;
		}

		/// <summary>
		/// Forwards to ClearChosenDestination on the managed object found for the receiver.
		/// </summary>
		static void n_ClearChosenDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearChosenDestination ();
		}
#pragma warning restore 0169

		IntPtr id_clearChosenDestination;
		/// <summary>
		/// Void and argument-free, with the same shape as BeginFareCalculation; it differs only in
		/// the Java method name.
		/// </summary>
		public void ClearChosenDestination ()
		{
			if (id_clearChosenDestination == IntPtr.Zero)
				id_clearChosenDestination = JNIEnv.GetMethodID (class_ref, "clearChosenDestination", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearChosenDestination);
		}

		/// <summary>
		/// Static delegate for clearReceipt.
		/// </summary>
		static Delegate? cb_clearReceipt;
#pragma warning disable 0169
		static Delegate GetClearReceiptHandler ()
		{
			if (cb_clearReceipt == null)
				cb_clearReceipt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearReceipt);
			return cb_clearReceipt;
		}

		/// <summary>
		/// Resolves the receiver without taking its reference and calls ClearReceipt.
		/// </summary>
		static void n_ClearReceipt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearReceipt ();
		}
#pragma warning restore 0169

		IntPtr id_clearReceipt;
		/// <summary>
		/// Looks up clearReceipt once for this instance and then calls it with no arguments.
		/// </summary>
		public void ClearReceipt ()
		{
			if (id_clearReceipt == IntPtr.Zero)
				id_clearReceipt = JNIEnv.GetMethodID (class_ref, "clearReceipt", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearReceipt);
		}

		/// <summary>
		/// Static delegate for createRankJob.
		/// </summary>
		static Delegate? cb_createRankJob;
#pragma warning disable 0169
		static Delegate GetCreateRankJobHandler ()
		{
			if (cb_createRankJob == null)
				cb_createRankJob = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CreateRankJob);
			return cb_createRankJob;
		}

		/// <summary>
		/// Forwards to CreateRankJob; Java gets no result back.
		/// </summary>
		static void n_CreateRankJob (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateRankJob ();
		}
#pragma warning restore 0169

		IntPtr id_createRankJob;
		/// <summary>
		/// Calls createRankJob with descriptor ()V; the cached ID is reused on later calls.
		/// </summary>
		public void CreateRankJob ()
		{
			if (id_createRankJob == IntPtr.Zero)
				id_createRankJob = JNIEnv.GetMethodID (class_ref, "createRankJob", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_createRankJob);
		}

		/// <summary>
		/// Static delegate for determineAutoplotState.
		/// </summary>
		static Delegate? cb_determineAutoplotState_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V: one object reference (the byte array) in and a void result.
		/// </summary>
		static Delegate GetDetermineAutoplotState_arrayBHandler ()
		{
			if (cb_determineAutoplotState_arrayB == null)
				cb_determineAutoplotState_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetermineAutoplotState_arrayB);
			return cb_determineAutoplotState_arrayB;
		}

		/// <summary>
		/// Copies the Java array into a managed array, forwards it, and copies it back so in-place
		/// edits by the implementation reach the Java caller.
		/// </summary>
		static void n_DetermineAutoplotState_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DetermineAutoplotState (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_determineAutoplotState_arrayB;
		/// <summary>
		/// ([B)V: one byte array, passed as a handle to a fresh Java copy of p0.
		/// </summary>
		public unsafe void DetermineAutoplotState (byte[] p0)
		{
			if (id_determineAutoplotState_arrayB == IntPtr.Zero)
				id_determineAutoplotState_arrayB = JNIEnv.GetMethodID (class_ref, "determineAutoplotState", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_determineAutoplotState_arrayB, __args);
			// Copies Java's version of the bytes back into p0 and then deletes the temporary
			// array's local reference.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate for deviceSecurityFileUpdated.
		/// </summary>
		static Delegate? cb_deviceSecurityFileUpdated;
#pragma warning disable 0169
		static Delegate GetDeviceSecurityFileUpdatedHandler ()
		{
			if (cb_deviceSecurityFileUpdated == null)
				cb_deviceSecurityFileUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeviceSecurityFileUpdated);
			return cb_deviceSecurityFileUpdated;
		}

		/// <summary>
		/// Forwards to DeviceSecurityFileUpdated on the managed receiver.
		/// </summary>
		static void n_DeviceSecurityFileUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DeviceSecurityFileUpdated ();
		}
#pragma warning restore 0169

		IntPtr id_deviceSecurityFileUpdated;
		/// <summary>
		/// Notification-style call with no arguments and no result.
		/// </summary>
		public void DeviceSecurityFileUpdated ()
		{
			if (id_deviceSecurityFileUpdated == IntPtr.Zero)
				id_deviceSecurityFileUpdated = JNIEnv.GetMethodID (class_ref, "deviceSecurityFileUpdated", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deviceSecurityFileUpdated);
		}

		/// <summary>
		/// Static delegate for endHireMeter.
		/// </summary>
		static Delegate? cb_endHireMeter;
#pragma warning disable 0169
		static Delegate GetEndHireMeterHandler ()
		{
			if (cb_endHireMeter == null)
				cb_endHireMeter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndHireMeter);
			return cb_endHireMeter;
		}

		/// <summary>
		/// Forwards to EndHireMeter on the managed object behind native__this.
		/// </summary>
		static void n_EndHireMeter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndHireMeter ();
		}
#pragma warning restore 0169

		IntPtr id_endHireMeter;
		/// <summary>
		/// Calls endHireMeter with ()V on the wrapped handle.
		/// </summary>
		public void EndHireMeter ()
		{
			if (id_endHireMeter == IntPtr.Zero)
				id_endHireMeter = JNIEnv.GetMethodID (class_ref, "endHireMeter", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_endHireMeter);
		}

		/// <summary>
		/// Static delegate for endJourney.
		/// </summary>
		static Delegate? cb_endJourney;
#pragma warning disable 0169
		static Delegate GetEndJourneyHandler ()
		{
			if (cb_endJourney == null)
				cb_endJourney = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndJourney);
			return cb_endJourney;
		}

		/// <summary>
		/// Forwards to EndJourney; nothing is returned.
		/// </summary>
		static void n_EndJourney (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndJourney ();
		}
#pragma warning restore 0169

		IntPtr id_endJourney;
		/// <summary>
		/// Looks up endJourney on the concrete class once and then calls it.
		/// </summary>
		public void EndJourney ()
		{
			if (id_endJourney == IntPtr.Zero)
				id_endJourney = JNIEnv.GetMethodID (class_ref, "endJourney", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_endJourney);
		}

		/// <summary>
		/// Static delegate for externalCreditCardDriverChanged.
		/// </summary>
		static Delegate? cb_externalCreditCardDriverChanged;
#pragma warning disable 0169
		static Delegate GetExternalCreditCardDriverChangedHandler ()
		{
			if (cb_externalCreditCardDriverChanged == null)
				cb_externalCreditCardDriverChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExternalCreditCardDriverChanged);
			return cb_externalCreditCardDriverChanged;
		}

		/// <summary>
		/// Forwards to ExternalCreditCardDriverChanged on the managed receiver.
		/// </summary>
		static void n_ExternalCreditCardDriverChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExternalCreditCardDriverChanged ();
		}
#pragma warning restore 0169

		IntPtr id_externalCreditCardDriverChanged;
		/// <summary>
		/// Calls externalCreditCardDriverChanged with no arguments.
		/// </summary>
		public void ExternalCreditCardDriverChanged ()
		{
			if (id_externalCreditCardDriverChanged == IntPtr.Zero)
				id_externalCreditCardDriverChanged = JNIEnv.GetMethodID (class_ref, "externalCreditCardDriverChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_externalCreditCardDriverChanged);
		}

		/// <summary>
		/// Static delegate for getLocaleCodePage.
		/// </summary>
		static Delegate? cb_getLocaleCodePage_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_I: one int in and one int out.
		/// </summary>
		static Delegate GetGetLocaleCodePage_IHandler ()
		{
			if (cb_getLocaleCodePage_I == null)
				cb_getLocaleCodePage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetLocaleCodePage_I);
			return cb_getLocaleCodePage_I;
		}

		/// <summary>
		/// Passes the int through to the managed GetLocaleCodePage and returns its int result
		/// unchanged.
		/// </summary>
		static int n_GetLocaleCodePage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetLocaleCodePage (p0);
		}
#pragma warning restore 0169

		IntPtr id_getLocaleCodePage_I;
		/// <summary>
		/// (I)I: a Java int is 32-bit, the same range as a C# int, so values cross in both
		/// directions without conversion.
		/// </summary>
		public unsafe int GetLocaleCodePage (int p0)
		{
			if (id_getLocaleCodePage_I == IntPtr.Zero)
				id_getLocaleCodePage_I = JNIEnv.GetMethodID (class_ref, "getLocaleCodePage", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLocaleCodePage_I, __args);
		}

		/// <summary>
		/// Static delegate for getOdometerDistance.
		/// </summary>
		static Delegate? cb_getOdometerDistance;
#pragma warning disable 0169
		static Delegate GetGetOdometerDistanceHandler ()
		{
			if (cb_getOdometerDistance == null)
				cb_getOdometerDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOdometerDistance);
			return cb_getOdometerDistance;
		}

		/// <summary>
		/// NewArray copies the managed result into a new Java array and returns its local
		/// reference. Java gets its own array, so no copy-back is needed.
		/// </summary>
		static IntPtr n_GetOdometerDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetOdometerDistance ());
		}
#pragma warning restore 0169

		IntPtr id_getOdometerDistance;
		/// <summary>
		/// ()[B: no arguments, byte array result.
		/// </summary>
		public byte[]? GetOdometerDistance ()
		{
			if (id_getOdometerDistance == IntPtr.Zero)
				id_getOdometerDistance = JNIEnv.GetMethodID (class_ref, "getOdometerDistance", "()[B");
			// GetArray with TransferLocalRef copies the Java array into a new byte[] and takes
			// over the local reference. The caller gets a copy, so changes to it do not reach
			// Java.
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOdometerDistance), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Static delegate for getOdometerWaitingTime.
		/// </summary>
		static Delegate? cb_getOdometerWaitingTime;
#pragma warning disable 0169
		static Delegate GetGetOdometerWaitingTimeHandler ()
		{
			if (cb_getOdometerWaitingTime == null)
				cb_getOdometerWaitingTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOdometerWaitingTime);
			return cb_getOdometerWaitingTime;
		}

		/// <summary>
		/// Copies the managed byte[] result into a new Java array for the native caller.
		/// </summary>
		static IntPtr n_GetOdometerWaitingTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetOdometerWaitingTime ());
		}
#pragma warning restore 0169

		IntPtr id_getOdometerWaitingTime;
		/// <summary>
		/// Same return handling as GetOdometerDistance, against the getOdometerWaitingTime method.
		/// </summary>
		public byte[]? GetOdometerWaitingTime ()
		{
			if (id_getOdometerWaitingTime == IntPtr.Zero)
				id_getOdometerWaitingTime = JNIEnv.GetMethodID (class_ref, "getOdometerWaitingTime", "()[B");
			return (byte[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOdometerWaitingTime), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Static delegate for getZoneContainingPoint.
		/// </summary>
		static Delegate? cb_getZoneContainingPoint_II;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPII_S: two ints in and a Java short (S) out.
		/// </summary>
		static Delegate GetGetZoneContainingPoint_IIHandler ()
		{
			if (cb_getZoneContainingPoint_II == null)
				cb_getZoneContainingPoint_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_S) n_GetZoneContainingPoint_II);
			return cb_getZoneContainingPoint_II;
		}

		/// <summary>
		/// Forwards both ints and returns the managed short, which covers -32768 to 32767 just like
		/// a Java short.
		/// </summary>
		static short n_GetZoneContainingPoint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetZoneContainingPoint (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getZoneContainingPoint_II;
		/// <summary>
		/// (II)S; p0 goes to slot 0 and p1 to slot 1, matching the descriptor order.
		/// </summary>
		public unsafe short GetZoneContainingPoint (int p0, int p1)
		{
			if (id_getZoneContainingPoint_II == IntPtr.Zero)
				id_getZoneContainingPoint_II = JNIEnv.GetMethodID (class_ref, "getZoneContainingPoint", "(II)S");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallShortMethod (((global::Java.Lang.Object) this).Handle, id_getZoneContainingPoint_II, __args);
		}

		/// <summary>
		/// Static delegate for getZoneName.
		/// </summary>
		static Delegate? cb_getZoneName_S;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPS_L: one short in and an object reference (a string) out.
		/// </summary>
		static Delegate GetGetZoneName_SHandler ()
		{
			if (cb_getZoneName_S == null)
				cb_getZoneName_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_L) n_GetZoneName_S);
			return cb_getZoneName_S;
		}

		/// <summary>
		/// Converts the managed zone name into a new Java string and returns its local reference.
		/// </summary>
		static IntPtr n_GetZoneName_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetZoneName (p0));
		}
#pragma warning restore 0169

		IntPtr id_getZoneName_S;
		/// <summary>
		/// (S)Ljava/lang/String;: its short parameter has the same type as GetZoneContainingPoint's
		/// result, so that value can be passed straight in.
		/// </summary>
		public unsafe string? GetZoneName (short p0)
		{
			if (id_getZoneName_S == IntPtr.Zero)
				id_getZoneName_S = JNIEnv.GetMethodID (class_ref, "getZoneName", "(S)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java string is converted and its local reference taken over through
			// TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getZoneName_S, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate for handleNotifications.
		/// </summary>
		static Delegate? cb_handleNotifications_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLII_V: a byte array reference and two ints in, void out.
		/// </summary>
		static Delegate GetHandleNotifications_arrayBIIHandler ()
		{
			if (cb_handleNotifications_arrayBII == null)
				cb_handleNotifications_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_HandleNotifications_arrayBII);
			return cb_handleNotifications_arrayBII;
		}

		/// <summary>
		/// Only the array needs converting; the two ints arrive as plain values. The array is
		/// copied back after the call.
		/// </summary>
		static void n_HandleNotifications_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.HandleNotifications (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_handleNotifications_arrayBII;
		/// <summary>
		/// ([BII)V: slot 0 holds the temporary Java array, slots 1 and 2 hold the ints.
		/// </summary>
		public unsafe void HandleNotifications (byte[] p0, int p1, int p2)
		{
			if (id_handleNotifications_arrayBII == IntPtr.Zero)
				id_handleNotifications_arrayBII = JNIEnv.GetMethodID (class_ref, "handleNotifications", "([BII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleNotifications_arrayBII, __args);
			// Edits made by Java to the array are copied back into p0 before its local reference
			// is deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate for hireMeter.
		/// </summary>
		static Delegate? cb_hireMeter;
#pragma warning disable 0169
		static Delegate GetHireMeterHandler ()
		{
			if (cb_hireMeter == null)
				cb_hireMeter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HireMeter);
			return cb_hireMeter;
		}

		/// <summary>
		/// Forwards to HireMeter on the managed receiver.
		/// </summary>
		static void n_HireMeter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HireMeter ();
		}
#pragma warning restore 0169

		IntPtr id_hireMeter;
		/// <summary>
		/// Calls hireMeter with ()V on the wrapped handle.
		/// </summary>
		public void HireMeter ()
		{
			if (id_hireMeter == IntPtr.Zero)
				id_hireMeter = JNIEnv.GetMethodID (class_ref, "hireMeter", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hireMeter);
		}

		/// <summary>
		/// Static delegate for initHardwarePanicButton.
		/// </summary>
		static Delegate? cb_initHardwarePanicButton_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V: one int in and a void result.
		/// </summary>
		static Delegate GetInitHardwarePanicButton_IHandler ()
		{
			if (cb_initHardwarePanicButton_I == null)
				cb_initHardwarePanicButton_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InitHardwarePanicButton_I);
			return cb_initHardwarePanicButton_I;
		}

		/// <summary>
		/// Passes the int argument through to the managed InitHardwarePanicButton.
		/// </summary>
		static void n_InitHardwarePanicButton_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitHardwarePanicButton (p0);
		}
#pragma warning restore 0169

		IntPtr id_initHardwarePanicButton_I;
		/// <summary>
		/// (I)V: one int, carried in a one-slot stack array.
		/// </summary>
		public unsafe void InitHardwarePanicButton (int p0)
		{
			if (id_initHardwarePanicButton_I == IntPtr.Zero)
				id_initHardwarePanicButton_I = JNIEnv.GetMethodID (class_ref, "initHardwarePanicButton", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initHardwarePanicButton_I, __args);
		}

		/// <summary>
		/// Static delegate for onBaseSystemDataReceived.
		/// </summary>
		static Delegate? cb_onBaseSystemDataReceived;
#pragma warning disable 0169
		static Delegate GetOnBaseSystemDataReceivedHandler ()
		{
			if (cb_onBaseSystemDataReceived == null)
				cb_onBaseSystemDataReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBaseSystemDataReceived);
			return cb_onBaseSystemDataReceived;
		}

		/// <summary>
		/// Forwards to OnBaseSystemDataReceived; there are no arguments to convert.
		/// </summary>
		static void n_OnBaseSystemDataReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBaseSystemDataReceived ();
		}
#pragma warning restore 0169

		IntPtr id_onBaseSystemDataReceived;
		/// <summary>
		/// Calls onBaseSystemDataReceived with no arguments.
		/// </summary>
		public void OnBaseSystemDataReceived ()
		{
			if (id_onBaseSystemDataReceived == IntPtr.Zero)
				id_onBaseSystemDataReceived = JNIEnv.GetMethodID (class_ref, "onBaseSystemDataReceived", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBaseSystemDataReceived);
		}

		/// <summary>
		/// Static delegate for onMdtStatusChanged.
		/// </summary>
		static Delegate? cb_onMdtStatusChanged;
#pragma warning disable 0169
		static Delegate GetOnMdtStatusChangedHandler ()
		{
			if (cb_onMdtStatusChanged == null)
				cb_onMdtStatusChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMdtStatusChanged);
			return cb_onMdtStatusChanged;
		}

		/// <summary>
		/// Forwards to OnMdtStatusChanged on the managed receiver.
		/// </summary>
		static void n_OnMdtStatusChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMdtStatusChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onMdtStatusChanged;
		/// <summary>
		/// Calls onMdtStatusChanged with ()V.
		/// </summary>
		public void OnMdtStatusChanged ()
		{
			if (id_onMdtStatusChanged == IntPtr.Zero)
				id_onMdtStatusChanged = JNIEnv.GetMethodID (class_ref, "onMdtStatusChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMdtStatusChanged);
		}

		/// <summary>
		/// Static delegate for onMessageAckOrNak.
		/// </summary>
		static Delegate? cb_onMessageAckOrNak_IZI;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIZI_V: an int, a boolean and an int in, void out.
		/// </summary>
		static Delegate GetOnMessageAckOrNak_IZIHandler ()
		{
			if (cb_onMessageAckOrNak_IZI == null)
				cb_onMessageAckOrNak_IZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZI_V) n_OnMessageAckOrNak_IZI);
			return cb_onMessageAckOrNak_IZI;
		}

		/// <summary>
		/// Passes all three values straight through; none needs conversion.
		/// </summary>
		static void n_OnMessageAckOrNak_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMessageAckOrNak (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onMessageAckOrNak_IZI;
		public unsafe void OnMessageAckOrNak (int p0, bool p1, int p2)
		{
			if (id_onMessageAckOrNak_IZI == IntPtr.Zero)
				id_onMessageAckOrNak_IZI = JNIEnv.GetMethodID (class_ref, "onMessageAckOrNak", "(IZI)V");
			// Slot types follow the descriptor (IZI) position by position. Swapping p0 and p2
			// would still compile but would change which int Java sees first.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessageAckOrNak_IZI, __args);
		}

		/// <summary>
		/// Static delegate for onMessageReceived.
		/// </summary>
		static Delegate? cb_onMessageReceived_arrayB;
#pragma warning disable 0169
		static Delegate GetOnMessageReceived_arrayBHandler ()
		{
			if (cb_onMessageReceived_arrayB == null)
				cb_onMessageReceived_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMessageReceived_arrayB);
			return cb_onMessageReceived_arrayB;
		}

		/// <summary>
		/// Copies the Java byte array in, forwards it, and copies any managed edits back to the
		/// Java array.
		/// </summary>
		static void n_OnMessageReceived_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnMessageReceived (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onMessageReceived_arrayB;
		/// <summary>
		/// ([B)V; p0 is copied into a new Java array for the call.
		/// </summary>
		public unsafe void OnMessageReceived (byte[] p0)
		{
			if (id_onMessageReceived_arrayB == IntPtr.Zero)
				id_onMessageReceived_arrayB = JNIEnv.GetMethodID (class_ref, "onMessageReceived", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMessageReceived_arrayB, __args);
			// Copies the bytes back into p0 and then deletes the temporary array's local
			// reference.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate for onNewPositionWithFix.
		/// </summary>
		static Delegate? cb_onNewPositionWithFix_II;
#pragma warning disable 0169
		static Delegate GetOnNewPositionWithFix_IIHandler ()
		{
			if (cb_onNewPositionWithFix_II == null)
				cb_onNewPositionWithFix_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnNewPositionWithFix_II);
			return cb_onNewPositionWithFix_II;
		}

		/// <summary>
		/// Forwards both ints to OnNewPositionWithFix.
		/// </summary>
		static void n_OnNewPositionWithFix_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewPositionWithFix (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onNewPositionWithFix_II;
		/// <summary>
		/// (II)V: two ints in slot order p0 then p1.
		/// </summary>
		public unsafe void OnNewPositionWithFix (int p0, int p1)
		{
			if (id_onNewPositionWithFix_II == IntPtr.Zero)
				id_onNewPositionWithFix_II = JNIEnv.GetMethodID (class_ref, "onNewPositionWithFix", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNewPositionWithFix_II, __args);
		}

		/// <summary>
		/// Static delegate for onPacketsReceived.
		/// </summary>
		static Delegate? cb_onPacketsReceived_arrayB;
#pragma warning disable 0169
		static Delegate GetOnPacketsReceived_arrayBHandler ()
		{
			if (cb_onPacketsReceived_arrayB == null)
				cb_onPacketsReceived_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPacketsReceived_arrayB);
			return cb_onPacketsReceived_arrayB;
		}

		/// <summary>
		/// Array in and copied back, just like n_OnMessageReceived, but forwarding to
		/// OnPacketsReceived.
		/// </summary>
		static void n_OnPacketsReceived_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnPacketsReceived (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_onPacketsReceived_arrayB;
		/// <summary>
		/// ([B)V: the caller's p0 reflects whatever Java wrote into the temporary array once the
		/// call returns.
		/// </summary>
		public unsafe void OnPacketsReceived (byte[] p0)
		{
			if (id_onPacketsReceived_arrayB == IntPtr.Zero)
				id_onPacketsReceived_arrayB = JNIEnv.GetMethodID (class_ref, "onPacketsReceived", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPacketsReceived_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate for onRemoteHostChanged.
		/// </summary>
		static Delegate? cb_onRemoteHostChanged;
#pragma warning disable 0169
		static Delegate GetOnRemoteHostChangedHandler ()
		{
			if (cb_onRemoteHostChanged == null)
				cb_onRemoteHostChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRemoteHostChanged);
			return cb_onRemoteHostChanged;
		}

		/// <summary>
		/// Forwards to OnRemoteHostChanged on the managed receiver.
		/// </summary>
		static void n_OnRemoteHostChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRemoteHostChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onRemoteHostChanged;
		/// <summary>
		/// Calls onRemoteHostChanged with no arguments.
		/// </summary>
		public void OnRemoteHostChanged ()
		{
			if (id_onRemoteHostChanged == IntPtr.Zero)
				id_onRemoteHostChanged = JNIEnv.GetMethodID (class_ref, "onRemoteHostChanged", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRemoteHostChanged);
		}

		/// <summary>
		/// Static delegate for onUpdateFinished.
		/// </summary>
		static Delegate? cb_onUpdateFinished_ZI;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZI_V: a boolean then an int in, void out.
		/// </summary>
		static Delegate GetOnUpdateFinished_ZIHandler ()
		{
			if (cb_onUpdateFinished_ZI == null)
				cb_onUpdateFinished_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_V) n_OnUpdateFinished_ZI);
			return cb_onUpdateFinished_ZI;
		}

		/// <summary>
		/// Forwards the boolean and the int to OnUpdateFinished unchanged.
		/// </summary>
		static void n_OnUpdateFinished_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpdateFinished (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUpdateFinished_ZI;
		/// <summary>
		/// (ZI)V: the boolean goes in slot 0 and the int in slot 1.
		/// </summary>
		public unsafe void OnUpdateFinished (bool p0, int p1)
		{
			if (id_onUpdateFinished_ZI == IntPtr.Zero)
				id_onUpdateFinished_ZI = JNIEnv.GetMethodID (class_ref, "onUpdateFinished", "(ZI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUpdateFinished_ZI, __args);
		}

		/// <summary>
		/// Static delegate for onUserMessage.
		/// </summary>
		static Delegate? cb_onUserMessage_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetOnUserMessage_Ljava_lang_String_IIHandler ()
		{
			if (cb_onUserMessage_Ljava_lang_String_II == null)
				cb_onUserMessage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnUserMessage_Ljava_lang_String_II);
			return cb_onUserMessage_Ljava_lang_String_II;
		}

		/// <summary>
		/// GetString with DoNotTransfer makes a managed copy of the string and leaves the caller's
		/// reference alone. Strings are immutable, so nothing is copied back.
		/// </summary>
		static void n_OnUserMessage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUserMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onUserMessage_Ljava_lang_String_II;
		/// <summary>
		/// (Ljava/lang/String;II)V: a string followed by two ints.
		/// </summary>
		public unsafe void OnUserMessage (string? p0, int p1, int p2)
		{
			if (id_onUserMessage_Ljava_lang_String_II == IntPtr.Zero)
				id_onUserMessage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "onUserMessage", "(Ljava/lang/String;II)V");
			// NewString creates a Java string that the call only borrows. It is deleted after the
			// call without any null check, unlike the array cases, which delete only when the
			// managed array is non-null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUserMessage_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static delegate for phoneCustomer.
		/// </summary>
		static Delegate? cb_phoneCustomer_B;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPB_V: one Java byte in and a void result.
		/// </summary>
		static Delegate GetPhoneCustomer_BHandler ()
		{
			if (cb_phoneCustomer_B == null)
				cb_phoneCustomer_B = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPB_V) n_PhoneCustomer_B);
			return cb_phoneCustomer_B;
		}

		/// <summary>
		/// The Java byte arrives as sbyte, so values above 127 in unsigned terms appear as negative
		/// numbers here.
		/// </summary>
		static void n_PhoneCustomer_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PhoneCustomer (p0);
		}
#pragma warning restore 0169

		IntPtr id_phoneCustomer_B;
		/// <summary>
		/// (B)V: one signed byte argument.
		/// </summary>
		public unsafe void PhoneCustomer (sbyte p0)
		{
			if (id_phoneCustomer_B == IntPtr.Zero)
				id_phoneCustomer_B = JNIEnv.GetMethodID (class_ref, "phoneCustomer", "(B)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_phoneCustomer_B, __args);
		}

		/// <summary>
		/// Static delegate for reTransmit.
		/// </summary>
		static Delegate? cb_reTransmit;
#pragma warning disable 0169
		static Delegate GetReTransmitHandler ()
		{
			if (cb_reTransmit == null)
				cb_reTransmit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReTransmit);
			return cb_reTransmit;
		}

		/// <summary>
		/// Forwards to ReTransmit on the managed receiver.
		/// </summary>
		static void n_ReTransmit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReTransmit ();
		}
#pragma warning restore 0169

		IntPtr id_reTransmit;
		/// <summary>
		/// Calls reTransmit with ()V.
		/// </summary>
		public void ReTransmit ()
		{
			if (id_reTransmit == IntPtr.Zero)
				id_reTransmit = JNIEnv.GetMethodID (class_ref, "reTransmit", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reTransmit);
		}

		/// <summary>
		/// Static delegate for recoverJobState.
		/// </summary>
		static Delegate? cb_recoverJobState;
#pragma warning disable 0169
		static Delegate GetRecoverJobStateHandler ()
		{
			if (cb_recoverJobState == null)
				cb_recoverJobState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecoverJobState);
			return cb_recoverJobState;
		}

		/// <summary>
		/// Forwards to RecoverJobState; there are no arguments or result.
		/// </summary>
		static void n_RecoverJobState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecoverJobState ();
		}
#pragma warning restore 0169

		IntPtr id_recoverJobState;
		/// <summary>
		/// Calls recoverJobState on the wrapped handle.
		/// </summary>
		public void RecoverJobState ()
		{
			if (id_recoverJobState == IntPtr.Zero)
				id_recoverJobState = JNIEnv.GetMethodID (class_ref, "recoverJobState", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recoverJobState);
		}

		/// <summary>
		/// Static delegate for saveMdtIdOnLogin.
		/// </summary>
		static Delegate? cb_saveMdtIdOnLogin_I;
#pragma warning disable 0169
		static Delegate GetSaveMdtIdOnLogin_IHandler ()
		{
			if (cb_saveMdtIdOnLogin_I == null)
				cb_saveMdtIdOnLogin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SaveMdtIdOnLogin_I);
			return cb_saveMdtIdOnLogin_I;
		}

		/// <summary>
		/// Passes the int straight to SaveMdtIdOnLogin.
		/// </summary>
		static void n_SaveMdtIdOnLogin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveMdtIdOnLogin (p0);
		}
#pragma warning restore 0169

		IntPtr id_saveMdtIdOnLogin_I;
		/// <summary>
		/// (I)V: one int argument.
		/// </summary>
		public unsafe void SaveMdtIdOnLogin (int p0)
		{
			if (id_saveMdtIdOnLogin_I == IntPtr.Zero)
				id_saveMdtIdOnLogin_I = JNIEnv.GetMethodID (class_ref, "saveMdtIdOnLogin", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveMdtIdOnLogin_I, __args);
		}

		/// <summary>
		/// Static delegate for saveSoftwareVersionsAfterLogin.
		/// </summary>
		static Delegate? cb_saveSoftwareVersionsAfterLogin_III;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIII_V: three ints in, void out.
		/// </summary>
		static Delegate GetSaveSoftwareVersionsAfterLogin_IIIHandler ()
		{
			if (cb_saveSoftwareVersionsAfterLogin_III == null)
				cb_saveSoftwareVersionsAfterLogin_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SaveSoftwareVersionsAfterLogin_III);
			return cb_saveSoftwareVersionsAfterLogin_III;
		}

		/// <summary>
		/// Forwards all three ints in the order received.
		/// </summary>
		static void n_SaveSoftwareVersionsAfterLogin_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveSoftwareVersionsAfterLogin (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_saveSoftwareVersionsAfterLogin_III;
		/// <summary>
		/// (III)V: three slots filled p0, p1, p2 to match the descriptor.
		/// </summary>
		public unsafe void SaveSoftwareVersionsAfterLogin (int p0, int p1, int p2)
		{
			if (id_saveSoftwareVersionsAfterLogin_III == IntPtr.Zero)
				id_saveSoftwareVersionsAfterLogin_III = JNIEnv.GetMethodID (class_ref, "saveSoftwareVersionsAfterLogin", "(III)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_saveSoftwareVersionsAfterLogin_III, __args);
		}

		/// <summary>
		/// Static delegate for sendFare.
		/// </summary>
		static Delegate? cb_sendFare;
#pragma warning disable 0169
		static Delegate GetSendFareHandler ()
		{
			if (cb_sendFare == null)
				cb_sendFare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SendFare);
			return cb_sendFare;
		}

		/// <summary>
		/// Returns the managed SendFare result to Java as a boolean.
		/// </summary>
		static bool n_SendFare (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendFare ();
		}
#pragma warning restore 0169

		IntPtr id_sendFare;
		/// <summary>
		/// ()Z: no arguments, boolean result.
		/// </summary>
		public bool SendFare ()
		{
			if (id_sendFare == IntPtr.Zero)
				id_sendFare = JNIEnv.GetMethodID (class_ref, "sendFare", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_sendFare);
		}

		/// <summary>
		/// Static delegate for sendNextSignature.
		/// </summary>
		static Delegate? cb_sendNextSignature;
#pragma warning disable 0169
		static Delegate GetSendNextSignatureHandler ()
		{
			if (cb_sendNextSignature == null)
				cb_sendNextSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendNextSignature);
			return cb_sendNextSignature;
		}

		/// <summary>
		/// Forwards to SendNextSignature; nothing is returned.
		/// </summary>
		static void n_SendNextSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendNextSignature ();
		}
#pragma warning restore 0169

		IntPtr id_sendNextSignature;
		/// <summary>
		/// Calls sendNextSignature with ()V.
		/// </summary>
		public void SendNextSignature ()
		{
			if (id_sendNextSignature == IntPtr.Zero)
				id_sendNextSignature = JNIEnv.GetMethodID (class_ref, "sendNextSignature", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendNextSignature);
		}

		/// <summary>
		/// Static delegate for sendSignature.
		/// </summary>
		static Delegate? cb_sendSignature;
#pragma warning disable 0169
		static Delegate GetSendSignatureHandler ()
		{
			if (cb_sendSignature == null)
				cb_sendSignature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SendSignature);
			return cb_sendSignature;
		}

		/// <summary>
		/// Returns the managed SendSignature result as a boolean.
		/// </summary>
		static bool n_SendSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SendSignature ();
		}
#pragma warning restore 0169

		IntPtr id_sendSignature;
		/// <summary>
		/// Same call shape as SendFare, against sendSignature.
		/// </summary>
		public bool SendSignature ()
		{
			if (id_sendSignature == IntPtr.Zero)
				id_sendSignature = JNIEnv.GetMethodID (class_ref, "sendSignature", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_sendSignature);
		}

		/// <summary>
		/// Static delegate for setActivationError, whose argument is a ZaltelioInitState object.
		/// </summary>
		static Delegate? cb_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_;
#pragma warning disable 0169
		static Delegate GetSetActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_Handler ()
		{
			if (cb_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_ == null)
				cb_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_);
			return cb_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_;
		}

		/// <summary>
		/// Wraps the Java argument with DoNotTransfer, so the caller keeps ownership of its
		/// reference.
		/// </summary>
		static void n_SetActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zaltelio.Driverservice.ZaltelioInitState? p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioInitState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActivationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_;
		/// <summary>
		/// The descriptor names the Java class of the argument, so only that type matches the
		/// method.
		/// </summary>
		public unsafe void SetActivationError (global::Com.Zaltelio.Driverservice.ZaltelioInitState? p0)
		{
			if (id_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_ == IntPtr.Zero)
				id_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_ = JNIEnv.GetMethodID (class_ref, "setActivationError", "(Lcom/zaltelio/driverservice/ZaltelioInitState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument becomes a zero handle, which JNI delivers to Java as null. Otherwise
			// the existing handle is passed, so no new reference is made and none is deleted
			// afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setActivationError_Lcom_zaltelio_driverservice_ZaltelioInitState_, __args);
		}

		/// <summary>
		/// Static delegate for setDeviceFingerprint.
		/// </summary>
		static Delegate? cb_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_V: three object references in (two strings and a byte array), void
		/// out.
		/// </summary>
		static Delegate GetSetDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB == null)
				cb_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB);
			return cb_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Copies both strings and the array into managed objects. Only the array is copied back
		/// after the call, since the strings cannot change.
		/// </summary>
		static void n_SetDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetDeviceFingerprint (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		IntPtr id_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB;
		/// <summary>
		/// (Ljava/lang/String;Ljava/lang/String;[B)V: the argument order must match slots 0, 1 and
		/// 2.
		/// </summary>
		public unsafe void SetDeviceFingerprint (string? p0, string? p1, byte[] p2)
		{
			if (id_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "setDeviceFingerprint", "(Ljava/lang/String;Ljava/lang/String;[B)V");
			// Three local references are created here. Both strings are deleted after the call
			// without a check; the array is deleted only when p2 is non-null, after its contents
			// are copied back into p2.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setDeviceFingerprint_Ljava_lang_String_Ljava_lang_String_arrayB, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Static delegate for setDoingRingback.
		/// </summary>
		static Delegate? cb_setDoingRingback_Z;
#pragma warning disable 0169
		static Delegate GetSetDoingRingback_ZHandler ()
		{
			if (cb_setDoingRingback_Z == null)
				cb_setDoingRingback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDoingRingback_Z);
			return cb_setDoingRingback_Z;
		}

		/// <summary>
		/// Passes the boolean to SetDoingRingback.
		/// </summary>
		static void n_SetDoingRingback_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDoingRingback (p0);
		}
#pragma warning restore 0169

		IntPtr id_setDoingRingback_Z;
		/// <summary>
		/// (Z)V: one boolean argument.
		/// </summary>
		public unsafe void SetDoingRingback (bool p0)
		{
			if (id_setDoingRingback_Z == IntPtr.Zero)
				id_setDoingRingback_Z = JNIEnv.GetMethodID (class_ref, "setDoingRingback", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setDoingRingback_Z, __args);
		}

		/// <summary>
		/// Static delegate for setMeterEmulation, whose argument is a boxed Java Boolean.
		/// </summary>
		static Delegate? cb_setMeterEmulation_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetMeterEmulation_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setMeterEmulation_Ljava_lang_Boolean_ == null)
				cb_setMeterEmulation_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMeterEmulation_Ljava_lang_Boolean_);
			return cb_setMeterEmulation_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The argument is wrapped as Java.Lang.Boolean without taking its reference, so null, true
		/// and false all reach the managed method.
		/// </summary>
		static void n_SetMeterEmulation_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMeterEmulation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMeterEmulation_Ljava_lang_Boolean_;
		/// <summary>
		/// Takes Java.Lang.Boolean instead of bool, so a caller can pass null as a third value
		/// besides true and false.
		/// </summary>
		public unsafe void SetMeterEmulation (global::Java.Lang.Boolean? p0)
		{
			if (id_setMeterEmulation_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_setMeterEmulation_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setMeterEmulation", "(Ljava/lang/Boolean;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a zero handle; otherwise the Boolean object's own handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMeterEmulation_Ljava_lang_Boolean_, __args);
		}

		/// <summary>
		/// Static delegate for setObserver.
		/// </summary>
		static Delegate? cb_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_;
#pragma warning disable 0169
		static Delegate GetSetObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_Handler ()
		{
			if (cb_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_ == null)
				cb_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_);
			return cb_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_;
		}

		/// <summary>
		/// Wraps the Java observer as the managed IKmpServiceObserver interface before forwarding
		/// it.
		/// </summary>
		static void n_SetObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zaltelio.Driverservice.IKmpServiceObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpServiceObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_;
		/// <summary>
		/// (Lcom/.../IKmpServiceObserver;)V in short: one observer object argument.
		/// </summary>
		public unsafe void SetObserver (global::Com.Zaltelio.Driverservice.IKmpServiceObserver? p0)
		{
			if (id_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_ == IntPtr.Zero)
				id_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lcom/zaltelio/driverservice/IKmpServiceObserver;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object is how the handle is read from an interface-typed
			// argument, so a non-null observer must be backed by a Java.Lang.Object or the cast
			// throws.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setObserver_Lcom_zaltelio_driverservice_IKmpServiceObserver_, __args);
		}

		/// <summary>
		/// Static delegate for setPayByLinkUrl.
		/// </summary>
		static Delegate? cb_setPayByLinkUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPayByLinkUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setPayByLinkUrl_Ljava_lang_String_ == null)
				cb_setPayByLinkUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayByLinkUrl_Ljava_lang_String_);
			return cb_setPayByLinkUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Makes a managed copy of the Java string and forwards it.
		/// </summary>
		static void n_SetPayByLinkUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPayByLinkUrl (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPayByLinkUrl_Ljava_lang_String_;
		/// <summary>
		/// (Ljava/lang/String;)V: one string argument.
		/// </summary>
		public unsafe void SetPayByLinkUrl (string? p0)
		{
			if (id_setPayByLinkUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setPayByLinkUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPayByLinkUrl", "(Ljava/lang/String;)V");
			// The temporary Java string is deleted right after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPayByLinkUrl_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static delegate for setSelectedZone.
		/// </summary>
		static Delegate? cb_setSelectedZone_S;
#pragma warning disable 0169
		static Delegate GetSetSelectedZone_SHandler ()
		{
			if (cb_setSelectedZone_S == null)
				cb_setSelectedZone_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPS_V) n_SetSelectedZone_S);
			return cb_setSelectedZone_S;
		}

		/// <summary>
		/// Passes the Java short straight to SetSelectedZone.
		/// </summary>
		static void n_SetSelectedZone_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSelectedZone (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSelectedZone_S;
		/// <summary>
		/// (S)V: one short argument, of the same type that GetZoneContainingPoint returns.
		/// </summary>
		public unsafe void SetSelectedZone (short p0)
		{
			if (id_setSelectedZone_S == IntPtr.Zero)
				id_setSelectedZone_S = JNIEnv.GetMethodID (class_ref, "setSelectedZone", "(S)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSelectedZone_S, __args);
		}

		/// <summary>
		/// Static delegate for setViewingZones.
		/// </summary>
		static Delegate? cb_setViewingZones_Z;
#pragma warning disable 0169
		static Delegate GetSetViewingZones_ZHandler ()
		{
			if (cb_setViewingZones_Z == null)
				cb_setViewingZones_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetViewingZones_Z);
			return cb_setViewingZones_Z;
		}

		/// <summary>
		/// Passes the boolean to SetViewingZones.
		/// </summary>
		static void n_SetViewingZones_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetViewingZones (p0);
		}
#pragma warning restore 0169

		IntPtr id_setViewingZones_Z;
		/// <summary>
		/// (Z)V: one boolean argument.
		/// </summary>
		public unsafe void SetViewingZones (bool p0)
		{
			if (id_setViewingZones_Z == IntPtr.Zero)
				id_setViewingZones_Z = JNIEnv.GetMethodID (class_ref, "setViewingZones", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setViewingZones_Z, __args);
		}

		/// <summary>
		/// Static delegate for startJourneyDistance.
		/// </summary>
		static Delegate? cb_startJourneyDistance;
#pragma warning disable 0169
		static Delegate GetStartJourneyDistanceHandler ()
		{
			if (cb_startJourneyDistance == null)
				cb_startJourneyDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartJourneyDistance);
			return cb_startJourneyDistance;
		}

		/// <summary>
		/// Forwards to StartJourneyDistance on the managed receiver.
		/// </summary>
		static void n_StartJourneyDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartJourneyDistance ();
		}
#pragma warning restore 0169

		IntPtr id_startJourneyDistance;
		/// <summary>
		/// Calls startJourneyDistance with ()V.
		/// </summary>
		public void StartJourneyDistance ()
		{
			if (id_startJourneyDistance == IntPtr.Zero)
				id_startJourneyDistance = JNIEnv.GetMethodID (class_ref, "startJourneyDistance", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startJourneyDistance);
		}

		/// <summary>
		/// Static delegate for startJourneyWaiting.
		/// </summary>
		static Delegate? cb_startJourneyWaiting;
#pragma warning disable 0169
		static Delegate GetStartJourneyWaitingHandler ()
		{
			if (cb_startJourneyWaiting == null)
				cb_startJourneyWaiting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartJourneyWaiting);
			return cb_startJourneyWaiting;
		}

		/// <summary>
		/// Forwards to StartJourneyWaiting; there are no arguments.
		/// </summary>
		static void n_StartJourneyWaiting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartJourneyWaiting ();
		}
#pragma warning restore 0169

		IntPtr id_startJourneyWaiting;
		/// <summary>
		/// Calls startJourneyWaiting on the wrapped handle.
		/// </summary>
		public void StartJourneyWaiting ()
		{
			if (id_startJourneyWaiting == IntPtr.Zero)
				id_startJourneyWaiting = JNIEnv.GetMethodID (class_ref, "startJourneyWaiting", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startJourneyWaiting);
		}

		/// <summary>
		/// Static delegate for updateConnectionList.
		/// </summary>
		static Delegate? cb_updateConnectionList;
#pragma warning disable 0169
		static Delegate GetUpdateConnectionListHandler ()
		{
			if (cb_updateConnectionList == null)
				cb_updateConnectionList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateConnectionList);
			return cb_updateConnectionList;
		}

		/// <summary>
		/// Forwards to UpdateConnectionList on the managed receiver.
		/// </summary>
		static void n_UpdateConnectionList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateConnectionList ();
		}
#pragma warning restore 0169

		IntPtr id_updateConnectionList;
		/// <summary>
		/// Calls updateConnectionList with no arguments.
		/// </summary>
		public void UpdateConnectionList ()
		{
			if (id_updateConnectionList == IntPtr.Zero)
				id_updateConnectionList = JNIEnv.GetMethodID (class_ref, "updateConnectionList", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateConnectionList);
		}

		/// <summary>
		/// Static delegate for updateCurrentJobStage.
		/// </summary>
		static Delegate? cb_updateCurrentJobStage_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_Z: one byte array reference in and a boolean out.
		/// </summary>
		static Delegate GetUpdateCurrentJobStage_arrayBHandler ()
		{
			if (cb_updateCurrentJobStage_arrayB == null)
				cb_updateCurrentJobStage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateCurrentJobStage_arrayB);
			return cb_updateCurrentJobStage_arrayB;
		}

		/// <summary>
		/// Saves the managed result, copies any edits back to the Java array, and only then returns
		/// the saved result.
		/// </summary>
		static bool n_UpdateCurrentJobStage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.UpdateCurrentJobStage (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_updateCurrentJobStage_arrayB;
		/// <summary>
		/// ([B)Z: one byte array in, boolean out.
		/// </summary>
		public unsafe bool UpdateCurrentJobStage (byte[] p0)
		{
			if (id_updateCurrentJobStage_arrayB == IntPtr.Zero)
				id_updateCurrentJobStage_arrayB = JNIEnv.GetMethodID (class_ref, "updateCurrentJobStage", "([B)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is held while the array is copied back and its local reference deleted,
			// so that cleanup runs before the method returns.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_updateCurrentJobStage_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Static delegate for updateDeviceSecurity.
		/// </summary>
		static Delegate? cb_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_;
#pragma warning disable 0169
		static Delegate GetUpdateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_Handler ()
		{
			if (cb_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_ == null)
				cb_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_);
			return cb_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_;
		}

		/// <summary>
		/// Wraps the DeviceSecurityHolder argument without taking its reference and forwards it.
		/// </summary>
		static void n_UpdateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zaltelio.Driverservice.DeviceSecurityHolder? p0 = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.DeviceSecurityHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDeviceSecurity (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_;
		/// <summary>
		/// Passes the holder's existing handle, or zero for null; no reference is created or
		/// deleted.
		/// </summary>
		public unsafe void UpdateDeviceSecurity (global::Com.Zaltelio.Driverservice.DeviceSecurityHolder? p0)
		{
			if (id_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_ == IntPtr.Zero)
				id_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_ = JNIEnv.GetMethodID (class_ref, "updateDeviceSecurity", "(Lcom/zaltelio/driverservice/DeviceSecurityHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateDeviceSecurity_Lcom_zaltelio_driverservice_DeviceSecurityHolder_, __args);
		}

		/// <summary>
		/// Static delegate for updateMeterSurge.
		/// </summary>
		static Delegate? cb_updateMeterSurge_Z;
#pragma warning disable 0169
		static Delegate GetUpdateMeterSurge_ZHandler ()
		{
			if (cb_updateMeterSurge_Z == null)
				cb_updateMeterSurge_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_UpdateMeterSurge_Z);
			return cb_updateMeterSurge_Z;
		}

		/// <summary>
		/// Passes the boolean to UpdateMeterSurge.
		/// </summary>
		static void n_UpdateMeterSurge_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateMeterSurge (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateMeterSurge_Z;
		/// <summary>
		/// (Z)V: one boolean argument.
		/// </summary>
		public unsafe void UpdateMeterSurge (bool p0)
		{
			if (id_updateMeterSurge_Z == IntPtr.Zero)
				id_updateMeterSurge_Z = JNIEnv.GetMethodID (class_ref, "updateMeterSurge", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateMeterSurge_Z, __args);
		}

		/// <summary>
		/// Static delegate for updateUiSettingsFromParameters.
		/// </summary>
		static Delegate? cb_updateUiSettingsFromParameters;
#pragma warning disable 0169
		static Delegate GetUpdateUiSettingsFromParametersHandler ()
		{
			if (cb_updateUiSettingsFromParameters == null)
				cb_updateUiSettingsFromParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateUiSettingsFromParameters);
			return cb_updateUiSettingsFromParameters;
		}

		/// <summary>
		/// Forwards to UpdateUiSettingsFromParameters on the managed receiver.
		/// </summary>
		static void n_UpdateUiSettingsFromParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.IKmpService __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.IKmpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateUiSettingsFromParameters ();
		}
#pragma warning restore 0169

		IntPtr id_updateUiSettingsFromParameters;
		/// <summary>
		/// Calls updateUiSettingsFromParameters with ()V, the last of the forwarding members.
		/// </summary>
		public void UpdateUiSettingsFromParameters ()
		{
			if (id_updateUiSettingsFromParameters == IntPtr.Zero)
				id_updateUiSettingsFromParameters = JNIEnv.GetMethodID (class_ref, "updateUiSettingsFromParameters", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateUiSettingsFromParameters);
		}
	}
}
