using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// This class is used to register all the package's types with the TypeManager.
	/// This is required as the Java package name doesn't match the C# namespace, but
	/// the generated code would still like to be able to create peer objects.
	/// </summary>
	class __TypeRegistrations {

		/// <summary>
		/// Filled on the first lookup. Each entry is "javaName:ManagedTypeName", and
		/// TypeManager.LookupTypeMapping searches these entries.
		/// </summary>
		static string[] package_com_zaltelio_driverservice_mappings;

		public static void RegisterPackages ()
		{
			// Once registered, TypeManager asks this lookup for any Java class under
			// com/zaltelio/driverservice whose managed type it cannot otherwise find.
			TypeManager.RegisterPackages (
					new string[]{"com/zaltelio/driverservice"},
					new System.Converter <string, System.Type> [] {
						lookup_com_zaltelio_driverservice_package,
					});
		}

		private static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string t              = TypeManager.LookupTypeMapping (mappings, javaType);
			// Null comes back when the Java name has no entry or Type.GetType cannot resolve the
			// managed name.
			return t == null ? null : global::System.Type.GetType (t);
		}

		static global::System.Type lookup_com_zaltelio_driverservice_package (string klass)
		{
			// There is no lock here, so concurrent first calls may each build the array. Both
			// arrays hold the same entries, so whichever assignment lands last gives the same
			// result.
			if (package_com_zaltelio_driverservice_mappings == null) {
				package_com_zaltelio_driverservice_mappings =  new string[]{
					
					// Mappings for package: com/zaltelio/driverservice
					"com/zaltelio/driverservice/IZaltelioService$AcceptOrReject:Com.Zaltelio.Driverservice.ZaltelioServiceAcceptOrReject",
					"com/zaltelio/driverservice/IZaltelioService$ExternalMeterState:Com.Zaltelio.Driverservice.ZaltelioServiceExternalMeterState",
					"com/zaltelio/driverservice/IZaltelioService$OdometerCommand:Com.Zaltelio.Driverservice.ZaltelioServiceOdometerCommand",
					"com/zaltelio/driverservice/IZaltelioServiceObserver$CommsResult:Com.Zaltelio.Driverservice.ZaltelioServiceObserverCommsResult",
					"com/zaltelio/driverservice/IZaltelioServiceObserver$GprsConnectionState:Com.Zaltelio.Driverservice.ZaltelioServiceObserverGprsConnectionState",
					"com/zaltelio/driverservice/IZaltelioServiceObserver$PasswordChangeResult:Com.Zaltelio.Driverservice.ZaltelioServiceObserverPasswordChangeResult",
					"com/zaltelio/driverservice/IZaltelioServiceObserver$ZoneUpdate:Com.Zaltelio.Driverservice.ZaltelioServiceObserverZoneUpdate",
					// End mappings for package: com/zaltelio/driverservice
				};
			}
			return Lookup (package_com_zaltelio_driverservice_mappings, klass);
		}
	}
}
