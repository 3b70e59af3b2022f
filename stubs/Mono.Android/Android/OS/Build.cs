// Stand-in for the Android runtime: the device's build information.
namespace Android.OS
{
	public static class Build
	{
		public static class VERSION
		{
			/// <summary>The API level the stand-in plays: a current Android release.</summary>
			public static BuildVersionCodes SdkInt
			{
				get { return BuildVersionCodes.Tiramisu; }
			}
		}
	}
}
