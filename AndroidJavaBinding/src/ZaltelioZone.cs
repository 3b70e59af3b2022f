/*
 * Exposes one Java zone object to C# as a managed peer whose properties read and write the Java
 * object's instance fields directly. Every getter and setter crosses into Java on each access,
 * with no managed copy kept between calls. Field and constructor lookups go through the single
 * static _members cache. Each ID string pairs a Java field name with its JNI type descriptor. The
 * byte-array, string and short fields are converted to IList<byte>, string and short on the way
 * out and back on the way in.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioZone", DoNotGenerateAcw=true)]
	public partial class ZaltelioZone : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class that _members resolves, so internal code can pass this class to
		/// JNI calls without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class cache, so field and method IDs resolve against ZaltelioZone even
		/// when reached through a managed subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for. A managed subclass reports a different GetType()
		/// than ThresholdType, which lets the runtime tell the two apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. transfer says whether
		/// this peer takes over the reference or leaves it with the caller.
		/// </summary>
		protected ZaltelioZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every instance. It caches the field IDs that each
		/// "Name.Descriptor" string resolves to, so only the first access to a field pays for the
		/// lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioZone", typeof (ZaltelioZone));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/field[@name='AdvancedBookings1']"
		[Register ("AdvancedBookings1")]
		public IList<global::System.Byte> AdvancedBookings1 {
			get {
				// "[B" is the JNI descriptor for byte[]; if it disagreed with the Java field's
				// declared type, the field lookup would fail.
				const string __id = "AdvancedBookings1.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference; TransferLocalRef hands it to the
				// wrapper, so this getter has nothing to release itself.
				return global::Android.Runtime.JavaArray<global::System.Byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "AdvancedBookings1.[B";
				// ToLocalJniHandle makes a new local reference to a Java array for value; SetValue
				// only stores it in the field and does not take it over.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated sets never pile up local
					// references in the current JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/field[@name='AdvancedBookings2']"
		[Register ("AdvancedBookings2")]
		public IList<global::System.Byte> AdvancedBookings2 {
			get {
				const string __id = "AdvancedBookings2.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::System.Byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "AdvancedBookings2.[B";
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/field[@name='Bookings']"
		[Register ("Bookings")]
		public IList<global::System.Byte> Bookings {
			get {
				const string __id = "Bookings.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::System.Byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Bookings.[B";
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/field[@name='Name']"
		// The getter of this property returns a new string instance each call.
		[Register ("Name")]
		public string Name {
			get {
				// "Ljava/lang/String;" is the descriptor for a Java String; the ';' is part of it
				// and must stay.
				const string __id = "Name.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Name.Ljava/lang/String;";
				// NewString makes a Java string from the managed one; the finally below frees this
				// local reference once the field holds its own.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/field[@name='Vehicles']"
		[Register ("Vehicles")]
		public IList<global::System.Byte> Vehicles {
			get {
				const string __id = "Vehicles.[B";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<global::System.Byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "Vehicles.[B";
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/field[@name='ZoneId']"
		[Register ("ZoneId")]
		public short ZoneId {
			get {
				// "S" is the JNI descriptor for a 16-bit short, so C# short has the same range
				// (-32768 to 32767) and no conversion is needed.
				const string __id = "ZoneId.S";
				return _members.InstanceFields.GetInt16Value (__id, this);
			}
			set {
				const string __id = "ZoneId.S";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZone']/constructor[@name='ZaltelioZone' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioZone () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, and going on
			// would create a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Start allocates the Java object, SetHandle binds it to this peer, then Finish runs
			// the ()V constructor. Binding before the constructor runs lets any callback it makes
			// into managed code find this instance.
			try {
				// GetType() rather than typeof(ZaltelioZone), so a managed subclass gets an
				// instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
