// Stand-in for the Android runtime: the system log (logcat). There is no logcat here; lines go to
// the process's trace listeners in logcat's "level/tag: message" form.
using System.Diagnostics;

namespace Android.Util
{
	public static class Log
	{
		public static int Debug(string aTag, string aMessage)
		{
			return Write("D", aTag, aMessage);
		}

		public static int Error(string aTag, string aMessage)
		{
			return Write("E", aTag, aMessage);
		}

		private static int Write(string aLevel, string aTag, string aMessage)
		{
			string line = aLevel + "/" + aTag + ": " + aMessage;
			Trace.WriteLine(line);
			return line.Length;
		}
	}
}
