using System.IO;

namespace Zaltelio.Storage
{
	/// <summary>
	/// Files kept on the device's storage.
	/// </summary>
	public static class PersistentStorage
	{
		/// <summary>
		/// Removes the file; a file that is not there is already gone.
		/// </summary>
		public static void Delete(string aPath)
		{
			if (File.Exists(aPath))
			{
				File.Delete(aPath);
			}
		}
	}
}
