/*
 * Wraps the Java EndPointSettings object as a managed peer with two list properties, one of web
 * API endpoints and one of data channel endpoints. Each list is backed by a java.util.List field
 * of the Java object and is read or written over JNI through the static _members table, keyed to
 * the Java class name. DeviceSecurityHolder reaches an instance of this class through its
 * IEndPointSettings property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The endpoint lists of the device security record as the Kotlin layer holds them: each entry
	/// is a "host:port" string. The service turns them into its own EndPointSettings
	/// (Zaltelio.Parameters.Network).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='EndPointSettings']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/EndPointSettings", DoNotGenerateAcw=true)]
	public class EndPointSettings : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='EndPointSettings']/field[@name='dataChannelEndPointsDictionary']"
		[Register ("dataChannelEndPointsDictionary")]
		public global::System.Collections.Generic.IList<string> DataChannelEndPointsDictionary {
			get {
				// The JNI signature is the raw java.util.List, so the string element type is
				// stated only on the managed side. FromJniHandle wraps the list with
				// TransferLocalRef, taking over the local reference from GetObjectValue.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("dataChannelEndPointsDictionary.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle turns the .NET list into a local reference to a Java list, so
				// SetValue can store it in the field.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dataChannelEndPointsDictionary.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally, even when SetValue throws, because the field keeps the
					// Java list alive on its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='EndPointSettings']/field[@name='webApiEndPointsDictionary']"
		[Register ("webApiEndPointsDictionary")]
		public global::System.Collections.Generic.IList<string> WebApiEndPointsDictionary {
			get {
				// Follows the same read path as the data channel list, on its own field.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("webApiEndPointsDictionary.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("webApiEndPointsDictionary.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle held by _members for code inside this assembly. It belongs to _members,
		/// not to the caller.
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
		/// One static table for all instances, tied to the JNI class name, which must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/EndPointSettings", typeof (EndPointSettings));

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether the peer takes over
		/// the given reference.
		/// </summary>
		protected EndPointSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='EndPointSettings']/constructor[@name='EndPointSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EndPointSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, stops so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type with the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle has to be set before FinishCreateInstance runs, since that step works on
			// this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
