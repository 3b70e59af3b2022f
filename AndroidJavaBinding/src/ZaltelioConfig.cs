/*
 * Exposes a Java configuration object to C# as a managed peer whose properties read and write the
 * Java object's instance fields directly over JNI, so no value is held on the managed side and
 * every access crosses into Java. Each accessor looks up its field through the shared static
 * _members table by a "name.descriptor" key. It then converts between Java and managed types and
 * releases any temporary local reference it created. Two object-typed fields hold constants of two
 * nested Java enums, which are also read from Java static fields when requested. A new Java
 * instance comes from the parameterless constructor, and an existing Java object is wrapped
 * through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Zaltelio.Driverservice;

namespace Com.Zaltelio.Driverservice {
    /// <summary>
    /// The Register name is the JNI class name this managed type is bound to. DoNotGenerateAcw
    /// tells the build not to create a Java callable wrapper, so the existing Java class is used as
    /// it stands.
    /// </summary>
    [Register("com/zaltelio/driverservice/ZaltelioConfig", DoNotGenerateAcw = true)]
    public class ZaltelioConfig : Java.Lang.Object {
        [Register("AirportFilter")]
        public string AirportFilter {
            // GetObjectValue returns a local reference to the Java String in the field. GetString
            // copies its characters into a managed string and, because of TransferLocalRef, takes
            // over that local reference and deletes it.
            get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("AirportFilter.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                // NewString creates a Java String and returns a local reference that this setter
                // owns until the finally block.
                var native_value = JNIEnv.NewString(value);
                try {
                    // The Java field keeps its own reference to the String. The Invalid-typed
                    // JniObjectReference only carries the raw handle into the call and owns
                    // nothing.
                    _members.InstanceFields.SetValue("AirportFilter.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // Deleting in finally releases the local reference whether or not SetValue
                    // throws, and the Java field still keeps the String alive.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Z is the JNI descriptor for a Java boolean. The key must match the Java field's name and
        /// type exactly, or the lookup fails at run time rather than at build time.
        /// </summary>
        [Register("AllowManualJobReject")]
        public bool AllowManualJobReject {
            // Primitive fields are read by value, so there is no reference to release, unlike the
            // String and object properties.
            get => _members.InstanceFields.GetBooleanValue("AllowManualJobReject.Z", this);
            set => _members.InstanceFields.SetValue("AllowManualJobReject.Z", this, value);
        }

        /// <summary>
        /// B is Java's signed byte, whose range is -128 to 127, which is why the property is sbyte
        /// and not byte.
        /// </summary>
        [Register("BidBeepMode")]
        public sbyte BidBeepMode {
            get => _members.InstanceFields.GetSByteValue("BidBeepMode.B", this);
            set => _members.InstanceFields.SetValue("BidBeepMode.B", this, value);
        }

        [Register("BluetoothRequired")]
        public bool BluetoothRequired {
            get => _members.InstanceFields.GetBooleanValue("BluetoothRequired.Z", this);
            set => _members.InstanceFields.SetValue("BluetoothRequired.Z", this, value);
        }

        /// <summary>
        /// The descriptor names only java.util.EnumSet, so the element enum type is not fixed here
        /// and callers must know which enum the Java side stores.
        /// </summary>
        [Register("BluetoothTypes")]
        public unsafe global::Java.Util.EnumSet? BluetoothTypes {
            // GetObject wraps the returned local reference in a managed peer and takes over that
            // reference. An empty field yields null, hence the nullable type.
            get => Java.Lang.Object.GetObject<Java.Util.EnumSet>(_members.InstanceFields.GetObjectValue("BluetoothTypes.Ljava/util/EnumSet;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                // ToLocalJniHandle yields a local reference to the Java object behind value. The
                // field then holds its own reference, and the finally block frees this local one.
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("BluetoothTypes.Ljava/util/EnumSet;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The field holds a Java Date object and not a DateTime, so the property returns a peer
        /// for that object rather than a converted value.
        /// </summary>
        [Register("ChargingAreasLastModified")]
        public unsafe global::Java.Util.Date? ChargingAreasLastModified {
            get => Java.Lang.Object.GetObject<Java.Util.Date>(_members.InstanceFields.GetObjectValue("ChargingAreasLastModified.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("ChargingAreasLastModified.Ljava/util/Date;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// java.util.List carries no element type in its descriptor, so the list is exposed as a
        /// non-generic IList and each element must be cast by the caller.
        /// </summary>
        [Register("DataChannelEndPoints")]
        public System.Collections.IList? DataChannelEndPoints {
            // FromJniHandle wraps the Java list found in the field as a managed IList and takes
            // over the local reference from the field read.
            get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("DataChannelEndPoints.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                // JavaList.ToLocalJniHandle turns the managed IList into a local reference to a
                // Java list, so it can be stored in a List-typed field.
                var native_value = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("DataChannelEndPoints.Ljava/util/List;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("DoNotHideMeter")]
        public bool DoNotHideMeter {
            get => _members.InstanceFields.GetBooleanValue("DoNotHideMeter.Z", this);
            set => _members.InstanceFields.SetValue("DoNotHideMeter.Z", this, value);
        }

        /// <summary>
        /// Same list handling as DataChannelEndPoints. Nothing in this setter limits the list's
        /// length to MaxMessagesStored; the two are separate Java fields.
        /// </summary>
        [Register("DriverMessages")]
        public System.Collections.IList? DriverMessages {
            get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("DriverMessages.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("DriverMessages.Ljava/util/List;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Another signed Java byte, limited to -128 to 127. This code does not restrict it to any
        /// smaller set of values.
        /// </summary>
        [Register("FareScreenMode")]
        public sbyte FareScreenMode {
            get => _members.InstanceFields.GetSByteValue("FareScreenMode.B", this);
            set => _members.InstanceFields.SetValue("FareScreenMode.B", this, value);
        }

        [Register("GhostMeter")]
        public bool GhostMeter {
            get => _members.InstanceFields.GetBooleanValue("GhostMeter.Z", this);
            set => _members.InstanceFields.SetValue("GhostMeter.Z", this, value);
        }

        [Register("Locale")]
        public unsafe global::Com.Zaltelio.Driverservice.ZaltelioLocale? Locale {
            // ZaltelioLocale is a Java class of this package, so its descriptor starts with "L"
            // and ends with ";".
            get => Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioLocale>(_members.InstanceFields.GetObjectValue("Locale.Lcom/zaltelio/driverservice/ZaltelioLocale;", this).Handle, JniHandleOwnership.TransferLocalRef);
            // Setting stores a reference to the same Java object, not a copy, so later changes to
            // that object are seen through this field.
            set {
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("Locale.Lcom/zaltelio/driverservice/ZaltelioLocale;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// S is a signed 16-bit Java short, ranging from -32768 to 32767. That is the same range as
        /// C# short, so no value is lost either way.
        /// </summary>
        [Register("MaxMessagesStored")]
        public short MaxMessagesStored {
            get => _members.InstanceFields.GetInt16Value("MaxMessagesStored.S", this);
            set => _members.InstanceFields.SetValue("MaxMessagesStored.S", this, value);
        }

        [Register("MdtId")]
        public int MdtId {
            get => _members.InstanceFields.GetInt32Value("MdtId.I", this);
            set => _members.InstanceFields.SetValue("MdtId.I", this, value);
        }

        /// <summary>
        /// The $ in the descriptor marks MeterConnection as a nested Java type. The values it can
        /// hold are the MeterConnection constants declared further down.
        /// </summary>
        [Register("Meter")]
        public unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection? Meter {
            // Reading returns the peer for whichever MeterConnection constant the field holds, or
            // null if the field is empty.
            get => Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection>(_members.InstanceFields.GetObjectValue("Meter.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("Meter.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("MeterMdtExtras")]
        public bool MeterMdtExtras {
            get => _members.InstanceFields.GetBooleanValue("MeterMdtExtras.Z", this);
            set => _members.InstanceFields.SetValue("MeterMdtExtras.Z", this, value);
        }

        [Register("MeterTolls")]
        public bool MeterTolls {
            get => _members.InstanceFields.GetBooleanValue("MeterTolls.Z", this);
            set => _members.InstanceFields.SetValue("MeterTolls.Z", this, value);
        }

        /// <summary>
        /// Another signed Java byte like BidBeepMode, with a range of -128 to 127.
        /// </summary>
        [Register("NavigationObjective")]
        public sbyte NavigationObjective {
            get => _members.InstanceFields.GetSByteValue("NavigationObjective.B", this);
            set => _members.InstanceFields.SetValue("NavigationObjective.B", this, value);
        }

        /// <summary>
        /// Holds a CardReaderType constant; the descriptor again uses $ for the nested Java enum.
        /// </summary>
        [Register("PaymentCardReader")]
        public unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType? PaymentCardReader {
            get => Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.InstanceFields.GetObjectValue("PaymentCardReader.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("PaymentCardReader.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("ServiceVersion")]
        public string ServiceVersion {
            // Each read builds a fresh managed string from the Java String, so two reads give
            // equal but separate string objects.
            get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("ServiceVersion.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("ServiceVersion.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("Settings")]
        public unsafe global::Com.Zaltelio.Driverservice.ZaltelioSettings? Settings {
            // ZaltelioSettings is another Java object of this package and is stored by reference
            // in the field.
            get => Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioSettings>(_members.InstanceFields.GetObjectValue("Settings.Lcom/zaltelio/driverservice/ZaltelioSettings;", this).Handle, JniHandleOwnership.TransferLocalRef);
            // Works like the Locale setter: the field ends up referring to the caller's Java
            // object itself, and only the temporary local reference is freed.
            set {
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("Settings.Lcom/zaltelio/driverservice/ZaltelioSettings;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Another 32-bit Java int, read and written by value.
        /// </summary>
        [Register("SystemId")]
        public int SystemId {
            get => _members.InstanceFields.GetInt32Value("SystemId.I", this);
            set => _members.InstanceFields.SetValue("SystemId.I", this, value);
        }

        /// <summary>
        /// TerminalUniqueId and TerminalUniqueIdBytes are separate Java fields, and nothing in
        /// these setters keeps one in step with the other.
        /// </summary>
        [Register("TerminalUniqueId")]
        public string TerminalUniqueId {
            get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("TerminalUniqueId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("TerminalUniqueId.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// [B is a Java byte array. Java bytes are signed and C# bytes are not, so the bits are
        /// kept and a Java -1 reads as 255.
        /// </summary>
        [Register("TerminalUniqueIdBytes")]
        public unsafe System.Collections.Generic.IList<byte>? TerminalUniqueIdBytes {
            // FromJniHandle wraps the Java byte array as an IList<byte> and takes over the local
            // reference returned by the field read.
            get => JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("TerminalUniqueIdBytes.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                // ToLocalJniHandle produces a local reference to a Java byte array for value,
                // which the field stores before the finally block frees the local reference.
                var native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("TerminalUniqueIdBytes.[B", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A Java boolean field (Z), read and written by value like the other flags.
        /// </summary>
        [Register("UsingAirportBrowser")]
        public bool UsingAirportBrowser {
            get => _members.InstanceFields.GetBooleanValue("UsingAirportBrowser.Z", this);
            set => _members.InstanceFields.SetValue("UsingAirportBrowser.Z", this, value);
        }

        [Register("UsingJobPreview")]
        public bool UsingJobPreview {
            get => _members.InstanceFields.GetBooleanValue("UsingJobPreview.Z", this);
            set => _members.InstanceFields.SetValue("UsingJobPreview.Z", this, value);
        }

        [Register("WebApiEndPoints")]
        public System.Collections.IList? WebApiEndPoints {
            // Same list handling as DataChannelEndPoints; the descriptor does not fix the element
            // type.
            get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("WebApiEndPoints.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("WebApiEndPoints.Ljava/util/List;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Boolean field with the same Z descriptor rules as the other flags.
        /// </summary>
        [Register("WebApiHttps")]
        public bool WebApiHttps {
            get => _members.InstanceFields.GetBooleanValue("WebApiHttps.Z", this);
            set => _members.InstanceFields.SetValue("WebApiHttps.Z", this, value);
        }

        [Register("ZonePolygons")]
        public System.Collections.IList? ZonePolygons {
            // Same list handling as the other List-typed fields; elements come back untyped.
            get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("ZonePolygons.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("ZonePolygons.Ljava/util/List;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        [Register("Zones")]
        public System.Collections.IList? Zones {
            // Another untyped java.util.List field; writing it replaces the whole list that the
            // Java field refers to.
            get => JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("Zones.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var native_value = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("Zones.Ljava/util/List;", this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

	/// <summary>
	/// Returns the JNI class handle kept in _members, so other code in the assembly can refer to
	/// the Java class without looking it up again.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// This creates a new Java ZaltelioConfig through its no-argument constructor.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe ZaltelioConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when the runtime builds this peer for a Java instance that already
		// exists. Returning here avoids creating a second Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A zero-length argument block matches the "()V" signature of the Java no-argument
			// constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			// StartCreateInstance is given GetType(), so a managed subclass gets an instance of
			// its own Java counterpart rather than of this Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			// SetHandle ties the new Java object to this managed peer and takes over the local
			// reference. It runs before FinishCreateInstance, so the pairing already exists when
			// creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes construction with the same signature and arguments as
			// StartCreateInstance; the two calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		} finally {
		}
	}

	/// <summary>
	/// _members resolves the JNI class and the field and method IDs named by the keys above. The
	/// class name string must match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioConfig", typeof (ZaltelioConfig));

	/// <summary>
	/// Returning this type's own _members makes the base class resolve members against this Java
	/// class. The attributes keep the property out of debugger and editor listings.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType let the base class tell whether an object's runtime type is
	/// exactly this bound type or a managed subclass of it.
	/// </summary>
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
	/// Used by the runtime to wrap a Java object that already exists. The transfer argument says
	/// whether this peer takes over the given reference or leaves it with the caller.
	/// </summary>
	protected ZaltelioConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Managed peer for a Java enum nested in the config class. Its constants are only obtained
        /// from Java and are never constructed here.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioConfig$CardReaderType", DoNotGenerateAcw=true)]
        public sealed class CardReaderType : global::Java.Lang.Enum {
            /// <summary>
            /// Each constant property reads the enum's static field over JNI on every access and
            /// wraps the returned local reference. The field name in the key must match the Java
            /// constant's name.
            /// </summary>
            [Register("CABCARD")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType Cabcard {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("CABCARD.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CABCARD_GO")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType CabcardGo {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("CABCARD_GO.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CABCHARGE")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType Cabcharge {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("CABCHARGE.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("CLOVER")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType Clover {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("CLOVER.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// NONE exists in both nested enums, but they are distinct Java types, so
            /// CardReaderType.None cannot stand in for MeterConnection.None.
            /// </summary>
            [Register("NONE")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType None {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("NONE.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("PAYPAL_HERE")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType PaypalHere {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("PAYPAL_HERE.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("STANDARD")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType Standard {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("STANDARD.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("SUMUP")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType Sumup {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("SUMUP.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("SUMUP_DRIVER")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType SumupDriver {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("SUMUP_DRIVER.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("VERIFONE_PIM")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType VerifonePim {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType>(_members.StaticFields.GetObjectValue("VERIFONE_PIM.Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

	/// <summary>
	/// Returns this enum's own Java class handle, not the outer class's, because _members here is
	/// the enum's table.
	/// </summary>
	internal new static IntPtr class_ref {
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
	/// Internal, so code outside the assembly cannot create instances; values come from the static
	/// properties, ValueOf or Values.
	/// </summary>
	internal CardReaderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The $ in the JNI name marks a Java nested class. This table is separate from the outer
	/// class's _members, which has the same name.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioConfig$CardReaderType", typeof (CardReaderType));

	[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;", "")]
	public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType ValueOf (string p0)
	{
		// The name is passed as a new Java String whose local reference is freed in the finally
		// block, even when valueOf throws.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Java's valueOf matches names exactly. ValueOf("NONE") returns the NONE constant,
			// while ValueOf("none") throws IllegalArgumentException, which reaches the caller as a
			// managed exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	[Register ("values", "()[Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;", "")]
	public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType[] Values ()
	{
		// values() returns a new Java array of all constants in their Java declaration order,
		// which need not match the order of the properties above.
		const string __id = "values.()[Lcom/zaltelio/driverservice/ZaltelioConfig$CardReaderType;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetArray copies the Java array into a managed array of enum peers and takes over the
			// array's local reference.
			return (global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioConfig.CardReaderType));
		} finally {
		}
	}
	}

        /// <summary>
        /// Same shape as CardReaderType, with its own JNI class name, its own _members table and
        /// its own set of constants.
        /// </summary>
        [Register("com/zaltelio/driverservice/ZaltelioConfig$MeterConnection", DoNotGenerateAcw=true)]
        public sealed class MeterConnection : global::Java.Lang.Enum {
            /// <summary>
            /// Like the CardReaderType constants, this reads the Java static field on each access
            /// rather than caching the peer.
            /// </summary>
            [Register("EXTERNAL_DATA")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection ExternalData {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection>(_members.StaticFields.GetObjectValue("EXTERNAL_DATA.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("EXTERNAL_DEFAULT")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection ExternalDefault {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection>(_members.StaticFields.GetObjectValue("EXTERNAL_DEFAULT.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("INTERNAL")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection Internal {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection>(_members.StaticFields.GetObjectValue("INTERNAL.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("METER_COMPANION")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection MeterCompanion {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection>(_members.StaticFields.GetObjectValue("METER_COMPANION.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("NONE")]
            public static global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection None {
                get {
                    return Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection>(_members.StaticFields.GetObjectValue("NONE.Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

	/// <summary>
	/// Gives the MeterConnection Java class handle from this enum's own _members table.
	/// </summary>
	internal new static IntPtr class_ref {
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
	/// Internal for the same reason as CardReaderType's constructor: instances only come from the
	/// Java constants.
	/// </summary>
	internal MeterConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// The JNI name must match the Java nested enum, or every constant lookup and valueOf call
	/// fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioConfig$MeterConnection", typeof (MeterConnection));

	[Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;", "")]
	public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection ValueOf (string p0)
	{
		// The managed name becomes a Java String for the call, and its local reference is released
		// in finally.
		var native_p0 = JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// Exact, case-sensitive match: ValueOf("INTERNAL") returns Internal, and an unknown
			// name throws IllegalArgumentException from Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	[Register ("values", "()[Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;", "")]
	public static unsafe global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection[] Values ()
	{
		const string __id = "values.()[Lcom/zaltelio/driverservice/ZaltelioConfig$MeterConnection;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Converts the Java array of constants into a managed MeterConnection array and takes
			// over the array's local reference.
			return (global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zaltelio.Driverservice.ZaltelioConfig.MeterConnection));
		} finally {
		}
	}
	}
    }
}
