/*
 * Binds the Java class ZaltelioLocale. Its four public fields are exposed as C# properties that
 * read and write the Java object through _members.InstanceFields on every access. No value is kept
 * on the managed side, so a value set from C# is visible to Java immediately, and a change made in
 * Java shows up on the next read. A new instance comes from the Java no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The locale the service formats money and distance in, sent in the config and through
	/// onLocaleChanged.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioLocale']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioLocale", DoNotGenerateAcw=true)]
	public class ZaltelioLocale : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioLocale']/field[@name='CountryCode']"
		[Register ("CountryCode")]
		public int CountryCode {
			get {
				return _members.InstanceFields.GetInt32Value ("CountryCode.I", this);
			}
			set {
				// Writes straight into the Java object's field, with no range check on the managed
				// side.
				_members.InstanceFields.SetValue ("CountryCode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioLocale']/field[@name='CurrencyDecimalPlaces']"
		[Register ("CurrencyDecimalPlaces")]
		public int CurrencyDecimalPlaces {
			get {
				return _members.InstanceFields.GetInt32Value ("CurrencyDecimalPlaces.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("CurrencyDecimalPlaces.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioLocale']/field[@name='CurrencySymbol']"
		[Register ("CurrencySymbol")]
		public string CurrencySymbol {
			get {
				// The String field arrives as a local reference, and TransferLocalRef lets
				// GetString release it after converting it to a C# string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("CurrencySymbol.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter builds a temporary Java string. Once SetValue has stored it in the
				// field, the field holds its own reference on the Java side, so the local one is
				// deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("CurrencySymbol.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioLocale']/field[@name='UseMiles']"
		[Register ("UseMiles")]
		public bool UseMiles {
			get {
				// Z is the JNI code for boolean, which maps to C# bool here.
				return _members.InstanceFields.GetBooleanValue ("UseMiles.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("UseMiles.Z", this, value);
			}
		}

		/// <summary>
		/// Returns the Java class handle for ZaltelioLocale, resolved through _members.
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
		/// This table holds the Java class name that every field key above is resolved against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioLocale", typeof (ZaltelioLocale));

		/// <summary>
		/// The runtime uses this constructor to wrap a ZaltelioLocale that already exists in Java,
		/// such as one passed in from the Java side.
		/// </summary>
		protected ZaltelioLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioLocale']/constructor[@name='ZaltelioLocale' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioLocale () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when a Java-created object is being activated, so creation
			// is skipped in that case.
			if (Handle != IntPtr.Zero)
				return;

			// Keep these three steps in this order: the handle must be bound to this wrapper
			// before FinishCreateInstance completes the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
