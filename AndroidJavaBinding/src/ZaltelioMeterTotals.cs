/*
 * Wraps a Java meter-totals object so C# code can read and write its five fields. Nothing is
 * cached on the managed side: each property get or set goes through JNI to the Java instance, so a
 * change made on the Java side shows on the next read. All instances share the static _members,
 * which holds the JNI class name, the field accessors and the class handle behind class_ref and
 * ThresholdClass. The public constructor makes a new Java object, and the protected one wraps an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The meter's totaliser for the current shift or for all time. The framework keeps these as
	/// unsigned values; they cross as Java longs so that no value wraps.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioMeterTotals", DoNotGenerateAcw=true)]
	public class ZaltelioMeterTotals : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']/field[@name='Extras']"
		[Register ("Extras")]
		public long Extras {
			get {
				// The key joins the Java field name to its JNI type code, where J is a 64-bit
				// long; changing the property's type means changing this suffix and the accessor
				// to match the Java field.
				return _members.InstanceFields.GetInt64Value ("Extras.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Extras.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']/field[@name='Fares']"
		[Register ("Fares")]
		public long Fares {
			get {
				return _members.InstanceFields.GetInt64Value ("Fares.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Fares.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']/field[@name='HiredDistance']"
		[Register ("HiredDistance")]
		public long HiredDistance {
			get {
				return _members.InstanceFields.GetInt64Value ("HiredDistance.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("HiredDistance.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']/field[@name='NotHiredDistance']"
		[Register ("NotHiredDistance")]
		public long NotHiredDistance {
			get {
				return _members.InstanceFields.GetInt64Value ("NotHiredDistance.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("NotHiredDistance.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']/field[@name='NumberOfHirings']"
		[Register ("NumberOfHirings")]
		public int NumberOfHirings {
			get {
				return _members.InstanceFields.GetInt32Value ("NumberOfHirings.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("NumberOfHirings.I", this, value);
			}
		}

		/// <summary>
		/// Returns the same Java class handle as ThresholdClass, taken from the shared _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides hand the runtime this class's own peer members, Java class and
		/// managed type.
		/// </summary>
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
		/// The name must match the Register attribute on the class, because it is used to find the
		/// Java class and its fields.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioMeterTotals", typeof (ZaltelioMeterTotals));

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// tells whether the wrapper takes over the given reference.
		/// </summary>
		protected ZaltelioMeterTotals (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioMeterTotals']/constructor[@name='ZaltelioMeterTotals' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZaltelioMeterTotals () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists and a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The peer is bound to the new object before construction finishes, and the local
			// reference passes to it with TransferLocalRef.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
