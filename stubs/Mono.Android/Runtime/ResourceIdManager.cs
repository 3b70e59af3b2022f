// Stand-in for the Android runtime: on a device it rewrites the resource ids of a library's
// Resource class at start; here the ids in Resource.cs are final, so there is nothing to update.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues()
		{
		}
	}
}
