// Stand-in for the Android runtime and its JVM: names the Java method that a managed method
// exports. Nothing reads it here.
using System;

namespace Java.Interop
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute()
		{
		}

		public ExportAttribute(string aName)
		{
			Name = aName;
		}

		public string Name { get; }
	}
}
