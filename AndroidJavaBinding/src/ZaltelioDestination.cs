/*
 * Wraps a Java ZaltelioDestination object as a managed peer with a position, a street and a zone.
 * Every property reads or writes a field of the Java object over JNI through the static _members
 * table, so values live only on the Java side. The public constructor creates a new Java object,
 * and the protected one wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// A favourite destination of a job, or the address the driver picks through selectAddress and
	/// selectDestination.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDestination']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioDestination", DoNotGenerateAcw=true)]
	public class ZaltelioDestination : global::Java.Lang.Object {
		/// <summary>
		/// In milliarcseconds, like the job stages' coordinates.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDestination']/field[@name='Latitude']"
		[Register ("Latitude")]
		public int Latitude {
			get {
				// For example, 51.5 degrees north is 51.5 × 3,600,000 = 185,400,000, which is
				// stored as is in a Java int.
				return _members.InstanceFields.GetInt32Value ("Latitude.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Latitude.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDestination']/field[@name='Longitude']"
		[Register ("Longitude")]
		public int Longitude {
			get {
				// At most ±648,000,000 for ±180 degrees, which fits an int.
				return _members.InstanceFields.GetInt32Value ("Longitude.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Longitude.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDestination']/field[@name='Street']"
		[Register ("Street")]
		public string Street {
			get {
				// GetString produces a .NET string from the Java field, and with TransferLocalRef
				// it releases the local reference returned by GetObjectValue.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Street.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString builds a Java string from the .NET value so the field can point to it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Street.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally, even if SetValue throws, since the field keeps the Java
					// string alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The zone number, a Java short like every zone number in this package.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDestination']/field[@name='Zone']"
		[Register ("Zone")]
		public short Zone {
			get {
				// S is the JNI signature of a Java short, so the zone lies between -32,768 and
				// 32,767.
				return _members.InstanceFields.GetInt16Value ("Zone.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("Zone.S", this, value);
			}
		}

		/// <summary>
		/// JNI class handle owned by _members, for use within this assembly.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// Static table shared by every instance, bound to the Java class by its exact JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioDestination", typeof (ZaltelioDestination));

		/// <summary>
		/// Wraps an existing Java object, and transfer sets who owns the reference.
		/// </summary>
		protected ZaltelioDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDestination']/constructor[@name='ZaltelioDestination' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioDestination () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already bound, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the new Java object to this peer, which FinishCreateInstance then needs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
