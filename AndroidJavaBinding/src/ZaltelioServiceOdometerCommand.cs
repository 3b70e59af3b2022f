/*
 * Exposes a Java enum nested in IZaltelioService to C# through JNI. One static member table, keyed
 * by the Java class name and this managed type, backs every member here. The class handle and
 * threshold properties read from it, and ValueOf, Values and the three constant properties call
 * static Java methods or read static fields through it. Each returned local reference is then
 * wrapped as a managed peer. There is no public constructor, so callers get instances only from
 * these lookups.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Zaltelio.Driverservice;
using Java.Lang;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zaltelio.Driverservice {
    /// <summary>
    /// DoNotGenerateAcw means no Android callable wrapper is generated, so this binds the existing
    /// Java enum nested in IZaltelioService rather than defining a new Java type.
    /// </summary>
    [Register("com/zaltelio/driverservice/IZaltelioService$OdometerCommand", DoNotGenerateAcw = true)]
    public sealed class ZaltelioServiceOdometerCommand : Java.Lang.Enum {
        /// <summary>
        /// The new modifier hides the inherited member of the same name, so code in this binding
        /// gets this enum's class handle rather than the base class's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
            return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The transfer argument tells the wrapper whether it takes over, copies or leaves the
        /// given JNI reference.
        /// </summary>
        internal ZaltelioServiceOdometerCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;", "")]
        public static unsafe ZaltelioServiceOdometerCommand ValueOf (string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;";
            // NewString makes a local reference that must be released. The finally block does that
            // even when valueOf throws, as Java does for a name that matches no constant.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One slot matches the single String parameter in the JNI signature, and
                // stackalloc keeps the argument buffer off the heap.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted here as well.
                return GetObject<ZaltelioServiceOdometerCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("values", "()[Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;", "")]
        public static unsafe ZaltelioServiceOdometerCommand[] Values ()
        {
            const string __id = "values.()[Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray builds a managed array of wrappers from the Java array and takes ownership
            // of the array's local reference.
            return (ZaltelioServiceOdometerCommand[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (ZaltelioServiceOdometerCommand));
        }

        /// <summary>
        /// The class name must match the Register attribute on the class, because every lookup
        /// above resolves methods and fields through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/zaltelio/driverservice/IZaltelioService$OdometerCommand", typeof (ZaltelioServiceOdometerCommand));

        [Register ("RESUME")]
        public static ZaltelioServiceOdometerCommand Resume {
          get {
              // Each read fetches the Java static field again and wraps the new local reference it
              // returns.
              return GetObject<ZaltelioServiceOdometerCommand> (_members.StaticFields.GetObjectValue ("RESUME.Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;").Handle, JniHandleOwnership.TransferLocalRef);
          }
        }

        [Register ("START_WAITING")]
        public static ZaltelioServiceOdometerCommand StartWaiting {
          get {
              return GetObject<ZaltelioServiceOdometerCommand> (_members.StaticFields.GetObjectValue ("START_WAITING.Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;").Handle, JniHandleOwnership.TransferLocalRef);
          }
        }

        [Register ("STOP")]
        public static ZaltelioServiceOdometerCommand Stop {
          get {
              return GetObject<ZaltelioServiceOdometerCommand> (_members.StaticFields.GetObjectValue ("STOP.Lcom/zaltelio/driverservice/IZaltelioService$OdometerCommand;").Handle, JniHandleOwnership.TransferLocalRef);
          }
        }
    }
}
