/*
 * Wraps the Java class com.zaltelio.driverservice.ZaltelioJobPreview, which exposes only a
 * no-argument constructor here and no fields or methods. Creating it from C# makes a Java object
 * through _members and binds it to the new wrapper. The protected constructor instead wraps a Java
 * object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioJobPreview']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioJobPreview", DoNotGenerateAcw=true)]
	public class ZaltelioJobPreview : global::Java.Lang.Object {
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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioJobPreview", typeof (ZaltelioJobPreview));

		/// <summary>
		/// The runtime uses this constructor to wrap a ZaltelioJobPreview received from Java
		/// without creating a new object.
		/// </summary>
		protected ZaltelioJobPreview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioJobPreview']/constructor[@name='ZaltelioJobPreview' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioJobPreview () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is now activating this
			// managed peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps, in order: StartCreateInstance produces the Java
			// object for the runtime type this.GetType(), which may be a managed subclass;
			// SetHandle binds this wrapper to it and takes over the local reference;
			// FinishCreateInstance then completes the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
