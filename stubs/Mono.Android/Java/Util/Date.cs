// Stand-in for the Android runtime and its JVM: java.util.Date, milliseconds since the epoch (UTC).
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds())
		{
		}

		public Date(long aMilliseconds) : base(JavaVm.NewHandle(new JavaVmObject("java/util/Date")), JniHandleOwnership.TransferLocalRef)
		{
			Time = aMilliseconds;
		}

		public Date(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		public long Time
		{
			get { return VmObject.Fields.TryGetValue("fastTime.J", out object value) ? (long)value : 0; }
			set { VmObject.Fields["fastTime.J"] = value; }
		}

		public override string ToString()
		{
			// Unlike Java's, this omits the time zone, and names follow the current culture.
			return DateTimeOffset.FromUnixTimeMilliseconds(Time).ToLocalTime().ToString("ddd MMM dd HH:mm:ss yyyy");
		}
	}
}
