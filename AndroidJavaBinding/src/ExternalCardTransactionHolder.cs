/*
 * Gives C# access to a Java ExternalCardTransactionHolder object: two flags and two amounts. Each
 * one is read from or written to a field of the Java object over JNI through the static _members
 * table, so no value is kept on the managed side. A new instance from C# builds its Java object in
 * the public constructor, while the protected one wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The part of a card payment taken outside the app that the KMP observer hears of in
	/// onExternalCardPaymentTaken. The amounts are unsigned on the service side, so they cross as
	/// Java longs.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ExternalCardTransactionHolder']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ExternalCardTransactionHolder", DoNotGenerateAcw=true)]
	public class ExternalCardTransactionHolder : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ExternalCardTransactionHolder']/field[@name='Completed']"
		[Register ("Completed")]
		public bool Completed {
			get {
				// Z is the JNI signature of a Java boolean, and each read fetches the field's
				// current value.
				return _members.InstanceFields.GetBooleanValue ("Completed.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("Completed.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ExternalCardTransactionHolder']/field[@name='Fare']"
		[Register ("Fare")]
		public long Fare {
			get {
				// J is a Java long. A fare of 3,000,000,000 is above int.MaxValue (2,147,483,647)
				// and would turn negative in a Java int, but a long keeps it.
				return _members.InstanceFields.GetInt64Value ("Fare.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Fare.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ExternalCardTransactionHolder']/field[@name='Gratuity']"
		[Register ("Gratuity")]
		public long Gratuity {
			get {
				// Crosses as a Java long for the same reason as Fare, so large unsigned amounts
				// keep their value.
				return _members.InstanceFields.GetInt64Value ("Gratuity.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Gratuity.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ExternalCardTransactionHolder']/field[@name='PrivateCard']"
		[Register ("PrivateCard")]
		public bool PrivateCard {
			get {
				// Written straight to the Java field, so Java code holding this object sees the
				// flag at once.
				return _members.InstanceFields.GetBooleanValue ("PrivateCard.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("PrivateCard.Z", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// JNI class handle owned by _members, for use inside this assembly only.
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
		/// Static table shared by every instance, bound to the Java class by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ExternalCardTransactionHolder", typeof (ExternalCardTransactionHolder));

		/// <summary>
		/// Wraps an existing Java object, with transfer deciding who owns the given reference.
		/// </summary>
		protected ExternalCardTransactionHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ExternalCardTransactionHolder']/constructor[@name='ExternalCardTransactionHolder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ExternalCardTransactionHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already bound, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object for this.GetType() through the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because it needs this peer bound to the new Java object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
