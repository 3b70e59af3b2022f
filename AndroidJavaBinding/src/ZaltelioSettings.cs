/*
 * Exposes the fields of a Java settings object to C# as typed properties, each read or written
 * directly on the live Java instance through JNI rather than copied into managed memory. Every
 * member goes through the static _members table, which names the Java class and resolves fields
 * and constructors by name and JNI type descriptor. An instance either comes from the
 * parameterless constructor, which creates a new Java object, or wraps an existing one through the
 * handle constructor, and the field properties need that handle to reach the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice;

/// <summary>
/// The registered JNI class path must match the Java class exactly, because the runtime uses it to
/// map Java instances of that class to this wrapper; DoNotGenerateAcw means no Java callable
/// wrapper is produced, so the Java class itself must exist in the bound library.
/// </summary>
[Register("com/zaltelio/driverservice/ZaltelioSettings", DoNotGenerateAcw = true)]
public class ZaltelioSettings : Java.Lang.Object
{
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='AdvancedBookingTime1']"
    [Register("AdvancedBookingTime1")]
    public short AdvancedBookingTime1 {
        get {
            // The string is the Java field name plus its JNI type descriptor, S for a signed
            // 16-bit short; if either part does not match the Java field, the lookup fails at run
            // time, not at compile time. The value lies in -32768 to 32767.
            return _members.InstanceFields.GetInt16Value("AdvancedBookingTime1.S", this);
        }
        set {
            // Writes straight into the Java field, so Java code reading it sees the new value at
            // once; nothing is kept on the managed side.
            _members.InstanceFields.SetValue("AdvancedBookingTime1.S", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='AdvancedBookingTime2']"
    [Register("AdvancedBookingTime2")]
    public short AdvancedBookingTime2 {
        get {
            return _members.InstanceFields.GetInt16Value("AdvancedBookingTime2.S", this);
        }
        set {
            _members.InstanceFields.SetValue("AdvancedBookingTime2.S", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='AllowPickUpIfMeterDisconnected']"
    [Register("AllowPickUpIfMeterDisconnected")]
    public bool AllowPickUpIfMeterDisconnected {
        get {
            // Z is the JNI descriptor for a Java boolean; each get makes a fresh JNI call, so a
            // value changed by Java code is seen on the next read.
            return _members.InstanceFields.GetBooleanValue("AllowPickUpIfMeterDisconnected.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("AllowPickUpIfMeterDisconnected.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='AutomaticWaitingTime']"
    [Register("AutomaticWaitingTime")]
    public bool AutomaticWaitingTime {
        get {
            return _members.InstanceFields.GetBooleanValue("AutomaticWaitingTime.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("AutomaticWaitingTime.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='CardReaderSupportsGratuity']"
    [Register("CardReaderSupportsGratuity")]
    public bool CardReaderSupportsGratuity {
        get {
            return _members.InstanceFields.GetBooleanValue("CardReaderSupportsGratuity.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("CardReaderSupportsGratuity.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='LocationMode']"
    [Register("LocationMode")]
    public sbyte LocationMode {
        get {
            // B is the JNI descriptor for a Java byte, which is signed, hence sbyte: a Java value
            // of -1 comes back as -1, and the range is -128 to 127.
            return _members.InstanceFields.GetSByteValue("LocationMode.B", this);
        }
        set {
            _members.InstanceFields.SetValue("LocationMode.B", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='MessageDisplayTime']"
    [Register("MessageDisplayTime")]
    public int MessageDisplayTime {
        get {
            return _members.InstanceFields.GetInt32Value("MessageDisplayTime.I", this);
        }
        set {
            _members.InstanceFields.SetValue("MessageDisplayTime.I", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='MeterOnImpliesPob']"
    [Register("MeterOnImpliesPob")]
    public bool MeterOnImpliesPob {
        get {
            return _members.InstanceFields.GetBooleanValue("MeterOnImpliesPob.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("MeterOnImpliesPob.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='PhoneCustomerDirect']"
    [Register("PhoneCustomerDirect")]
    public bool PhoneCustomerDirect {
        get {
            return _members.InstanceFields.GetBooleanValue("PhoneCustomerDirect.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("PhoneCustomerDirect.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='PrinterSupportsSwipe']"
    [Register("PrinterSupportsSwipe")]
    public bool PrinterSupportsSwipe {
        get {
            return _members.InstanceFields.GetBooleanValue("PrinterSupportsSwipe.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("PrinterSupportsSwipe.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='RecalculateFareDisplayOnlyInApp']"
    [Register("RecalculateFareDisplayOnlyInApp")]
    public bool RecalculateFareDisplayOnlyInApp {
        get {
            return _members.InstanceFields.GetBooleanValue("RecalculateFareDisplayOnlyInApp.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("RecalculateFareDisplayOnlyInApp.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='RecalculateFareRankJobs']"
    [Register("RecalculateFareRankJobs")]
    public bool RecalculateFareRankJobs {
        get {
            return _members.InstanceFields.GetBooleanValue("RecalculateFareRankJobs.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("RecalculateFareRankJobs.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='RejectJobIfNoCardReader']"
    [Register("RejectJobIfNoCardReader")]
    public bool RejectJobIfNoCardReader {
        get {
            return _members.InstanceFields.GetBooleanValue("RejectJobIfNoCardReader.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("RejectJobIfNoCardReader.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='RequireLoyaltyPassword']"
    [Register("RequireLoyaltyPassword")]
    public bool RequireLoyaltyPassword {
        get {
            return _members.InstanceFields.GetBooleanValue("RequireLoyaltyPassword.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("RequireLoyaltyPassword.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/field[@name='UsingLoyaltyCards']"
    [Register("UsingLoyaltyCards")]
    public bool UsingLoyaltyCards {
        get {
            return _members.InstanceFields.GetBooleanValue("UsingLoyaltyCards.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("UsingLoyaltyCards.Z", this, value);
        }
    }
    
    /// <summary>
    /// Gives other binding code the JNI class handle from the shared _members, for calls that need
    /// the Java class rather than an instance.
    /// </summary>
    internal static IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        // Hands the base class the same _members table, so its JNI calls resolve against this Java
        // class.
        get { return _members; }
    }

    /// <summary>
    /// This and ThresholdType tell the Java.Lang.Object base which Java class and managed type this
    /// binding corresponds to, both taken from _members.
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
    /// Wraps a Java object that already exists; transfer tells the base class how to treat the
    /// given reference, and no Java constructor runs.
    /// </summary>
    protected ZaltelioSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// One table shared by every instance and member above: the string is the JNI class name, and
    /// the managed type ties that class to this wrapper.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioSettings", typeof (ZaltelioSettings));
    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSettings']/constructor[@name='ZaltelioSettings' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe ZaltelioSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // The base call passed IntPtr.Zero, so a non-zero handle here means the runtime has
        // already bound this wrapper to a Java object, and creating another would give one wrapper
        // two Java objects.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        try {
            JniObjectReference o;
            // Passing this.GetType() lets a managed subclass get its own matching Java class;
            // "()V" is the JNI signature of a constructor with no arguments returning void.
            o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // The handle is attached before FinishCreateInstance so the rest of construction works
            // on an object already linked to this wrapper; TransferLocalRef hands the local
            // reference to the base class.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
    }

}
