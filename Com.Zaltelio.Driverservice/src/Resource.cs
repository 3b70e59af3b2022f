/*
 * Holds the library's Android resource ids, with warning 1591 (missing XML documentation) turned
 * off. Each static constructor calls ResourceIdManager.UpdateIdValues before its class is first
 * used. Drawable.Icon is the only id declared.
 */
#pragma warning disable 1591

namespace Com.Zaltelio.Driverservice {
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.1.111")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues() {
		}
		
		public Resource() {
		}
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f010000
			public const int Icon = 2130771968;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
