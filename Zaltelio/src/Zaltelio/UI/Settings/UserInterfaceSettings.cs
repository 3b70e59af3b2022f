using System;
using System.Collections.Generic;
using System.IO;
using Zaltelio.Core.Utility;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;

namespace Zaltelio.UI.Settings
{
	/// <summary>
	/// The settings the screens need before the parameters are loaded: the country they speak for
	/// and how long a message stays up. They are kept in the app's files folder and follow the
	/// parameters when UpdateFromParameters is called.
	/// </summary>
	public class UserInterfaceSettings
	{
		public const string FileName = "UserInterfaceSettings.txt";

		public static UserInterfaceSettings Current = new UserInterfaceSettings();

		/// <summary>
		/// Reads the kept settings; settings never kept, or unreadable, keep their defaults.
		/// </summary>
		public static void Load()
		{
			var settings = new UserInterfaceSettings();
			var values = KeyValueFile.Read(GetPath());
			string text;

			if (values != null)
			{
				CountryCode country;
				int seconds;

				if (values.TryGetValue("Country", out text) && Enum.TryParse(text, out country))
				{
					settings.Country = country;
				}

				if (values.TryGetValue("MessageDisplayTime", out text) && int.TryParse(text, out seconds))
				{
					settings.MessageDisplayTime = seconds;
				}
			}

			Current = settings;
		}

		public CountryCode Country { get; set; } = CountryCode.UnitedKingdom;

		/// <summary>Seconds a message stays on screen.</summary>
		public int MessageDisplayTime { get; set; }

		/// <summary>
		/// Takes the settings from the device's parameters and keeps them.
		/// </summary>
		public void UpdateFromParameters()
		{
			Country = DeviceSecurity.Current.Country;
			MessageDisplayTime = Configuration.Current.Message.MessageDisplayTime;

			File.WriteAllText(GetPath(), KeyValueFile.Format(new Dictionary<string, object>
			{
				{ "Country", Country },
				{ "MessageDisplayTime", MessageDisplayTime }
			}));
		}

		private static string GetPath()
		{
			return Path.Combine(AndroidAppContext.Wrapper.FilesDir.AbsolutePath, FileName);
		}
	}
}
