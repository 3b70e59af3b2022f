// Stand-in for the Android runtime: API levels by release name.
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		N = 24,
		Tiramisu = 33,
	}
}
