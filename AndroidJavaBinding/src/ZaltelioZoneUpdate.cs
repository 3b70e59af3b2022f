/*
 * Binds the Java ZaltelioZoneUpdate class as a flat set of four boolean flags and an int Version.
 * Each property reads or writes its Java instance field through the static _members cache, one JNI
 * call per access. The class has no methods of its own, only fields and the no-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioZoneUpdate", DoNotGenerateAcw=true)]
	public partial class ZaltelioZoneUpdate : global::Java.Lang.Object {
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
		/// Used to wrap a ZaltelioZoneUpdate reference received from Java; no Java constructor
		/// runs.
		/// </summary>
		protected ZaltelioZoneUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves each "Name.Descriptor" ID once for this class and reuses it for all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioZoneUpdate", typeof (ZaltelioZoneUpdate));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']/field[@name='AdvancedBookings1']"
		[Register ("AdvancedBookings1")]
		public bool AdvancedBookings1 {
			get {
				// "Z" is Java's boolean descriptor. GetBooleanValue maps the JNI boolean to a C#
				// bool, so only true or false comes back.
				const string __id = "AdvancedBookings1.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "AdvancedBookings1.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']/field[@name='AdvancedBookings2']"
		[Register ("AdvancedBookings2")]
		public bool AdvancedBookings2 {
			get {
				const string __id = "AdvancedBookings2.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "AdvancedBookings2.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']/field[@name='Cars']"
		[Register ("Cars")]
		public bool Cars {
			get {
				// Each flag is its own JNI read. Checking Cars and then Jobs gives two separate
				// reads, not one consistent snapshot if Java changes the object in between.
				const string __id = "Cars.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "Cars.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']/field[@name='Jobs']"
		[Register ("Jobs")]
		public bool Jobs {
			get {
				const string __id = "Jobs.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "Jobs.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']/field[@name='Version']"
		[Register ("Version")]
		public int Version {
			get {
				// "I" is a 32-bit signed int, so Version covers the full C# int range with no
				// conversion.
				const string __id = "Version.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "Version.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneUpdate']/constructor[@name='ZaltelioZoneUpdate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioZoneUpdate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so construction never runs
			// twice for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle is bound to this peer before FinishCreateInstance runs the ()V
				// constructor, so the constructor can reach this managed instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
