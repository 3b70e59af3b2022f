/*
 * Binds the Java ZaltelioZonePolygon class: a zone ID field, a list of points, and two Java
 * methods that count points and fetch one by index. Calls from C# go to Java through _members with
 * virtual dispatch. Calls from Java reach managed overrides through the n_ callbacks, which the
 * Register attributes point to by the name of their handler methods. Each handler builds its
 * delegate once and keeps it in a static field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioZonePolygon", DoNotGenerateAcw=true)]
	public partial class ZaltelioZonePolygon : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor.
		/// </summary>
		protected ZaltelioZonePolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared static cache that holds both the field IDs and the getPointCount and getPoint
		/// method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioZonePolygon", typeof (ZaltelioZonePolygon));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon']/field[@name='Points']"
		[Register ("Points")]
		public IList Points {
			get {
				// Items are not typed by the descriptor; what they contain is decided by the Java
				// object.
				const string __id = "Points.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Points.Ljava/util/List;";
				// The new local list reference is released in the finally after the field takes
				// its own reference.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon']/field[@name='ZoneId']"
		[Register ("ZoneId")]
		public short ZoneId {
			get {
				const string __id = "ZoneId.S";
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "ZoneId.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon']/constructor[@name='ZaltelioZonePolygon' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioZonePolygon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means a Java object is bound; creating another would orphan
			// one of the two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate after first use so that repeated registration does not build a new
		/// one each time.
		/// </summary>
		static Delegate? cb_getPointCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PointCount. The runtime calls this handler to get the
		/// native entry point when it registers a managed override of getPointCount.
		/// </summary>
		static Delegate GetGetPointCountHandler ()
		{
			if (cb_getPointCount == null)
				cb_getPointCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointCount);
			return cb_getPointCount;
		}

		/// <summary>
		/// Entry point for Java calls to getPointCount. It finds the managed peer and calls
		/// PointCount, which is virtual, so an override defined in C# runs.
		/// </summary>
		static int n_GetPointCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame; the peer must
			// not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PointCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon']/method[@name='getPointCount' and count(parameter)=0]"
		public virtual unsafe int PointCount {
			[Register ("getPointCount", "()I", "GetGetPointCountHandler")]
			get {
				const string __id = "getPointCount.()I";
				// "()I" means no arguments and an int result. InvokeVirtual dispatches on the Java
				// object's actual class.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the getPoint callback, created on first request.
		/// </summary>
		static Delegate? cb_getPoint_I;
#pragma warning disable 0169
		static Delegate GetGetPoint_IHandler ()
		{
			if (cb_getPoint_I == null)
				cb_getPoint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPoint_I);
			return cb_getPoint_I;
		}

		/// <summary>
		/// p0 is passed straight through to the managed GetPoint with no range check at this layer.
		/// </summary>
		static IntPtr n_GetPoint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a local reference as the return value. ToLocalJniHandle makes one from
			// the managed ZonePoint, and Java takes it over.
			return JNIEnv.ToLocalJniHandle (__this.GetPoint (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon']/method[@name='getPoint' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPoint", "(I)Lcom/zaltelio/driverservice/ZaltelioZonePolygon$ZonePoint;", "GetGetPoint_IHandler")]
		public virtual unsafe global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon.ZonePoint? GetPoint (int p0)
		{
			const string __id = "getPoint.(I)Lcom/zaltelio/driverservice/ZaltelioZonePolygon$ZonePoint;";
			// A single argument fits on the stack, so no heap allocation is made per call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result arrives as a local reference; TransferLocalRef gives it to the wrapper. A
			// ZonePoint made in Java gets a peer through ZonePoint's protected handle constructor.
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioZonePolygon.ZonePoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
