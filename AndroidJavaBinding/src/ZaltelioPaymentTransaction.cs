/*
 * Exposes a Java payment transaction to managed code. The card issuer, gratuity, partial card
 * number, payment reference, result and transaction id are read and written directly as fields on
 * the Java object. Fare, surcharge, total, sequence number and the driver-payment flag come from
 * Java getter calls instead. Each getter is paired with a cached callback, so Java code that calls
 * the getter on a managed subclass reaches the managed override. Card issuers travel as small byte
 * codes, and the result is a nested Java enum wrapper whose constants are fetched from Java on
 * each access.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zaltelio.Driverservice;
[Register("com/zaltelio/driverservice/ZaltelioPaymentTransaction", DoNotGenerateAcw = true)]
public class ZaltelioPaymentTransaction
    : Java.Lang.Object
{
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioPaymentTransaction", typeof(ZaltelioPaymentTransaction));

    /// <summary>
    /// Byte codes that match the Java constants for the cardIssuer field, running from 0 for
    /// unknown to 15 for other; the constructor takes the same code widened to int.
    /// </summary>
    [Register("CARD_ISSUER_AMEX")]
    public const sbyte CardIssuerAmex = 1;
    [Register("CARD_ISSUER_CHINA_UNION_PAY")]
    public const sbyte CardIssuerChinaUnionPay = 9;
    [Register("CARD_ISSUER_DINERS_CLUB")]
    public const sbyte CardIssuerDinersClub = 7;
    [Register("CARD_ISSUER_DISCOVER")]
    public const sbyte CardIssuerDiscover = 6;
    [Register("CARD_ISSUER_EBT")]
    public const sbyte CardIssuerEbt = 14;
    [Register("CARD_ISSUER_GIFT_CARD")]
    public const sbyte CardIssuerGiftCard = 10;
    [Register("CARD_ISSUER_GIROCARD")]
    public const sbyte CardIssuerGirocard = 11;
    [Register("CARD_ISSUER_INTERAC")]
    public const sbyte CardIssuerInterac = 12;
    [Register("CARD_ISSUER_JCB")]
    public const sbyte CardIssuerJcb = 8;
    [Register("CARD_ISSUER_MAESTRO")]
    public const sbyte CardIssuerMaestro = 13;
    [Register("CARD_ISSUER_MASTERCARD")]
    public const sbyte CardIssuerMastercard = 2;
    [Register("CARD_ISSUER_MASTERCARD_DEBIT")]
    public const sbyte CardIssuerMastercardDebit = 3;
    [Register("CARD_ISSUER_OTHER")]
    public const sbyte CardIssuerOther = 15;
    [Register("CARD_ISSUER_UNKNOWN")]
    public const sbyte CardIssuerUnknown = 0;
    [Register("CARD_ISSUER_VISA")]
    public const sbyte CardIssuerVisa = 4;
    [Register("CARD_ISSUER_VISA_DEBIT")]
    public const sbyte CardIssuerVisaDebit = 5;

    /// <summary>
    /// One callback delegate for each overridable getter, created on first request by the matching
    /// Get...Handler method and then kept in these static fields.
    /// </summary>
    private static Delegate cb_getFare;
    private static Delegate cb_isDriverPayment;
    private static Delegate cb_getSequenceNumber;
    private static Delegate cb_getSurcharge;
    private static Delegate cb_getTotal;

    [Register("cardIssuer")]
    public sbyte CardIssuer
    {
        // Signature B is a Java byte, which maps onto sbyte's signed range of -128 to 127.
        get => _members.InstanceFields.GetSByteValue("cardIssuer.B", this);
        set => _members.InstanceFields.SetValue("cardIssuer.B", this, value);
    }

    [Register("Gratuity")]
    public int Gratuity
    {
        get => _members.InstanceFields.GetInt32Value("Gratuity.I", this);
        set => _members.InstanceFields.SetValue("Gratuity.I", this, value);
    }

    [Register("PartialPan")]
    public string PartialPan
    {
        // GetObjectValue returns a new local reference; TransferLocalRef hands it to GetString,
        // which converts the Java string and releases that reference.
        get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("PartialPan.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            // NewString makes a temporary local reference and SetValue stores the string in the
            // Java field, so deleting the local reference in finally leaves the field intact and
            // stops repeated sets from filling the local reference table.
            var native = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue("PartialPan.Ljava/lang/String;", this, new JniObjectReference(native));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native);
            }
        }
    }

    [Register("paymentReference")]
    public string PaymentReference
    {
        get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("paymentReference.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            var native = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue("paymentReference.Ljava/lang/String;", this, new JniObjectReference(native));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native);
            }
        }
    }

    [Register("Result")]
    public Status Result
    {
        // Wraps the stored enum constant through GetObject, which takes ownership of the returned
        // local reference.
        get => GetObject<Status>(_members.InstanceFields.GetObjectValue("Result.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            // ToLocalJniHandle turns the managed wrapper back into a local reference for the
            // assignment; it is released afterward, the same way the string setters release
            // theirs.
            var native = JNIEnv.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("Result.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;", this, new JniObjectReference(native));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native);
            }
        }
    }

    [Register("TransactionId")]
    public string TransactionId
    {
        get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("TransactionId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            var native = JNIEnv.NewString(value);
            try
            {
                _members.InstanceFields.SetValue("TransactionId.Ljava/lang/String;", this, new JniObjectReference(native));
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

    protected ZaltelioPaymentTransaction(IntPtr handle, JniHandleOwnership transfer)
        : base(handle, transfer)
    {
    }

    /// <summary>
    /// Java argument order is issuer code, driver-payment flag, fare, surcharge, matching (IZII)V;
    /// the issuer is passed as a full int even though the field holds a byte.
    /// </summary>
    [Register(".ctor", "(IZII)V", "")]
    public unsafe ZaltelioPaymentTransaction(int cardIssuer, bool isDriverPayment, int fare, int surcharge)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle that is already attached means the Java object already exists, so no second one
        // is created.
        if (Handle != IntPtr.Zero)
            return;

        // The arguments live in this stack frame and stay valid only for the two creation calls
        // below.
        JniArgumentValue* args = stackalloc JniArgumentValue[4];
        args[0] = new JniArgumentValue(cardIssuer);
        args[1] = new JniArgumentValue(isDriverPayment);
        args[2] = new JniArgumentValue(fare);
        args[3] = new JniArgumentValue(surcharge);

        // GetType() makes a managed subclass allocate its own Java class; the handle must be
        // adopted before FinishCreateInstance invokes the constructor on this.
        var lref = _members.InstanceMethods.StartCreateInstance("(IZII)V", GetType(), args);
        SetHandle(lref.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("(IZII)V", this, args);
    }

    /// <summary>
    /// Found through the name given in the Register attribute on Fare's getter; the delegate is
    /// built once and then reused.
    /// </summary>
    private static Delegate GetGetFareHandler()
    {
        if (cb_getFare == null)
            cb_getFare = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetFare));
        return cb_getFare;
    }

    /// <summary>
    /// Entry point for Java calling getFare on a managed subclass. It finds the managed peer for
    /// nativeThis without taking ownership of the caller's reference and returns its Fare, which
    /// dispatches to any override.
    /// </summary>
    private static int n_GetFare(IntPtr jnienv, IntPtr nativeThis)
    {
        return GetObject<ZaltelioPaymentTransaction>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer).Fare;
    }

    /// <summary>
    /// Calls Java's getFare instead of reading a field, so any logic in the Java method applies.
    /// </summary>
    public virtual unsafe int Fare
    {
        [Register("getFare", "()I", "GetGetFareHandler")]
        get => _members.InstanceMethods.InvokeVirtualInt32Method("getFare.()I", this, null);
    }

    /// <summary>
    /// Same lazy caching as the Fare handler, for the boolean isDriverPayment callback.
    /// </summary>
    private static Delegate GetIsDriverPaymentHandler()
    {
        if (cb_isDriverPayment == null)
            cb_isDriverPayment = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsDriverPayment));
        return cb_isDriverPayment;
    }

    private static bool n_IsDriverPayment(IntPtr jnienv, IntPtr nativeThis)
    {
        // Routes a Java call on a managed subclass to the managed IsDriverPayment, borrowing
        // nativeThis without owning it.
        return GetObject<ZaltelioPaymentTransaction>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer).IsDriverPayment;
    }

    public virtual unsafe bool IsDriverPayment
    {
        // Signature ()Z: Java returns a boolean, which the member table invokes and converts.
        [Register("isDriverPayment", "()Z", "GetIsDriverPaymentHandler")]
        get => _members.InstanceMethods.InvokeVirtualBooleanMethod("isDriverPayment.()Z", this, null);
    }

    /// <summary>
    /// Same lazy caching as the Fare handler, for getSequenceNumber.
    /// </summary>
    private static Delegate GetGetSequenceNumberHandler()
    {
        if (cb_getSequenceNumber == null)
            cb_getSequenceNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSequenceNumber));
        return cb_getSequenceNumber;
    }

    private static int n_GetSequenceNumber(IntPtr jnienv, IntPtr nativeThis)
    {
        // Routes Java's getSequenceNumber on a managed subclass to the managed property.
        return GetObject<ZaltelioPaymentTransaction>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer).SequenceNumber;
    }

    public virtual unsafe int SequenceNumber
    {
        [Register("getSequenceNumber", "()I", "GetGetSequenceNumberHandler")]
        get => _members.InstanceMethods.InvokeVirtualInt32Method("getSequenceNumber.()I", this, null);
    }

    /// <summary>
    /// Same lazy caching as the Fare handler, for getSurcharge.
    /// </summary>
    private static Delegate GetGetSurchargeHandler()
    {
        if (cb_getSurcharge == null)
            cb_getSurcharge = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSurcharge));
        return cb_getSurcharge;
    }

    private static int n_GetSurcharge(IntPtr jnienv, IntPtr nativeThis)
    {
        // Routes Java's getSurcharge on a managed subclass to the managed property.
        return GetObject<ZaltelioPaymentTransaction>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer).Surcharge;
    }

    public virtual unsafe int Surcharge
    {
        [Register("getSurcharge", "()I", "GetGetSurchargeHandler")]
        get => _members.InstanceMethods.InvokeVirtualInt32Method("getSurcharge.()I", this, null);
    }

    /// <summary>
    /// Same lazy caching as the Fare handler, for getTotal.
    /// </summary>
    private static Delegate GetGetTotalHandler()
    {
        if (cb_getTotal == null)
            cb_getTotal = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetTotal));
        return cb_getTotal;
    }

    private static int n_GetTotal(IntPtr jnienv, IntPtr nativeThis)
    {
        // Routes Java's getTotal on a managed subclass to the managed property.
        return GetObject<ZaltelioPaymentTransaction>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer).Total;
    }

    public virtual unsafe int Total
    {
        // The total comes from Java's getTotal; this code does not add up fare, surcharge or
        // gratuity itself.
        [Register("getTotal", "()I", "GetGetTotalHandler")]
        get => _members.InstanceMethods.InvokeVirtualInt32Method("getTotal.()I", this, null);
    }

    /// <summary>
    /// Wrapper for the Java enum nested in the transaction class, with five constants that are the
    /// possible values of Result.
    /// </summary>
    [Register("com/zaltelio/driverservice/ZaltelioPaymentTransaction$Status", DoNotGenerateAcw = true)]
    public sealed class Status
        : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/zaltelio/driverservice/ZaltelioPaymentTransaction$Status", typeof(Status));

        /// <summary>
        /// Each read fetches the Java static field again and wraps the returned local reference.
        /// </summary>
        [Register("AUTHORISED")]
        public static Status Authorised =>
            GetObject<Status>(_members.StaticFields.GetObjectValue("AUTHORISED.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("INCOMPLETE")]
        public static Status Incomplete =>
            GetObject<Status>(_members.StaticFields.GetObjectValue("INCOMPLETE.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("NOT_AUTHORISED")]
        public static Status NotAuthorised =>
            GetObject<Status>(_members.StaticFields.GetObjectValue("NOT_AUTHORISED.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("NOT_STARTED")]
        public static Status NotStarted =>
            GetObject<Status>(_members.StaticFields.GetObjectValue("NOT_STARTED.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("OFFLINE_NOT_AUTHORISED")]
        public static Status OfflineNotAuthorised =>
            GetObject<Status>(_members.StaticFields.GetObjectValue("OFFLINE_NOT_AUTHORISED.Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;").Handle, JniHandleOwnership.TransferLocalRef);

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
        /// Internal, so only the runtime wraps existing Java constants and managed code cannot
        /// create new ones.
        /// </summary>
        internal Status(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        /// <summary>
        /// Looks up a constant by its exact Java name, such as "AUTHORISED". Java's enum valueOf
        /// throws for a name that matches no constant. The temporary string reference is deleted in
        /// finally whether or not the lookup succeeds.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;", "")]
        public static unsafe Status ValueOf(string p0)
        {
            var native = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native);
                var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;", args);
                return GetObject<Status>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native);
            }
        }

        /// <summary>
        /// Returns every constant in declaration order; Java's values() gives a fresh array, which
        /// GetArray converts into a managed Status[].
        /// </summary>
        [Register("values", "()[Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;", "")]
        public static unsafe Status[] Values()
        {
            var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/zaltelio/driverservice/ZaltelioPaymentTransaction$Status;", null);
            return (Status[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(Status));
        }
    }
}
