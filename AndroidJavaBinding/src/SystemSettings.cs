/*
 * Wraps a Java class so its instance fields can be read and written from C#. Every property getter
 * and setter goes through the single static _members object, which reads or writes the Java field
 * over JNI, so no value is kept on the managed side and each access reaches into Java. Field
 * descriptors are written as "javaName.T", where T is the JNI type letter: B maps to sbyte, S to
 * short and Z to bool. The public constructor creates a new Java instance, and the protected one
 * wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated, so the Java class
	/// named here must already exist in the app.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/zaltelio/driverservice/SystemSettings", DoNotGenerateAcw=true)]
	public class SystemSettings : global::Java.Lang.Object
	{
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe SystemSettings() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached before the body runs, the constructor returns and
			// creates no second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets the runtime type decide how the instance is created.
				// SetHandle must run before FinishCreateInstance, so these three calls have to
				// stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper take over the local reference returned by
				// the create call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	
		/// <summary>
		/// One static instance is shared by every SystemSettings object and is resolved from the
		/// JNI class name given here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zaltelio/driverservice/SystemSettings", typeof (SystemSettings));

		/// <summary>
		/// The new modifier hides any inherited class_ref and returns the Java class handle held by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the wrapper whether it takes
		/// ownership of that reference.
		/// </summary>
		protected SystemSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The string must match the Java field name and type exactly, and a mismatch only shows up
		/// when the property is first used.
		/// </summary>
		[global::Android.Runtime.Register ("iAdvancedBookingTime1")]
		public sbyte IAdvancedBookingTime1 {
			get {
				return _members.InstanceFields.GetSByteValue ("iAdvancedBookingTime1.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iAdvancedBookingTime1.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iAdvancedBookingTime2")]
		public sbyte IAdvancedBookingTime2 {
			get {
				return _members.InstanceFields.GetSByteValue ("iAdvancedBookingTime2.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iAdvancedBookingTime2.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iBookingOfferTimeout")]
		public sbyte IBookingOfferTimeout {
			get {
				return _members.InstanceFields.GetSByteValue ("iBookingOfferTimeout.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iBookingOfferTimeout.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iBtPiaMode")]
		public sbyte IBtPiaMode {
			get {
				return _members.InstanceFields.GetSByteValue ("iBtPiaMode.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iBtPiaMode.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iCardReaderSeatSensor")]
		public sbyte ICardReaderSeatSensor {
			get {
				return _members.InstanceFields.GetSByteValue ("iCardReaderSeatSensor.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iCardReaderSeatSensor.B", this, value);
			}
		}

		/// <summary>
		/// The flag fields are signed bytes, so a value with bit 7 set reads as negative, for
		/// example 0xC8 reads as -56. Test bits with masks such as (IFlags &amp; 0x80) != 0 rather
		/// than with sign comparisons.
		/// </summary>
		[global::Android.Runtime.Register ("iFlags")]
		public sbyte IFlags {
			get {
				return _members.InstanceFields.GetSByteValue ("iFlags.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iFlags.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iFlags2")]
		public sbyte IFlags2 {
			get {
				return _members.InstanceFields.GetSByteValue ("iFlags2.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iFlags2.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iFlags3")]
		public sbyte IFlags3 {
			get {
				return _members.InstanceFields.GetSByteValue ("iFlags3.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iFlags3.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iFlags4")]
		public sbyte IFlags4 {
			get {
				return _members.InstanceFields.GetSByteValue ("iFlags4.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iFlags4.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iLocation")]
		public sbyte ILocation {
			get {
				return _members.InstanceFields.GetSByteValue ("iLocation.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iLocation.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iMessageDisplayTime")]
		public sbyte IMessageDisplayTime {
			get {
				return _members.InstanceFields.GetSByteValue ("iMessageDisplayTime.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iMessageDisplayTime.B", this, value);
			}
		}

		[global::Android.Runtime.Register ("iMeterType")]
		public sbyte IMeterType {
			get {
				return _members.InstanceFields.GetSByteValue ("iMeterType.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iMeterType.B", this, value);
			}
		}

		/// <summary>
		/// S fields are signed 16-bit shorts, with a range of -32768 to 32767.
		/// </summary>
		[global::Android.Runtime.Register ("iNoGpsSpeed")]
		public short INoGpsSpeed {
			get {
				return _members.InstanceFields.GetInt16Value ("iNoGpsSpeed.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("iNoGpsSpeed.S", this, value);
			}
		}

		[global::Android.Runtime.Register ("iPrinterMode")]
		public sbyte IPrinterMode {
			get {
				return _members.InstanceFields.GetSByteValue ("iPrinterMode.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iPrinterMode.B", this, value);
			}
		}

		/// <summary>
		/// A Z field is a JNI boolean and is read and written as a C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("iRejectJobNoPIA")]
		public bool IRejectJobNoPIA {
			get {
				return _members.InstanceFields.GetBooleanValue ("iRejectJobNoPIA.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("iRejectJobNoPIA.Z", this, value);
			}
		}

		/// <summary>
		/// A short cannot hold values above 32767, so a value of 50000 reads as -15536, and casting
		/// it to ushort gives 50000 back.
		/// </summary>
		[global::Android.Runtime.Register ("iSignatureTcpPort")]
		public short ISignatureTcpPort {
			get {
				return _members.InstanceFields.GetInt16Value ("iSignatureTcpPort.S", this);
			}
			set {
				_members.InstanceFields.SetValue ("iSignatureTcpPort.S", this, value);
			}
		}

		/// <summary>
		/// Also a signed byte, so any value from 128 to 255 stored on the Java side reads here as
		/// that value minus 256.
		/// </summary>
		[global::Android.Runtime.Register ("iVersion")]
		public sbyte IVersion {
			get {
				return _members.InstanceFields.GetSByteValue ("iVersion.B", this);
			}
			set {
				_members.InstanceFields.SetValue ("iVersion.B", this, value);
			}
		}

	}
}
