using System;
using System.IO;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;

namespace Zaltelio.Debug
{
	/// <summary>
	/// A named debug log. Every line goes to the system log under the log's name; while the
	/// device's registration turns logging on, lines are also added to the log's file in the
	/// app's log folder.
	/// </summary>
	public class DebugLogger
	{
		private static object iFileLock = new object();

		private string iFileName = "Zaltelio.log";
		private string iTag = "Zaltelio";

		/// <summary>
		/// Names the log. The name is a file name, for example @"\ModemHandler.log"; the folder
		/// part is ignored.
		/// </summary>
		public void Open(string aFileName)
		{
			iFileName = Path.GetFileName(aFileName.Replace('\\', '/'));
			iTag = Path.GetFileNameWithoutExtension(iFileName);
		}

		public void Log(string aMessage)
		{
			global::Android.Util.Log.Debug(iTag, aMessage);
			WriteToFile(aMessage);
		}

		public void Log(string aFormat, params object[] aArgs)
		{
			Log(String.Format(aFormat, aArgs));
		}

		public void LogException(string aMessage, Exception aException)
		{
			string message = aMessage + ": " + aException;
			global::Android.Util.Log.Error(iTag, message);
			WriteToFile(message);
		}

		private void WriteToFile(string aMessage)
		{
			if (DeviceSecurity.Current.Logging == 0)
			{
				return;
			}
			string folder = AndroidAppContext.LogFolder;
			if (folder == null)
			{
				return;
			}
			try
			{
				lock (iFileLock)
				{
					Directory.CreateDirectory(folder);
					File.AppendAllText(Path.Combine(folder, iFileName),
						DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff ") + aMessage + Environment.NewLine);
				}
			}
			catch (Exception)
			{
				// A log that cannot be written must not stop the caller
			}
		}
	}
}
