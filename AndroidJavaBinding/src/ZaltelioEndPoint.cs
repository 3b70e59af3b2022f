/*
 * Exposes a Java ZaltelioEndPoint object as a managed peer with a host string and an int port.
 * Both properties read and write the Java object's fields over JNI through the static _members
 * table, so no value is held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// A host and port the driver app may call: a web API or data channel endpoint in the config
	/// and in onApiHostChanged.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioEndPoint']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioEndPoint", DoNotGenerateAcw=true)]
	public class ZaltelioEndPoint : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioEndPoint']/field[@name='Host']"
		[Register ("Host")]
		public string Host {
			get {
				// GetString produces a .NET string from the Java field, and TransferLocalRef
				// releases the local reference returned by GetObjectValue.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a Java string from the .NET value for SetValue to store in the
				// field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Host.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally, even if SetValue throws, because the field keeps the Java
					// string alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioEndPoint']/field[@name='Port']"
		[Register ("Port")]
		public int Port {
			get {
				// An int covers every port from 0 to 65,535, which a Java short (at most 32,767)
				// could not.
				return _members.InstanceFields.GetInt32Value ("Port.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Port.I", this, value);
			}
		}

		/// <summary>
		/// JNI class handle owned by _members, for use inside this assembly.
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
		/// Static table for the class, shared by all instances and bound by its exact JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioEndPoint", typeof (ZaltelioEndPoint));

		/// <summary>
		/// Wraps an existing Java object, and transfer decides ownership of the reference.
		/// </summary>
		protected ZaltelioEndPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioEndPoint']/constructor[@name='ZaltelioEndPoint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioEndPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already bound, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the new Java object to this peer before FinishCreateInstance, which acts on
			// it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
