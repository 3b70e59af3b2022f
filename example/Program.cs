using System;
using System.IO;
using System.Net;
using Android.Content;
using Com.Zaltelio.Driverservice;

namespace Zaltelio.Example
{
	/// <summary>
	/// Plays Android and the driver app for the service, and no more: makes the app's context
	/// with its files folder, starts MainService, sets the driver app's observer and its comms
	/// layer's (KMP) observer, and prints what the service tells them. Runs until its input
	/// closes.
	/// Arguments: [files folder] [base host:port]. The files folder defaults to one in the temp
	/// folder; the base, where the KMP observer sends the service's packets, to this machine.
	/// </summary>
	public static class Program
	{
		public const int DefaultBasePort = 6001;

		/// <summary>
		/// The driver app version the example plays.
		/// </summary>
		public const string AppVersion = "1.0.0";

		public static int Main(string[] aArgs)
		{
			string filesFolder = aArgs.Length > 0 ? aArgs[0] : Path.Combine(Path.GetTempPath(), "ZaltelioExample");
			IPEndPoint baseEndPoint = aArgs.Length > 1 ? ParseEndPoint(aArgs[1]) : new IPEndPoint(IPAddress.Loopback, DefaultBasePort);

			Console.WriteLine("Files folder {0}, base {1}", Path.GetFullPath(filesFolder), baseEndPoint);

			var service = new MainService(new Context(filesFolder));
			IZaltelioService binder = service.GetBinder();

			Console.WriteLine("Init state {0}", binder.SetObserver(new ServiceObserver(binder), AppVersion));

			using (var kmpObserver = new KmpObserver(baseEndPoint))
			{
				binder.KmpService.SetObserver(kmpObserver);

				while (Console.In.ReadLine() != null)
				{
				}

				service.Shutdown();
			}

			return 0;
		}

		/// <summary>
		/// "host:port", the host by name or address.
		/// </summary>
		private static IPEndPoint ParseEndPoint(string aText)
		{
			int separator = aText.LastIndexOf(':');
			string host = aText.Substring(0, separator);
			IPAddress address;

			if (!IPAddress.TryParse(host, out address))
			{
				address = Dns.GetHostAddresses(host)[0];
			}

			return new IPEndPoint(address, int.Parse(aText.Substring(separator + 1)));
		}
	}
}
