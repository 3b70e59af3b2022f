/*
 * Binds the Java class com/zaltelio/driverservice/ZaltelioBluetoothDevice and its nested Java enum
 * Type for use from C#. The nested Type class exposes the enum constants, values and valueOf as
 * static members that call into Java on each use and wrap the returned references. The outer class
 * maps the Java fields Address, DeviceType and Name to properties. Their setters create a
 * temporary JNI local reference, store it in the field and delete it in a finally block. Each
 * class keeps its own static _members table, and the three-argument constructor builds the Java
 * object and binds this wrapper to it.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Zaltelio.Driverservice
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice']"
	[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioBluetoothDevice", DoNotGenerateAcw=true)]
	public class ZaltelioBluetoothDevice : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']"
		[global::Android.Runtime.Register ("com/zaltelio/driverservice/ZaltelioBluetoothDevice$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			/// <summary>
			/// Used when a Java reference to an enum constant is wrapped. Because it is internal,
			/// code in other assemblies cannot create new constants.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;", "")]
			public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type ValueOf (string p0)
			{
				// The name becomes a Java string local reference. The finally block releases it
				// whether or not valueOf throws, as Java's valueOf does for a name that is not a
				// constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// This is a static call keyed by name plus JNI signature. The result is a
					// local reference that GetObject takes over through TransferLocalRef and turns
					// into a managed Type.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;", "")]
			public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type[] Values ()
			{
				// Java's values() returns a new array on each call. GetArray converts it to a
				// managed Type[] and takes ownership of the array's local reference.
				return (global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type));
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/field[@name='BT_PIA']"
			[Register ("BT_PIA")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type BtPia {
				get {
					// Each read fetches the static field again through JNI instead of caching the
					// constant, and the other constants below follow the same pattern.
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (_members.StaticFields.GetObjectValue ("BT_PIA.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/field[@name='CARD_READER']"
			[Register ("CARD_READER")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type CardReader {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (_members.StaticFields.GetObjectValue ("CARD_READER.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/field[@name='GPS_RECEIVER']"
			[Register ("GPS_RECEIVER")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type GpsReceiver {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (_members.StaticFields.GetObjectValue ("GPS_RECEIVER.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/field[@name='METER']"
			[Register ("METER")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type Meter {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (_members.StaticFields.GetObjectValue ("METER.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice.Type']/field[@name='PRINTER']"
			[Register ("PRINTER")]
			public static global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type Printer {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (_members.StaticFields.GetObjectValue ("PRINTER.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The new modifier hides any class_ref inherited from the base, so this nested class
			/// reports the handle of the Type enum class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The key uses the nested class name with its dollar sign, the JNI form of a nested
			/// class. Type members resolve through this table, not through the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioBluetoothDevice$Type", typeof (Type));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType give the base wrapper the Java class and
				// managed type that these bindings belong to.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice']/field[@name='Address']"
		[Register ("Address")]
		public string Address {
			get {
				// GetObjectValue yields a local reference to the Java string. GetString converts
				// it to a managed string and, because of TransferLocalRef, releases it.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Address.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Once set, the Java field keeps its own reference to the string. The temporary
				// local reference is therefore deleted in finally, even when SetValue throws, so
				// local references do not pile up.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Address.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice']/field[@name='DeviceType']"
		[Register ("DeviceType")]
		public global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type DeviceType {
			get {
				// The value lives only in the Java field, so a read after a set returns a wrapper
				// for the constant that was stored.
				return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type> (_members.InstanceFields.GetObjectValue ("DeviceType.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the wrapper's Java object, which
				// is released once the field holds it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("DeviceType.Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice']/field[@name='Name']"
		[Register ("Name")]
		public string Name {
			get {
				// This follows the same round trip as Address: a JNI read, conversion to a managed
				// string, then release of the local reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("Name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("Name.Ljava/lang/String;", this, new JniObjectReference (native_value));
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
		/// Static table shared by every ZaltelioBluetoothDevice instance. The field keys and the
		/// constructor signature above resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioBluetoothDevice", typeof (ZaltelioBluetoothDevice));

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
		/// Wraps a Java object that already exists. The transfer argument says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected ZaltelioBluetoothDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioBluetoothDevice']/constructor[@name='ZaltelioBluetoothDevice' and count(parameter)=3 and parameter[1][@type='com.zaltelio.driverservice.ZaltelioBluetoothDevice.Type'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ZaltelioBluetoothDevice (global::Com.Zaltelio.Driverservice.ZaltelioBluetoothDevice.Type p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, as when a Java-created instance is
			// being given its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null p0 is sent as a zero handle, which Java receives as null. Otherwise only
				// the raw handle is stored, so the managed p0 must stay reachable until the call
				// ends.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Passing this.GetType() lets a managed subclass create its own matching Java
				// object. The signature order, Type then two strings, must match the order of
				// __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zaltelio/driverservice/ZaltelioBluetoothDevice$Type;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both Java strings are local references made above, and they are released on
				// every path, including when the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p0 reachable up to this point, so its Java object, passed only as a raw
				// handle in __args, stays valid through the constructor call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
