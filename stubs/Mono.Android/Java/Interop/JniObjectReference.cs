// Stand-in for the Android runtime and its JVM: a reference to an object of the stand-in JVM.
using System;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid,
		Local,
		Global,
		WeakGlobal,
	}

	public struct JniObjectReference
	{
		public JniObjectReference(IntPtr aHandle, JniObjectReferenceType aType = JniObjectReferenceType.Local)
		{
			Handle = aHandle;
			Type = aHandle == IntPtr.Zero ? JniObjectReferenceType.Invalid : aType;
		}

		public IntPtr Handle { get; }

		public JniObjectReferenceType Type { get; }

		public bool IsValid
		{
			get { return Handle != IntPtr.Zero; }
		}
	}
}
