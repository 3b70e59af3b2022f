using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;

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
		/// <summary>
		/// aAnswerKmp sets what the KMP observer answers before the service first asks it.
		/// </summary>
		public ServiceHost(Action<string> aPrepareFilesFolder = null, Action<Recorder> aAnswerKmp = null)
		{
			FilesFolder = Path.Combine(Path.GetTempPath(), "ZaltelioServiceTests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(FilesFolder);
			aPrepareFilesFolder?.Invoke(FilesFolder);

			Service = new MainService(new Context(FilesFolder));
			Binder = Service.GetBinder();
			FirstState = Binder.SetObserver(Recorder.Create<IZaltelioServiceObserver>(out Observer), "1.0.0");
			IKmpServiceObserver kmp = Recorder.Create<IKmpServiceObserver>(out Kmp);
			aAnswerKmp?.Invoke(Kmp);
			Binder.KmpService.SetObserver(kmp);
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

		// The base link, for every part's tests:
		// - new ServiceHost(ServiceHost.WithProgrammerData("AckRetry.AckResponseTimeout=200")): the
		//   shipped programmer data with those lines changed or added.
		// - ConnectBase(): gives the link a base endpoint as the comms layer does and waits until it
		//   can send (its first ping); before it, what the service sends goes nowhere.
		// - Packet(id, body, ackRequired) builds a packet from the base for this system and MDT
		//   (header, message id, body); Feed(id, body, ackRequired) hands it to
		//   KmpService.OnPacketsReceived as the comms layer does.
		// - SentPackets() decodes every packet given to the KMP observer's SendUdpPacket (an ack
		//   has no data); Sent(id) gives the bodies sent with that message id; WaitSent(id) waits
		//   for the first and gives its body; Decode(bytes) decodes one packet as sent.
		// - Recorder.Answer(name, value) sets what an observer answers, e.g. "get_MdtStatus".

		public static Action<string> WithProgrammerData(params string[] aLines)
		{
			return aFolder =>
			{
				var lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Assets", "ProgrammerData.txt")).ToList();
				foreach (string line in aLines)
				{
					string key = line.Substring(0, line.IndexOf('=') + 1);
					lines.RemoveAll(aLine => aLine.StartsWith(key));
					lines.Add(line);
				}
				File.WriteAllLines(Path.Combine(aFolder, "ProgrammerData.txt"), lines);
			};
		}

		public void ConnectBase()
		{
			WaitForState(ZaltelioInitState.NeedActivation);
			DeviceSecurity security = DeviceSecurity.Current;
			Binder.KmpService.UpdateDeviceSecurity(new DeviceSecurityHolder
			{
				ISystemId = security.SystemId, ICloudAppMdtId = security.CloudAppMdtId, ICountry = (int)security.Country,
				ICommsSecurityLevel = security.CommsSecurityLevel,
				IEndPointSettings = new EndPointSettings { DataChannelEndPointsDictionary = new List<string> { "localhost:6001" } }
			});
			Binder.KmpService.UpdateConnectionList();
			Kmp.WaitFor("SendPingPacket");
		}

		public static byte[] Packet(BaseToMobileMessage aMessage, byte[] aBody, bool aAckRequired = false)
		{
			var packet = new global::Comms.Packet();
			packet.header.sysId = DeviceSecurity.Current.SystemId;
			packet.header.mdtId = DeviceSecurity.Current.CloudAppMdtId;
			packet.header.control = (byte)(global::Comms.Packet.HeaderControlBits.BASE_TO_MOBILE | (aAckRequired ? global::Comms.Packet.HeaderControlBits.Ack : 0));
			packet.data = new[] { (byte)aMessage }.Concat(aBody ?? new byte[0]).ToArray();
			packet.header.length = (ushort)packet.data.Length;
			return packet.ToByteArray();
		}

		public void Feed(BaseToMobileMessage aMessage, byte[] aBody, bool aAckRequired = false)
		{
			Binder.KmpService.OnPacketsReceived(Packet(aMessage, aBody, aAckRequired));
		}

		public List<global::Comms.Packet> SentPackets()
		{
			return Kmp.Calls("SendUdpPacket").Select(aArgs => Decode((byte[])aArgs[0])).ToList();
		}

		public List<byte[]> Sent(MobileToBaseMessage aMessage)
		{
			return SentPackets().Where(aPacket => IsMessage(aPacket, aMessage)).Select(aPacket => aPacket.data.Skip(1).ToArray()).ToList();
		}

		public byte[] WaitSent(MobileToBaseMessage aMessage)
		{
			return Decode((byte[])Kmp.WaitFor("SendUdpPacket", aArgs => IsMessage(Decode((byte[])aArgs[0]), aMessage))[0]).data.Skip(1).ToArray();
		}

		/// <summary>
		/// A packet as the link gives it to the comms layer: the system and MDT ids, then the packet
		/// coded at the registration's security level.
		/// </summary>
		public static global::Comms.Packet Decode(byte[] aSent)
		{
			return new global::Comms.Packet(global::Comms.PacketCoder.Decode(aSent.Skip(4).ToArray(),
				global::Comms.CommsSecurity.Create(DeviceSecurity.Current.CommsSecurityLevel)));
		}

		private static bool IsMessage(global::Comms.Packet aPacket, MobileToBaseMessage aMessage)
		{
			return aPacket.data.Length > 0 && aPacket.data[0] == (byte)aMessage;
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

		/// <summary>
		/// From now on the call of that name answers aValue.
		/// </summary>
		public void Answer(string aName, object aValue)
		{
			lock (iCalls)
			{
				iAnswers[aName] = aValue;
			}
		}

		protected override object Invoke(MethodInfo aMethod, object[] aArgs)
		{
			lock (iCalls)
			{
				iCalls.Add(new KeyValuePair<string, object[]>(aMethod.Name, aArgs));
				Monitor.PulseAll(iCalls);

				object answer;
				if (iAnswers.TryGetValue(aMethod.Name, out answer))
				{
					return answer;
				}
			}

			return aMethod.ReturnType.IsValueType && aMethod.ReturnType != typeof(void) ? Activator.CreateInstance(aMethod.ReturnType) : null;
		}

		private List<KeyValuePair<string, object[]>> iCalls = new List<KeyValuePair<string, object[]>>();
		private Dictionary<string, object> iAnswers = new Dictionary<string, object>();
	}
}
