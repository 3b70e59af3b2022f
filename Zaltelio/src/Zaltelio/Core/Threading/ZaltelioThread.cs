using System;
using System.Threading;
using Zaltelio.Debug;

namespace Zaltelio.Core.Threading
{
	/// <summary>
	/// A named background thread. An exception that escapes its work is logged and ends the thread
	/// instead of the program; once StartLogging has been called, each thread's start and end are
	/// logged too.
	/// </summary>
	public class ZaltelioThread
	{
		private static DebugLogger iThreadLogger;
		private static DebugLogger iErrorLogger = new DebugLogger();

		private string iName;
		private ThreadStart iWork;
		private Thread iThread;

		public ZaltelioThread(string aName, ThreadStart aWork)
		{
			iName = aName;
			iWork = aWork;
		}

		public static void StartLogging()
		{
			if (iThreadLogger == null)
			{
				DebugLogger logger = new DebugLogger();
				logger.Open(@"\Threads.log");
				iThreadLogger = logger;
			}
		}

		public void Start()
		{
			iThread = new Thread(Run);
			iThread.Name = iName;
			iThread.IsBackground = true;
			iThread.Start();
		}

		/// <summary>
		/// Waits for the thread to end; returns at once if it was never started.
		/// </summary>
		public void Join()
		{
			if (iThread != null)
			{
				iThread.Join();
			}
		}

		private void Run()
		{
			DebugLogger logger = iThreadLogger;
			if (logger != null)
			{
				logger.Log("Thread {0} started", iName);
			}
			try
			{
				iWork();
			}
			catch (Exception e)
			{
				(logger ?? iErrorLogger).LogException("Thread " + iName + " failed", e);
			}
			if (logger != null)
			{
				logger.Log("Thread {0} ended", iName);
			}
		}
	}
}
