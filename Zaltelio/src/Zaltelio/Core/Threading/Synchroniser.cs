using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Zaltelio.Core.Threading
{
	/// <summary>
	/// Marshals calls onto its own looper thread, one at a time in the order they were posted, so
	/// the data they touch is only ever used from that thread.
	/// </summary>
	public class Synchroniser
	{
		private BlockingCollection<Action> iQueue = new BlockingCollection<Action>();
		private Thread iThread;

		public Synchroniser()
		{
			iThread = new Thread(Loop);
			iThread.Name = "Synchroniser";
			iThread.IsBackground = true;
			iThread.Start();
		}

		/// <summary>
		/// True on any thread but the looper thread.
		/// </summary>
		public bool InvokeRequired
		{
			get { return Thread.CurrentThread != iThread; }
		}

		/// <summary>
		/// Runs the method on the looper thread and waits for its result. An exception it throws is
		/// thrown here. On the looper thread itself the method runs at once.
		/// </summary>
		public object Invoke(Delegate aMethod, params object[] aArgs)
		{
			if (!InvokeRequired)
			{
				return Call(aMethod, aArgs);
			}

			object result = null;
			ExceptionDispatchInfo failure = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim(false))
			{
				iQueue.Add(() =>
				{
					try
					{
						result = Call(aMethod, aArgs);
					}
					catch (Exception e)
					{
						failure = ExceptionDispatchInfo.Capture(e);
					}
					done.Set();
				});
				done.Wait();
			}
			if (failure != null)
			{
				failure.Throw();
			}
			return result;
		}

		/// <summary>
		/// Queues the method to run on the looper thread and returns at once.
		/// </summary>
		public void BeginInvoke(Delegate aMethod, params object[] aArgs)
		{
			iQueue.Add(() => Call(aMethod, aArgs));
		}

		private static object Call(Delegate aMethod, object[] aArgs)
		{
			try
			{
				return aMethod.DynamicInvoke(aArgs);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>
		/// A queued call that throws does not stop the loop: its exception is logged.
		/// </summary>
		private void Loop()
		{
			Zaltelio.Debug.DebugLogger logger = new Zaltelio.Debug.DebugLogger();
			logger.Open(@"\Synchroniser.log");
			foreach (Action action in iQueue.GetConsumingEnumerable())
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					logger.LogException("Queued call failed", e);
				}
			}
		}
	}
}
