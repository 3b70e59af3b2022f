/*
 * Binds a small Java class nested inside ZaltelioZoneDetail, and Java names it with '$'. It
 * exposes four one-byte fields as sbyte properties, each of which reads or writes the Java field
 * through the class's own _members cache on every access. A Java byte is signed, so the values
 * range from -128 to 127.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	public partial class ZaltelioZoneDetail {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail$Page']"
		[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioZoneDetail$Page", DoNotGenerateAcw=true)]
		public partial class Page : global::Java.Lang.Object {
			/// <summary>
			/// Returns Page's own Java class, not the enclosing ZaltelioZoneDetail class.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Used when a Java reference to a Page already exists, for example when one is wrapped
			/// from a list; no Java constructor runs.
			/// </summary>
			protected Page (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The Java name uses '$' for the nested class. A '.' or '/' here would not find
			/// ZaltelioZoneDetail$Page.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioZoneDetail$Page", typeof (Page));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail$Page']/field[@name='AdvancedBookings1']"
			[Register ("AdvancedBookings1")]
			public sbyte AdvancedBookings1 {
				get {
					// "B" is Java's signed byte. A field holding the bit pattern 0xFF reads here
					// as -1, not 255.
					const string __id = "AdvancedBookings1.B";
					return _members.InstanceFields.GetSByteValue (__id, this);
				}
				set {
					const string __id = "AdvancedBookings1.B";
					// SetValue picks the byte overload from value's sbyte type, which matches the
					// "B" descriptor in __id.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail$Page']/field[@name='AdvancedBookings2']"
			[Register ("AdvancedBookings2")]
			public sbyte AdvancedBookings2 {
				get {
					const string __id = "AdvancedBookings2.B";
					return _members.InstanceFields.GetSByteValue (__id, this);
				}
				set {
					const string __id = "AdvancedBookings2.B";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail$Page']/field[@name='Bookings']"
			[Register ("Bookings")]
			public sbyte Bookings {
				get {
					const string __id = "Bookings.B";
					return _members.InstanceFields.GetSByteValue (__id, this);
				}
				set {
					const string __id = "Bookings.B";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail$Page']/field[@name='Vehicles']"
			[Register ("Vehicles")]
			public sbyte Vehicles {
				get {
					const string __id = "Vehicles.B";
					return _members.InstanceFields.GetSByteValue (__id, this);
				}
				set {
					const string __id = "Vehicles.B";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZoneDetail$Page']/constructor[@name='ZaltelioZoneDetail$Page' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Page () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists and this peer is only
				// being attached to it, so nothing more is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() is passed so that a managed subclass of Page is instantiated as
					// its own Java class; SetHandle must come before FinishCreateInstance so the
					// constructor can reach this peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}
}
