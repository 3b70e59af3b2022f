/*
 * Wraps a Java object holding a boolean draw flag and integer X and Y coordinates, with properties
 * that read and write those Java fields directly through JNI on every access. All members reach
 * the Java class through the static _members table. A new Java object comes from the no-argument
 * or the three-argument constructor, and an existing one is wrapped by the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice;

[Register("com/zaltelio/driverservice/ZaltelioSignatureVertex", DoNotGenerateAcw = true)]
public class ZaltelioSignatureVertex : Java.Lang.Object
{
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSignatureVertex']/field[@name='Draw']"
    [Register("Draw")]
    public bool Draw {
        get {
            // Z marks a Java boolean; the value is read live on each access and never cached.
            return _members.InstanceFields.GetBooleanValue("Draw.Z", this);
        }
        set {
            _members.InstanceFields.SetValue("Draw.Z", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSignatureVertex']/field[@name='X']"
    [Register("X")]
    public int X {
        get {
            // X and Y use I, a 32-bit Java int, which matches C# int exactly.
            return _members.InstanceFields.GetInt32Value("X.I", this);
        }
        set {
            _members.InstanceFields.SetValue("X.I", this, value);
        }
    }
    
    // Metadata.xml XPath field reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSignatureVertex']/field[@name='Y']"
    [Register("Y")]
    public int Y {
        get {
            return _members.InstanceFields.GetInt32Value("Y.I", this);
        }
        set {
            _members.InstanceFields.SetValue("Y.I", this, value);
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

    protected ZaltelioSignatureVertex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Shared table that the fields, class_ref and both creating constructors use to reach the Java
    /// class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/ZaltelioSignatureVertex", typeof (ZaltelioSignatureVertex));
    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSignatureVertex']/constructor[@name='ZaltelioSignatureVertex' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public unsafe ZaltelioSignatureVertex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means the runtime already bound a Java object to this wrapper, so no
        // second one is made.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        try {
            JniObjectReference o;
            o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
    }

    
    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zaltelio.driverservice']/class[@name='ZaltelioSignatureVertex']/constructor[@name='ZaltelioSignatureVertex' and count(parameter)=3]"
    [Register (".ctor", "(ZII)V", "")]
    public unsafe ZaltelioSignatureVertex (bool p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        try {
            // The three arguments live on the stack only for this call, in the order of the
            // signature (ZII)V: a boolean, then two ints, so reordering these lines would pass
            // values to the wrong constructor parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            JniObjectReference o;
            // The same signature and argument array go to both StartCreateInstance and
            // FinishCreateInstance, so the two must agree.
            o = _members.InstanceMethods.StartCreateInstance ("(ZII)V", this.GetType (), __args);
            // Attached before finishing so the rest of construction runs on an object already
            // linked to this wrapper; the base class takes over the local reference.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(ZII)V", this, __args);
        } finally {
        }
    }

}
