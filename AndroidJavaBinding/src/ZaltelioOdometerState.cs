using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// The journey odometer as getJourneyDistance and onJourneyDistanceChanged give it. The Java
	/// class is built only through its three-argument constructor.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioOdometerState']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioOdometerState", DoNotGenerateAcw=true)]
	public class ZaltelioOdometerState : global::Java.Lang.Object {
		/// <summary>
		/// The journey distance in centimetres.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioOdometerState']/field[@name='Distance']"
		[Register ("Distance")]
		public long Distance {
			get {
				return _members.InstanceFields.GetInt64Value ("Distance.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("Distance.J", this, value);
			}
		}

		/// <summary>
		/// The odometer's state as its number in the framework's OdometerState.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioOdometerState']/field[@name='State']"
		[Register ("State")]
		public int State {
			get {
				return _members.InstanceFields.GetInt32Value ("State.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("State.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioOdometerState']/field[@name='WaitingTimeMinutes']"
		[Register ("WaitingTimeMinutes")]
		public int WaitingTimeMinutes {
			get {
				return _members.InstanceFields.GetInt32Value ("WaitingTimeMinutes.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("WaitingTimeMinutes.I", this, value);
			}
		}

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

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioOdometerState", typeof (ZaltelioOdometerState));

		protected ZaltelioOdometerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioOdometerState']/constructor[@name='ZaltelioOdometerState' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register (".ctor", "(IJI)V", "")]
		public unsafe ZaltelioOdometerState (int p0, long p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// State, distance in centimetres, waiting time in whole minutes, in the signature's order.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IJI)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IJI)V", this, __args);
		}
	}
}
