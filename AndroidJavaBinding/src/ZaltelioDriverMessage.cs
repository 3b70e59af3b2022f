/*
 * Exposes a Java ZaltelioDriverMessage object as a managed peer holding a canned message's number,
 * text and reply limit. Each property reads or writes a field of the Java object over JNI through
 * the static _members table, with nothing cached in C#. A new instance creates its Java object in
 * the public constructor, while the protected constructor wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// One of the canned messages the driver can send to the base, with the longest reply it
	/// allows.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDriverMessage']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioDriverMessage", DoNotGenerateAcw=true)]
	public class ZaltelioDriverMessage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDriverMessage']/field[@name='MaxResponseLength']"
		[Register ("MaxResponseLength")]
		public short MaxResponseLength {
			get {
				// S marks a Java short, so the reply limit can be at most 32,767. Any short
				// written here, including a negative one, reaches the Java field unchanged.
				return _members.InstanceFields.GetInt16Value ("MaxResponseLength.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("MaxResponseLength.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDriverMessage']/field[@name='Message']"
		[Register ("Message")]
		public string Message {
			get {
				// GetString turns the Java string in the field into a .NET string and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Message.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A Java string is made from the .NET value so SetValue can point the field at it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Message.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Released in finally, even if SetValue throws, since the field keeps its own
					// hold on the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDriverMessage']/field[@name='Number']"
		[Register ("Number")]
		public int Number {
			get {
				return _members.InstanceFields.GetInt32Value ("Number.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("Number.I", this, value);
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
		/// One table for the class, shared by every instance and tied to its exact JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioDriverMessage", typeof (ZaltelioDriverMessage));

		/// <summary>
		/// Wraps an existing Java object, with transfer saying whether this peer takes over the
		/// reference.
		/// </summary>
		protected ZaltelioDriverMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioDriverMessage']/constructor[@name='ZaltelioDriverMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioDriverMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type with the ()V constructor.
			// SetHandle and FinishCreateInstance must follow in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
