// Stand-in for the Android runtime: the application context. Android gives the service its context;
// here the host makes one and names the folder that serves as the app's private files folder.
using System;
using System.IO;
using Android.Net;

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";

		private readonly string iFilesDir;
		private readonly object iLock = new object();
		private ConnectivityManager iConnectivityManager;

		public Context(string aFilesDir)
		{
			iFilesDir = Path.GetFullPath(aFilesDir);
			Directory.CreateDirectory(iFilesDir);
		}

		/// <summary>The app's private files folder, created when the context is made.</summary>
		public Java.IO.File FilesDir
		{
			get { return new Java.IO.File(iFilesDir); }
		}

		/// <summary>The system service of that name, one instance per context; null for a service
		/// the stand-in does not have.</summary>
		public virtual Java.Lang.Object GetSystemService(string aName)
		{
			if (aName == ConnectivityService)
			{
				lock (iLock)
				{
					if (iConnectivityManager == null)
						iConnectivityManager = new ConnectivityManager();
					return iConnectivityManager;
				}
			}
			return null;
		}
	}
}
