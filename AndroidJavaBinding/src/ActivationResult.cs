/*
 * Gives C# code a wrapper around the Java class com/zaltelio/driverservice/ActivationResult, which
 * extends the MdtUpdateStatus wrapper and adds one int field. All members go through the shared
 * static _members table. The Status property reads and writes the Java field directly on each
 * access. The constructors either adopt an existing Java handle or create a new Java object and
 * bind this wrapper to it.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Zaltelio.Driverservice
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ActivationResult']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ActivationResult", DoNotGenerateAcw=true)]
	public class ActivationResult : global::Com.Zaltelio.Driverservice.MdtUpdateStatus {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ActivationResult']/field[@name='status']"
		[Register ("status")]
		public int Status {
			get {
				return _members.InstanceFields.GetInt32Value ("status.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("status.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per class, created once when the type initialises. class_ref, the threshold
		/// members, the field and the constructor all resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ActivationResult", typeof (ActivationResult));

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

		protected ActivationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ActivationResult']/constructor[@name='ActivationResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActivationResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when an existing Java instance is being given its managed
			// peer, and returning here avoids making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// SetHandle must come before FinishCreateInstance, which runs the Java constructor, so
			// that the wrapper is bound first. TransferLocalRef hands the local reference to the
			// wrapper to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
