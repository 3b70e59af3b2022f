/*
 * Wraps a Java object that holds two int fields, Fare and Gratuity, so managed code reads and
 * writes them directly on the Java instance through JNI field access instead of keeping its own
 * copies. A static member table tied to the Java class name resolves each field. The public
 * constructor builds the Java instance in two steps around adopting its handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice;
[Register("com/zaltelio/driverservice/ZaltelioPaymentTotals", DoNotGenerateAcw = true)]
public class ZaltelioPaymentTotals
    : Java.Lang.Object
{
    /// <summary>
    /// Built once for the type; every field access and constructor call below resolves through it
    /// by Java name plus JNI type signature, as in "Fare.I" for an int field.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioPaymentTotals", typeof(ZaltelioPaymentTotals));

    [Register("Fare")]
    public int Fare
    {
        get => _members.InstanceFields.GetInt32Value("Fare.I", this);
        set => _members.InstanceFields.SetValue("Fare.I", this, value);
    }

    [Register("Gratuity")]
    public int Gratuity
    {
        get => _members.InstanceFields.GetInt32Value("Gratuity.I", this);
        set => _members.InstanceFields.SetValue("Gratuity.I", this, value);
    }

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Lets the runtime wrap a Java instance that already exists, taking or sharing its reference
    /// as the ownership flag says.
    /// </summary>
    protected ZaltelioPaymentTotals(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    [Register(".ctor", "(II)V", "")]
    public unsafe ZaltelioPaymentTotals(int p0, int p1)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle that is already attached means the Java object already exists, so the
        // constructor returns instead of making a second one.
        if (Handle != IntPtr.Zero)
            return;

        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(p0);
        args[1] = new JniArgumentValue(p1);

        // Allocates the Java object for the runtime type, and the handle is adopted before
        // FinishCreateInstance runs the (II)V constructor on this, because that call needs the
        // handle in place.
        var lref = _members.InstanceMethods.StartCreateInstance("(II)V", GetType(), args);
        SetHandle(lref.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("(II)V", this, args);
    }
}
