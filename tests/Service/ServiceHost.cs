using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Com.Zaltelio.Driverservice;
using Xunit;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// The service tests start MainService, which sets the framework's singletons, so they run one
	/// at a time and apart from the other tests.
	/// </summary>
	[CollectionDefinition("Service", DisableParallelization = true)]
	public class ServiceCollection
	{
	}

	/// <summary>
	/// Plays Android and the driver app: a context with a fresh files folder, MainService, and
	/// the two observers, which record every call.
	/// </summary>
	internal sealed class ServiceHost : IDisposable
	{
		public ServiceHost(Action<string> aPrepareFilesFolder = null)
		{
			FilesFolder = Path.Combine(Path.GetTempPath(), "ZaltelioServiceTests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(FilesFolder);
			aPrepareFilesFolder?.Invoke(FilesFolder);

			Service = new MainService(new Context(FilesFolder));
			Binder = Service.GetBinder();
			FirstState = Binder.SetObserver(Recorder.Create<IZaltelioServiceObserver>(out Observer), "1.0.0");
			Binder.KmpService.SetObserver(Recorder.Create<IKmpServiceObserver>(out Kmp));
		}

		public readonly string FilesFolder;
		public readonly MainService Service;
		public readonly IZaltelioService Binder;
		public readonly ZaltelioInitState FirstState;
		public readonly Recorder Observer;
		public readonly Recorder Kmp;

		/// <summary>
		/// Waits for the driver app to hear of the state.
		/// </summary>
		public void WaitForState(ZaltelioInitState aState)
		{
			Observer.WaitFor("OnInitProgress", aArgs => Equals(aArgs[0], aState));
		}

		public List<ZaltelioInitState> States
		{
			get { return Observer.Calls("OnInitProgress").Select(aArgs => (ZaltelioInitState)aArgs[0]).ToList(); }
		}

		public void Dispose()
		{
			Service.Shutdown();
			Directory.Delete(FilesFolder, true);
		}
	}

	/// <summary>
	/// An observer that records each call made on it and answers with default values.
	/// </summary>
	public class Recorder : DispatchProxy
	{
		public static T Create<T>(out Recorder aRecorder)
		{
			T proxy = Create<T, Recorder>();
			aRecorder = (Recorder)(object)proxy;
			return proxy;
		}

		public List<object[]> Calls(string aName)
		{
			lock (iCalls)
			{
				return iCalls.Where(aCall => aCall.Key == aName).Select(aCall => aCall.Value).ToList();
			}
		}

		/// <summary>
		/// The arguments of the first call of that name that matches, waiting up to ten seconds
		/// for it.
		/// </summary>
		public object[] WaitFor(string aName, Func<object[], bool> aMatch = null)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(10);

			lock (iCalls)
			{
				while (true)
				{
					foreach (var call in iCalls)
					{
						if (call.Key == aName && (aMatch == null || aMatch(call.Value)))
						{
							return call.Value;
						}
					}

					TimeSpan left = end - DateTime.UtcNow;
					Assert.True(left > TimeSpan.Zero, "No call of " + aName);
					Monitor.Wait(iCalls, left);
				}
			}
		}

		protected override object Invoke(MethodInfo aMethod, object[] aArgs)
		{
			lock (iCalls)
			{
				iCalls.Add(new KeyValuePair<string, object[]>(aMethod.Name, aArgs));
				Monitor.PulseAll(iCalls);
			}

			return aMethod.ReturnType.IsValueType && aMethod.ReturnType != typeof(void) ? Activator.CreateInstance(aMethod.ReturnType) : null;
		}

		private List<KeyValuePair<string, object[]>> iCalls = new List<KeyValuePair<string, object[]>>();
	}
}
