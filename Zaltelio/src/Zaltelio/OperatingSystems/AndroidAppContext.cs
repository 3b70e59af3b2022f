using System;
using System.IO;
using Android.Content;
using Android.OS;

namespace Zaltelio.OperatingSystems
{
	/// <summary>
	/// The Android context the service was started with, and what the framework gets from it.
	/// </summary>
	public static class AndroidAppContext
	{
		public static Context Wrapper { get; set; }

		public static Java.Lang.Object GetSystemService(string aName)
		{
			return Wrapper.GetSystemService(aName);
		}

		/// <summary>
		/// Queues the action to run on Android's main thread.
		/// </summary>
		public static void RunOnUiThread(Action aAction)
		{
			new Handler(Looper.MainLooper).Post(aAction);
		}

		/// <summary>
		/// The "Logs" folder in the app's files folder; null until the context is set.
		/// </summary>
		public static string LogFolder
		{
			get
			{
				Context context = Wrapper;
				return context == null ? null : Path.Combine(context.FilesDir.AbsolutePath, "Logs");
			}
		}
	}
}
