/*
 * Wraps the Java class com/zaltelio/driverservice/ZaltelioChargingArea. The fields AreaId, Centre,
 * Points and Radius become properties that read and write the Java object on each access. The
 * methods getPointCount and getPoint are exposed as the virtual PointCount and GetPoint. Each
 * virtual member also has a static n_ callback and a lazily built delegate, named in its Register
 * attribute, through which Java calls reach a managed override. Outbound calls and inbound
 * callbacks both resolve against the same static _members table.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Zaltelio.Driverservice
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioChargingArea", DoNotGenerateAcw=true)]
	public class ZaltelioChargingArea : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/field[@name='AreaId']"
		[Register ("AreaId")]
		public long AreaId {
			get {
				// J is the JNI code for a Java long, so AreaId and Radius are 64-bit values.
				return _members.InstanceFields.GetInt64Value ("AreaId.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("AreaId.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/field[@name='Centre']"
		[Register ("Centre")]
		public global::Com.Zaltelio.Driverservice.ZaltelioCoordinate Centre {
			get {
				// Returns a ZaltelioCoordinate wrapper for the object the field refers to. Setting
				// that coordinate's own fields later changes the same Java object the area points
				// at.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioCoordinate> (_members.InstanceFields.GetObjectValue ("Centre.Lcom/zaltelio/driverservice/ZaltelioCoordinate;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Centre.Lcom/zaltelio/driverservice/ZaltelioCoordinate;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/field[@name='Points']"
		[Register ("Points")]
		public global::System.Collections.IList Points {
			get {
				// The field is typed as a raw java.util.List, so managed code sees a non-generic
				// IList and must cast each element itself.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("Points.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaList.ToLocalJniHandle gives a local JNI reference for the list. It is
				// deleted after SetValue because the Java field keeps its own reference.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Points.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/field[@name='Radius']"
		[Register ("Radius")]
		public long Radius {
			get {
				return _members.InstanceFields.GetInt64Value ("Radius.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Radius.J", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioChargingArea", typeof (ZaltelioChargingArea));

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

		/// <summary>
		/// Adopts a Java reference that already exists, as when Java hands an instance to managed
		/// code.
		/// </summary>
		protected ZaltelioChargingArea (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/constructor[@name='ZaltelioChargingArea' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioChargingArea () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the instance already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached after first use, so GetGetPointCountHandler builds the delegate only once.
		/// </summary>
		static Delegate cb_getPointCount;
#pragma warning disable 0169
		static Delegate GetGetPointCountHandler ()
		{
			if (cb_getPointCount == null)
				cb_getPointCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPointCount);
			return cb_getPointCount;
		}

		static int n_GetPointCount (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java. It finds the managed peer for the incoming handle without taking
			// ownership, since that reference belongs to the JNI caller, then runs PointCount,
			// which a subclass may override.
			global::Com.Zaltelio.Driverservice.ZaltelioChargingArea __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioChargingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointCount;
		}
#pragma warning restore 0169

		static Delegate cb_getPoint_I;
#pragma warning disable 0169
		static Delegate GetGetPoint_IHandler ()
		{
			if (cb_getPoint_I == null)
				cb_getPoint_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPoint_I);
			return cb_getPoint_I;
		}

		static IntPtr n_GetPoint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zaltelio.Driverservice.ZaltelioChargingArea __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioChargingArea> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The coordinate goes back to Java as a new local reference, which the JNI caller owns
			// after the return.
			return JNIEnv.ToLocalJniHandle (__this.GetPoint (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/method[@name='getPointCount' and count(parameter)=0]"
		public virtual unsafe int PointCount {
			[Register ("getPointCount", "()I", "GetGetPointCountHandler")]
			get {
				const string __id = "getPointCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChargingArea']/method[@name='getPoint' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPoint", "(I)Lcom/zaltelio/driverservice/ZaltelioCoordinate;", "GetGetPoint_IHandler")]
		public virtual unsafe global::Com.Zaltelio.Driverservice.ZaltelioCoordinate GetPoint (int p0)
		{
			const string __id = "getPoint.(I)Lcom/zaltelio/driverservice/ZaltelioCoordinate;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is passed to Java unchanged as an int.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject takes ownership of the returned local reference and wraps it as a
			// ZaltelioCoordinate.
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioCoordinate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
