/*
 * Binds the Java class nested inside ZaltelioZonePolygon, one point per Java object. It has a byte
 * Id and integer Latitude and Longitude fields. Each property reads or writes the Java field
 * directly through the type's _members cache. The Java-side getPoint of the enclosing polygon
 * hands out objects of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	public partial class ZaltelioZonePolygon {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon$ZonePoint']"
		[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioZonePolygon$ZonePoint", DoNotGenerateAcw=true)]
		public partial class ZonePoint : global::Java.Lang.Object {
			/// <summary>
			/// Returns ZonePoint's own Java class, not ZaltelioZonePolygon.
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
			/// GetPoint in ZaltelioZonePolygon wraps returned Java references through this kind of
			/// constructor, so those wrappers never run the Java constructor.
			/// </summary>
			protected ZonePoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// '$' marks the nested Java class. The string must match ZaltelioZonePolygon$ZonePoint
			/// exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioZonePolygon$ZonePoint", typeof (ZonePoint));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon$ZonePoint']/field[@name='Id']"
			[Register ("Id")]
			public sbyte Id {
				get {
					// A Java byte is signed, so Id spans -128 to 127; 200 cannot be stored, and
					// the bit pattern 0xC8 reads as -56.
					const string __id = "Id.B";
					return _members.InstanceFields.GetSByteValue (__id, this);
				}
				set {
					const string __id = "Id.B";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon$ZonePoint']/field[@name='Latitude']"
			[Register ("Latitude")]
			public int Latitude {
				get {
					// "I" is a 32-bit Java int. The value passes through unchanged, with no
					// scaling between C# and Java.
					const string __id = "Latitude.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "Latitude.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon$ZonePoint']/field[@name='Longitude']"
			[Register ("Longitude")]
			public int Longitude {
				get {
					// Longitude is read the same way as Latitude. Two reads are two separate JNI
					// calls, so they are not one atomic snapshot of the point.
					const string __id = "Longitude.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "Longitude.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioZonePolygon$ZonePoint']/constructor[@name='ZaltelioZonePolygon$ZonePoint' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ZonePoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when this peer already holds a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocate, bind the handle, then run the constructor. If SetHandle were moved
					// after FinishCreateInstance, callbacks made during construction would not
					// find this peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}
}
