using System;

namespace Zaltelio.Versioning
{
	/// <summary>
	/// Software versions as "major.minor.build" strings and as one number, major * 1,000,000 +
	/// minor * 1,000 + build, which is how the base and the driver app pass them.
	/// </summary>
	public static class VersionUtility
	{
		/// <summary>
		/// The version of this service build.
		/// </summary>
		public const string ServiceVersion = "1.0.0";

		public static string GetVersionString()
		{
			return ServiceVersion;
		}

		/// <summary>
		/// The number of a "major.minor.build" string; parts after the third are dropped, and an
		/// empty or unreadable string gives 0.
		/// </summary>
		public static int SoftwareVersionFromString(string aVersion)
		{
			int version = 0;

			if (!string.IsNullOrEmpty(aVersion))
			{
				string[] parts = aVersion.Split('.');

				for (int i = 0; i < ComponentCount; i++)
				{
					int component = 0;

					if (i < parts.Length && !int.TryParse(parts[i], out component))
					{
						return 0;
					}

					version = version * ComponentScale + component;
				}
			}

			return version;
		}

		/// <summary>
		/// The major, minor and build numbers of a version number.
		/// </summary>
		public static int[] SoftwareVersionToComponents(int aVersion)
		{
			int[] components = new int[ComponentCount];

			for (int i = ComponentCount - 1; i >= 0; i--)
			{
				components[i] = aVersion % ComponentScale;
				aVersion /= ComponentScale;
			}

			return components;
		}

		/// <summary>
		/// Below zero when the first version is older, zero when they are the same, above zero when
		/// it is newer.
		/// </summary>
		public static int CompareVersions(int[] aVersion, int[] aOtherVersion)
		{
			for (int i = 0; i < ComponentCount; i++)
			{
				if (aVersion[i] != aOtherVersion[i])
				{
					return aVersion[i].CompareTo(aOtherVersion[i]);
				}
			}

			return 0;
		}

		private const int ComponentCount = 3;
		private const int ComponentScale = 1000;
	}
}
