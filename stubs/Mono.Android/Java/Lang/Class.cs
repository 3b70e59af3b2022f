// Stand-in for the Android runtime and its JVM: java.lang.Class, the class object of a Java class.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		/// <summary>The JNI name of the class ("pkg/Name").</summary>
		public string Name
		{
			get { return (string)VmObject.Value; }
		}
	}

	public partial class Object
	{
		/// <summary>The class object of this object's Java class.</summary>
		public Class Class
		{
			get { return GetObject<Class>(JavaVm.GetClassHandle(VmObject.ClassName), JniHandleOwnership.DoNotTransfer); }
		}
	}
}
