/*
 * Wraps the Java class com/zaltelio/driverservice/ZaltelioChallengeProgress, whose six public
 * fields become properties: three shorts, one int and two strings. Each property reads and writes
 * the Java object directly on every access. Primitive fields go through typed JNI getters and
 * setters, while string fields pass through temporary local references that are released in
 * finally blocks. The six-argument constructor creates the Java object and binds this wrapper to
 * it, and the protected constructor adopts an existing Java reference.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Zaltelio.Driverservice
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioChallengeProgress", DoNotGenerateAcw=true)]
	public class ZaltelioChallengeProgress : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/field[@name='bookingsGoal']"
		[Register ("bookingsGoal")]
		public short BookingsGoal {
			get {
				// The S in the key is the JNI code for a Java short, so the value is 16-bit, from
				// -32768 to 32767. Assigning an int expression needs an explicit cast in C#.
				return _members.InstanceFields.GetInt16Value ("bookingsGoal.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("bookingsGoal.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/field[@name='imageId']"
		[Register ("imageId")]
		public short ImageId {
			get {
				return _members.InstanceFields.GetInt16Value ("imageId.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("imageId.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/field[@name='perkName']"
		[Register ("perkName")]
		public string PerkName {
			get {
				// Converts the Java string to a managed string. GetString releases the local
				// reference from GetObjectValue because of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("perkName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is made for each set, and its local reference is freed once
				// the field holds the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("perkName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/field[@name='progress']"
		[Register ("progress")]
		public short Progress {
			get {
				return _members.InstanceFields.GetInt16Value ("progress.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("progress.S", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/field[@name='secondsUntilProgressReset']"
		[Register ("secondsUntilProgressReset")]
		public int SecondsUntilProgressReset {
			get {
				// Stored as a Java int (I), so the value can go up to 2147483647, and unlike the
				// short fields it takes an int without a cast.
				return _members.InstanceFields.GetInt32Value ("secondsUntilProgressReset.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("secondsUntilProgressReset.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/field[@name='sourceName']"
		[Register ("sourceName")]
		public string SourceName {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sourceName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sourceName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared static table. Every field key and the constructor signature in this class resolve
		/// against the Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioChallengeProgress", typeof (ZaltelioChallengeProgress));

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

		protected ZaltelioChallengeProgress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioChallengeProgress']/constructor[@name='ZaltelioChallengeProgress' and count(parameter)=6 and parameter[1][@type='short'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='short'] and parameter[5][@type='short'] and parameter[6][@type='int']]"
		[Register (".ctor", "(SLjava/lang/String;Ljava/lang/String;SSI)V", "")]
		public unsafe ZaltelioChallengeProgress (short p0, string p1, string p2, short p3, short p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so no second Java object is made for an
			// instance being activated from Java.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Six slots, one per parameter. Slot order follows the signature
				// (SLjava/lang/String;Ljava/lang/String;SSI)V, so p0 is a short, p1 and p2 are
				// strings, p3 and p4 are shorts and p5 is an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				var __r = _members.InstanceMethods.StartCreateInstance ("(SLjava/lang/String;Ljava/lang/String;SSI)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// wrapper is bound before that constructor executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(SLjava/lang/String;Ljava/lang/String;SSI)V", this, __args);
			} finally {
				// Only the two strings need release, because the primitive arguments are stored in
				// __args by value.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
