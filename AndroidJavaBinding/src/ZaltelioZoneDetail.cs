/*
 * Binds the Java ZaltelioZoneDetail class and exposes two of its fields: a java.util.List as a
 * non-generic IList, and a short zone ID. Each property access resolves the field through the
 * static _members cache and goes to Java. Nothing is held in managed memory between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioZoneDetail", DoNotGenerateAcw=true)]
	public partial class ZaltelioZoneDetail : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference; transfer decides whether this peer now owns that
		/// reference.
		/// </summary>
		protected ZaltelioZoneDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cache per class, so field IDs resolve against ZaltelioZoneDetail even when a
		/// subclass object is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioZoneDetail", typeof (ZaltelioZoneDetail));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail']/field[@name='Pages']"
		[Register ("Pages")]
		public IList Pages {
			get {
				// The descriptor only says java.util.List, so the element type is unknown here and
				// items come back as plain objects.
				const string __id = "Pages.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The JavaList takes the local reference from GetObjectValue because of
				// TransferLocalRef, so the getter does not delete it.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Pages.Ljava/util/List;";
				// Converting value gives a new local reference to a Java list; the finally frees
				// it after SetValue stores the field, even when SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail']/field[@name='ZoneId']"
		[Register ("ZoneId")]
		public short ZoneId {
			get {
				// Same "ZoneId.S" ID string as in the other zone classes, but resolved against
				// this class's own _members, so it reads this object's field only.
				const string __id = "ZoneId.S";
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "ZoneId.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail']/constructor[@name='ZaltelioZoneDetail' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioZoneDetail () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
