/*
 * Mirrors a Java record of an earned perk, made of an image id, a source name, a name, a cash
 * bonus and a points reward. Each of these is read and written directly on the Java object's
 * fields. The public constructor turns the two strings into Java references, creates the Java
 * instance through the five-argument constructor, then frees those references. The protected
 * constructor wraps an instance that Java has already made. ZaltelioPerkNotEarned derives from
 * this class and reuses its field accessors.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice;
[Register("com/zaltelio/driverservice/ZaltelioPerkEarned", DoNotGenerateAcw = true)]
public class ZaltelioPerkEarned
    : Java.Lang.Object
{
    /// <summary>
    /// Bound to this class's Java name; the subclass keeps its own table, so the fields here always
    /// resolve against ZaltelioPerkEarned.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioPerkEarned", typeof(ZaltelioPerkEarned));

    [Register("cashBonus")]
    public int CashBonus
    {
        get => _members.InstanceFields.GetInt32Value("cashBonus.I", this);
        set => _members.InstanceFields.SetValue("cashBonus.I", this, value);
    }

    [Register("imageId")]
    public int ImageId
    {
        get => _members.InstanceFields.GetInt32Value("imageId.I", this);
        set => _members.InstanceFields.SetValue("imageId.I", this, value);
    }

    [Register("name")]
    public string Name
    {
        // TransferLocalRef lets GetString convert the Java string and then release the local
        // reference that GetObjectValue returned.
        get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            // The temporary local reference is deleted in finally after SetValue has stored the
            // string in the Java field.
            var native = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue("name.Ljava/lang/String;", this, new JniObjectReference(native));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native);
            }
        }
    }

    [Register("pointsReward")]
    public int PointsReward
    {
        get => _members.InstanceFields.GetInt32Value("pointsReward.I", this);
        set => _members.InstanceFields.SetValue("pointsReward.I", this, value);
    }

    [Register("sourceName")]
    public string SourceName
    {
        // Same conversion as Name, applied to the sourceName field.
        get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("sourceName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            // Same create, store and release sequence as the Name setter.
            var native = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue("sourceName.Ljava/lang/String;", this, new JniObjectReference(native));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native);
            }
        }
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
    /// Also the base call target of ZaltelioPerkNotEarned, which passes a zero handle and then
    /// creates its own Java object.
    /// </summary>
    protected ZaltelioPerkEarned(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    /// <summary>
    /// Java argument order is imageId, sourceName, name, cashBonus, pointsReward; the two strings
    /// share a type, so swapping them would still match the signature and bind silently.
    /// </summary>
    [Register(".ctor", "(ILjava/lang/String;Ljava/lang/String;II)V", "")]
    public unsafe ZaltelioPerkEarned(int imageId, string sourceName, string name, int cashBonus, int pointsReward)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;

        // Both strings become local references before the try. They are needed only for the
        // constructor call, and the finally deletes both.
        var nativeSourceName = JNIEnv.NewString(sourceName);
        var nativeName = JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(imageId);
            args[1] = new JniArgumentValue(nativeSourceName);
            args[2] = new JniArgumentValue(nativeName);
            args[3] = new JniArgumentValue(cashBonus);
            args[4] = new JniArgumentValue(pointsReward);

            // The handle is adopted before FinishCreateInstance runs the Java constructor on this;
            // GetType() lets a managed subclass allocate its own Java class.
            var lref = _members.InstanceMethods.StartCreateInstance("(ILjava/lang/String;Ljava/lang/String;II)V", GetType(), args);
            SetHandle(lref.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(ILjava/lang/String;Ljava/lang/String;II)V", this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeSourceName);
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }
}
