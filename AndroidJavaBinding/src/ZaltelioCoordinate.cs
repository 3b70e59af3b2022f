/*
 * Exposes a Java ZaltelioCoordinate object as a managed peer holding one latitude and longitude
 * pair. Both int properties read and write the Java fields over JNI through the static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// A point of a charging area, in milliarcseconds.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioCoordinate']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioCoordinate", DoNotGenerateAcw=true)]
	public class ZaltelioCoordinate : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioCoordinate']/field[@name='Latitude']"
		[Register ("Latitude")]
		public int Latitude {
			get {
				// One degree is 3,600,000 milliarcseconds, so latitude spans -324,000,000 to
				// 324,000,000, well inside a Java int.
				return _members.InstanceFields.GetInt32Value ("Latitude.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Latitude.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioCoordinate']/field[@name='Longitude']"
		[Register ("Longitude")]
		public int Longitude {
			get {
				// Longitude reaches ±180 degrees, which is ±648,000,000 milliarcseconds, still
				// below int.MaxValue (2,147,483,647).
				return _members.InstanceFields.GetInt32Value ("Longitude.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Longitude.I", this, value);
			}
		}

		/// <summary>
		/// JNI class handle owned by _members, for other code in this assembly.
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
		/// One table for the class, shared by all instances. Its name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioCoordinate", typeof (ZaltelioCoordinate));

		/// <summary>
		/// Wraps an existing Java object, and transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected ZaltelioCoordinate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioCoordinate']/constructor[@name='ZaltelioCoordinate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioCoordinate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the constructor stops so it does not create
			// another.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set before FinishCreateInstance, which needs this peer bound to the
			// Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
