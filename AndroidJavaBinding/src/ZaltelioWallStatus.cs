/*
 * Wraps a Java object that reports a blocking flag, a surging flag, a surge percentage and a
 * short[] of zones. Managed reads are virtual Java calls, and the constructor marshals a zones
 * array, two booleans and an int into the Java constructor. The Register attributes name the
 * Get…Handler methods, which lazily build cached delegates to the n_ methods. Through those, Java
 * calls back into the managed peer's possibly overridden property or method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;
using Android.Content;

namespace Com.Zaltelio.Driverservice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioWallStatus']"
	[global::Android.Runtime.Register("com/zaltelio/driverservice/ZaltelioWallStatus", DoNotGenerateAcw=true)]
	public class ZaltelioWallStatus : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioWallStatus']/method[@name='isBlocking' and count(parameter)=0]"
		public virtual unsafe bool IsBlocking {
			// The third Register argument names the handler that supplies the native callback when
			// a managed subclass overrides this property.
			[Register ("isBlocking", "()Z", "GetIsBlockingHandler")]
			get {
				const string __id = "isBlocking.()Z";

				try {
					// null arguments because isBlocking takes none. The call is virtual, so a Java
					// subclass's override is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioWallStatus']/method[@name='isSurging' and count(parameter)=0]"
		public virtual unsafe bool IsSurging {
			[Register ("isSurging", "()Z", "GetIsSurgingHandler")]
			get {
				const string __id = "isSurging.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioWallStatus']/method[@name='getSurgePercentage' and count(parameter)=0]"
		public virtual unsafe int SurgePercentage {
			[Register ("getSurgePercentage", "()I", "GetGetSurgePercentageHandler")]
			get {
				const string __id = "getSurgePercentage.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioWallStatus']/method[@name='getZones' and count(parameter)=0]"
		[Register ("getZones", "()[S", "GetGetZonesHandler")]
		public virtual unsafe short[] GetZones ()
		{
			const string __id = "getZones.()[S";

			try {
				// GetArray builds a managed short[] from the returned Java array and releases its
				// local reference, so each call yields a new managed array.
				return (short[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
			}
		}

		internal new static IntPtr class_ref {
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

		protected ZaltelioWallStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioWallStatus']/constructor[@name='ZaltelioWallStatus' and count(parameter)=4 and parameter[1][@type='short[]'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register (".ctor", "([SZZI)V", "")]
		public unsafe ZaltelioWallStatus (short[] p0, bool p1, bool p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray copies the managed zones into a new Java short[] that exists only for this
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The argument order must follow "([SZZI)V": the zones array, the two booleans,
				// then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("([SZZI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([SZZI)V", this, __args);
			} finally {
				// The null check skips the copy-back and release when no array was passed.
				// Otherwise, any changes the Java constructor made to the array are copied back
				// into p0 before the local reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed zones array reachable until the native calls that used its
				// contents have finished.
				GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Cached delegate shared by every instance, built on first request and reused for all
		/// later calls.
		/// </summary>
		static Delegate cb_isBlocking;
#pragma warning disable 0169
		static Delegate GetIsBlockingHandler ()
		{
			if (cb_isBlocking == null)
				cb_isBlocking = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBlocking);
			return cb_isBlocking;
		}

		static bool n_IsBlocking (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller, so the wrapper
			// must not delete it.
			global::Com.Zaltelio.Driverservice.ZaltelioWallStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioWallStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlocking;
		}
#pragma warning restore 0169

		static Delegate cb_isSurging;
#pragma warning disable 0169
		static Delegate GetIsSurgingHandler ()
		{
			if (cb_isSurging == null)
				cb_isSurging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSurging);
			return cb_isSurging;
		}

		static bool n_IsSurging (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.ZaltelioWallStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioWallStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSurging;
		}
#pragma warning restore 0169

		static Delegate cb_getSurgePercentage;
#pragma warning disable 0169
		static Delegate GetGetSurgePercentageHandler ()
		{
			if (cb_getSurgePercentage == null)
				cb_getSurgePercentage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSurgePercentage);
			return cb_getSurgePercentage;
		}

		static int n_GetSurgePercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.ZaltelioWallStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioWallStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SurgePercentage;
		}
#pragma warning restore 0169

		static Delegate cb_getZones;
#pragma warning disable 0169
		static Delegate GetGetZonesHandler ()
		{
			if (cb_getZones == null)
				cb_getZones = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetZones);
			return cb_getZones;
		}

		static IntPtr n_GetZones (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zaltelio.Driverservice.ZaltelioWallStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioWallStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java short[], and that local reference is
			// returned to the Java caller.
			return JNIEnv.NewArray (__this.GetZones ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This plays the same role as ZaltelioStatus._members, for this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioWallStatus", typeof (ZaltelioWallStatus));
	}
}
