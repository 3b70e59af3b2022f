/*
 * Declares a do-nothing SupportedOSPlatformAttribute so that source annotated with it compiles.
 * The Conditional attribute names a symbol that is not defined, which drops every use from the
 * built assembly. The constructor ignores platformName.
 */
using System.Runtime.Versioning;

namespace System.Runtime.Versioning {
	[global::System.Diagnostics.Conditional ("NEVER")]
	[global::System.AttributeUsage (global::System.AttributeTargets.Assembly | global::System.AttributeTargets.Module | global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		public SupportedOSPlatformAttribute (string platformName) { }
	}
}
