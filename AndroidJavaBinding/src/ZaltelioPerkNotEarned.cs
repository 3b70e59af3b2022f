/*
 * Extends the earned-perk wrapper with one more int field, held, and binds it to a Java subclass
 * of the earned-perk class. The inherited accessors still work, because the Java object is an
 * instance of that subclass. This class keeps a separate member table for its own field and
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice;
[Register("com/zaltelio/driverservice/ZaltelioPerkNotEarned", DoNotGenerateAcw = true)]
public class ZaltelioPerkNotEarned
    : ZaltelioPerkEarned
{
    /// <summary>
    /// Hides the base class's private table for the members declared here; class_ref is marked new
    /// because the base declares one too.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioPerkNotEarned", typeof(ZaltelioPerkNotEarned));

    [Register("held")]
    public int Held
    {
        // Field signature I: held is a plain Java int stored on the subclass instance.
        get => _members.InstanceFields.GetInt32Value("held.I", this);
        set => _members.InstanceFields.SetValue("held.I", this, value);
    }

    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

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
    /// Lets the runtime wrap an existing Java instance of the subclass, passing the handle through
    /// to the base wrapper.
    /// </summary>
    protected ZaltelioPerkNotEarned(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    /// <summary>
    /// Chains to the base class's protected handle constructor with a zero handle, which creates no
    /// Java object, so this body creates the subclass instance from six arguments: the five base
    /// values, then held last.
    /// </summary>
    [Register(".ctor", "(ILjava/lang/String;Ljava/lang/String;III)V", "")]
    public unsafe ZaltelioPerkNotEarned(int imageId, string sourceName, string name, int cashBonus, int pointsReward, int held)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // An attached handle means the Java object already exists, so no second one is made.
        if (Handle != IntPtr.Zero)
            return;

        // The string references are deleted in finally once the Java constructor has returned or
        // thrown.
        var nativeSourceName = JNIEnv.NewString(sourceName);
        var nativeName = JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[6];
            args[0] = new JniArgumentValue(imageId);
            args[1] = new JniArgumentValue(nativeSourceName);
            args[2] = new JniArgumentValue(nativeName);
            args[3] = new JniArgumentValue(cashBonus);
            args[4] = new JniArgumentValue(pointsReward);
            args[5] = new JniArgumentValue(held);

            // Uses the subclass signature ending in III; the handle is adopted before
            // FinishCreateInstance runs the constructor on this.
            var lref = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;Ljava/lang/String;III)V", GetType(), args);
            SetHandle(lref.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;Ljava/lang/String;III)V", this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeSourceName);
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }
}
