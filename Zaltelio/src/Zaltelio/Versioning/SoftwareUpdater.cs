using System.Collections.Generic;
using System.IO;
using Zaltelio.Core.Utility;
using Zaltelio.OperatingSystems;

namespace Zaltelio.Versioning
{
	/// <summary>
	/// The driver app versions the dispatch system asks for, as the base gave them at the last
	/// login. They are kept in the app's files folder; before the first login every version is 0.
	/// </summary>
	public class SoftwareUpdater
	{
		public const string FileName = "SoftwareVersions.txt";

		public SoftwareUpdater()
		{
			var values = KeyValueFile.Read(GetPath());

			if (values != null)
			{
				iRequiredVersion = ReadVersion(values, "RequiredVersion");
				iMinimumVersion = ReadVersion(values, "MinimumVersion");
				iStoreVersion = ReadVersion(values, "StoreVersion");
			}
		}

		/// <summary>
		/// The version the driver app must update to.
		/// </summary>
		public int RequiredVersion
		{
			get { return iRequiredVersion; }
		}

		/// <summary>
		/// The oldest version the dispatch system still works with.
		/// </summary>
		public int MinimumVersion
		{
			get { return iMinimumVersion; }
		}

		/// <summary>
		/// The version in the app store.
		/// </summary>
		public int StoreVersion
		{
			get { return iStoreVersion; }
		}

		public static void SaveVersions(int aRequiredVersion, int aMinimumVersion, int aStoreVersion)
		{
			File.WriteAllText(GetPath(), KeyValueFile.Format(new Dictionary<string, object>
			{
				{ "RequiredVersion", aRequiredVersion },
				{ "MinimumVersion", aMinimumVersion },
				{ "StoreVersion", aStoreVersion }
			}));
		}

		private static int ReadVersion(Dictionary<string, string> aValues, string aName)
		{
			string text;
			int version;

			return aValues.TryGetValue(aName, out text) && int.TryParse(text, out version) ? version : 0;
		}

		private static string GetPath()
		{
			return Path.Combine(AndroidAppContext.Wrapper.FilesDir.AbsolutePath, FileName);
		}

		private int iRequiredVersion;
		private int iMinimumVersion;
		private int iStoreVersion;
	}
}
