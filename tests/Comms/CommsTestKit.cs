/*
 * Shared fixtures for the comms tests. Setup installs the framework singletons and a device
 * registration. PacketBytes and Frame build raw and framed packets for the receive path. The test
 * doubles stand in for the listener, the observer and the connection. A test calls Setup first,
 * because Frame reads the security level from DeviceSecurity.Current. TestConnection ties the
 * doubles together: its observer records each callback, its listener records what is sent, and its
 * unreachable and disconnect callbacks reach the connection through a holder that is filled once
 * the base constructor has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Content;
using Com.Zaltelio.Driverservice;
using Comms;
using Xunit;
using Zaltelio.Comms.Protocol;
using Zaltelio.Core.Threading;
using Zaltelio.Devices;
using Zaltelio.Devices.Modem;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.UI.Controls;

namespace Zaltelio.Tests.Comms
{
	/// <summary>
	/// The comms tests share the framework's singletons, so they run one at a time.
	/// </summary>
	[CollectionDefinition("Comms", DisableParallelization = true)]
	public class CommsCollection
	{
	}

	/// <summary>
	/// Puts in place what the service sets at start, and a registration for system 0x1234, MDT
	/// 0x0056, with the given security level and base endpoints.
	/// </summary>
	internal static class CommsTestKit
	{
		public const ushort SystemId = 0x1234;
		public const ushort MdtId = 0x0056;
		/// <summary>
		/// Frame control values; the tests check that each of these is escaped behind DLE inside a
		/// frame.
		/// </summary>
		public const byte STX = 2, ETX = 3, EOT = 4, DLE = 239;

		/// <summary>
		/// Root given to the context wrapper when none exists yet; it is fixed, so every test in a
		/// run shares it.
		/// </summary>
		private static readonly string iFilesDir = Path.Combine(Path.GetTempPath(), "ZaltelioCommsTests");

		public static void Setup(byte aSecurityLevel, params string[] aEndPoints)
		{
			// The context, device and synchroniser are created on first use and then kept. The OS,
			// configuration and security are replaced on every call, so one test's changes to
			// Configuration.Current or the clock do not reach the next test.
			if (AndroidAppContext.Wrapper == null)
			{
				AndroidAppContext.Wrapper = new Context(iFilesDir);
			}
			OpSystem.Current = new AndroidOS();
			Device.Current = Device.Current ?? new AndroidCoreDevice();
			Window.Synchroniser = Window.Synchroniser ?? new Synchroniser();
			Configuration.Current = new Configuration();
			DeviceSecurity.Current = new DeviceSecurity
			{
				SystemId = SystemId,
				CloudAppMdtId = MdtId,
				CommsSecurityLevel = aSecurityLevel,
			};
			foreach (string endPoint in aEndPoints)
			{
				// Each endpoint is "host:port". The port is parsed with int.Parse and no range
				// check, so a test can pass a port above 65535.
				string[] parts = endPoint.Split(':');
				DeviceSecurity.Current.iEndPointSettings.iDataChannelEndPoints.Add(new MdtEndPoint { Host = parts[0], Port = int.Parse(parts[1]) });
			}
		}

		public static byte[] PacketBytes(ushort aSystemId, ushort aMdtId, byte aAttempts, byte aControl, params byte[] aBody)
		{
			Packet packet = new Packet();
			packet.header.sysId = aSystemId;
			packet.header.mdtId = aMdtId;
			packet.header.attempts = aAttempts;
			packet.header.control = aControl;
			// The header length comes from the body, so a call with no body gives a header-only
			// packet such as a short ack.
			packet.header.length = (ushort)aBody.Length;
			packet.data = aBody;
			return packet.ToByteArray();
		}

		/// <summary>
		/// A packet from the base as it arrives: framed, secured at the registration's level.
		/// </summary>
		public static byte[] Frame(ushort aSystemId, ushort aMdtId, byte aAttempts, byte aControl, params byte[] aBody)
		{
			// Encodes with security made for the current registration's level. Setup must
			// therefore run first, and a test that decodes the result must use the same level.
			return PacketCoder.Encode(PacketBytes(aSystemId, aMdtId, aAttempts, aControl, aBody),
				CommsSecurity.Create(DeviceSecurity.Current.CommsSecurityLevel));
		}

		public static void WaitUntil(Func<bool> aCondition, string aWhat)
		{
			// Polls every 10 ms and fails the test after 10 seconds. The condition is checked
			// before the deadline, so a condition that is already true passes even after the time
			// is up.
			DateTime deadline = DateTime.UtcNow.AddSeconds(10);
			while (!aCondition())
			{
				Assert.True(DateTime.UtcNow < deadline, "Timed out waiting for " + aWhat);
				Thread.Sleep(10);
			}
		}
	}

	/// <summary>
	/// An operating system whose clock the test sets.
	/// </summary>
	internal class TestOpSystem : AndroidOS
	{
		/// <summary>
		/// A public field, so a test moves the clock by assigning it; GetSystemTime returns it
		/// unchanged.
		/// </summary>
		public DateTime Now = DateTime.UtcNow;

		public override DateTime GetSystemTime()
		{
			return Now;
		}
	}

	/// <summary>
	/// Plays the KMP comms layer that sends for the connection.
	/// </summary>
	internal class TestUdpListener : UdpListener
	{
		public readonly List<byte[]> Packets = new List<byte[]>();
		public int Pings;
		public int Recoveries;
		/// <summary>
		/// The value RecoverConnection reports; a test sets it to false to make recovery fail.
		/// </summary>
		public bool Recovered = true;
		/// <summary>
		/// Milliseconds returned as the ping interval; the ping tests expect the second ping at
		/// start + 1000.
		/// </summary>
		public int PingInterval = 1000;

		public void Log(string aLog)
		{
		}

		public void SendPacket(byte[] arr)
		{
			// Only the packet list is locked; Pings and Recoveries are plain counters.
			lock (Packets)
			{
				Packets.Add(arr);
			}
		}

		public void SendPingPacket()
		{
			Pings++;
		}

		public bool RecoverConnection()
		{
			Recoveries++;
			return Recovered;
		}

		public int GetPingInterval()
		{
			return PingInterval;
		}
	}

	/// <summary>
	/// Records every connection and diagnostics callback, so tests can count acks, data, pings and
	/// state changes.
	/// </summary>
	internal class TestObserver : IBaseConnectionObserver, IGprsDiagnostics
	{
		public readonly List<Packet> Data = new List<Packet>();
		public readonly List<Packet> AckRequests = new List<Packet>();
		public readonly List<ExtendedPacket> PingAcks = new List<ExtendedPacket>();
		/// <summary>
		/// Only the state list is locked, because StartModem polls it through WaitUntil.
		/// </summary>
		private readonly List<GprsConnectionState> iStates = new List<GprsConnectionState>();
		public int Acks;
		public int PingsSent;
		public int SystemData;
		public bool AckHandlesPacket;
		public int DiagnosticsOffLooper;

		public GprsConnectionState[] States
		{
			get { lock (iStates) return iStates.ToArray(); }
		}

		public GprsConnectionState State
		{
			// NotConnected while nothing has been reported; otherwise the latest state.
			get { lock (iStates) return iStates.Count == 0 ? GprsConnectionState.NotConnected : iStates.Last(); }
		}

		public void OnAckReceived(BaseConnection aConnection) { Acks++; }
		public void OnDataReceived(Packet aPacket) { Data.Add(aPacket); }
		public void OnPingSent() { PingsSent++; }
		public void OnPingAckReceived(ExtendedPacket aPacket) { PingAcks.Add(aPacket); }
		public void OnConnectionStateChanged(GprsConnectionState aState) { lock (iStates) iStates.Add(aState); }
		public void OnSystemDataReceived() { SystemData++; }

		public bool BuildAndSendAck(ref Packet aPacket, BaseConnection aConnection)
		{
			AckRequests.Add(aPacket);
			// The tests show that returning true keeps the packet out of Data.
			return AckHandlesPacket;
		}

		public void UpdateSimIndex(int aSimIndex) { }
		/// <summary>
		/// Counts state updates made while InvokeRequired is true, that is, off the synchroniser's
		/// looper; the send test expects zero.
		/// </summary>
		public void Update(GprsConnectionState aConnectionState) { if (Window.Synchroniser.InvokeRequired) DiagnosticsOffLooper++; }
		public void UpdateSignalStrength(SignalInfo aInfo) { }
		public void Update(int aBytesReceived) { }
		public void Update(string aCentralAddress) { }
	}

	/// <summary>
	/// A GPRS connection whose receive path the test feeds, as the transceiver does with what
	/// arrives from the base.
	/// </summary>
	internal class TestConnection : GprsBaseConnection
	{
		public readonly TestObserver Observer;
		public readonly TestUdpListener Listener;
		public int Unreachable;
		public bool CanDisconnect = true;

		/// <summary>
		/// The base constructor needs the unreachable and can-disconnect callbacks before this
		/// object exists. The lambdas therefore reach the connection through a Holder that is
		/// filled after base returns.
		/// </summary>
		private TestConnection(TestObserver aObserver, TestUdpListener aListener, Holder aHolder)
			: base(5000, () => aHolder.Connection.Unreachable++, () => aHolder.Connection.CanDisconnect, aObserver, new GprsContext(aObserver), aListener)
		{
			Observer = aObserver;
			Listener = aListener;
			aHolder.Connection = this;
		}

		public static TestConnection Create()
		{
			return new TestConnection(new TestObserver(), new TestUdpListener(), new Holder());
		}

		/// <summary>
		/// Starts the connection and waits until the phone's network is up.
		/// </summary>
		public TestConnection StartModem()
		{
			Start();
			// The send and ping tests need ModemConnected before they call Send or HandlePinging.
			CommsTestKit.WaitUntil(() => Observer.State == GprsConnectionState.ModemConnected, "ModemConnected");
			return this;
		}

		public void Receive(params byte[] aMessage)
		{
			// Feeds bytes straight into the receive path, with no socket involved.
			MessageReceived(aMessage);
		}

		protected override void Dispose(bool aDisposing)
		{
			Stop();
			base.Dispose(aDisposing);
		}

		private class Holder
		{
			public TestConnection Connection;
		}
	}
}
