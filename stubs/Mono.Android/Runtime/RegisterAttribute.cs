// Stand-in for the Android runtime and its JVM: names the Java class, field or method a managed
// member binds to. The stand-in JVM reads the class names (new objects, enum constants).
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string aName)
		{
			Name = aName;
		}

		public RegisterAttribute(string aName, string aSignature, string aConnector)
		{
			Name = aName;
			Signature = aSignature;
			Connector = aConnector;
		}

		public string Name { get; }

		public string Signature { get; set; }

		public string Connector { get; set; }

		public bool DoNotGenerateAcw { get; set; }

		public int ApiSince { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
