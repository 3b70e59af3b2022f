/*
 * Exercises GprsBaseConnection through TestConnection. It covers the framing and security of what
 * the connection sends. It covers how received frames are sorted into data, acks, system traffic
 * and broadcasts. It covers how pinging drives the link state and recovery. Received bytes go in
 * through Receive and come out as observer callbacks and counters, while sent bytes are read from
 * the listener. The ping tests pass tick values to HandlePinging directly, so the test sets the
 * timing instead of waiting.
 */
using System;
using System.Linq;
using Comms;
using Xunit;
using Zaltelio.Comms.Protocol;
using Zaltelio.Core.Protocol;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using static Zaltelio.Tests.Comms.CommsTestKit;

namespace Zaltelio.Tests.Comms
{
	[Collection("Comms")]
	public class GprsBaseConnectionTests
	{
		/// <summary>
		/// True for the four frame control values that must be escaped.
		/// </summary>
		private static bool IsControl(byte aByte)
		{
			return aByte == STX || aByte == ETX || aByte == EOT || aByte == DLE;
		}

		[Fact]
		public void SentMessageReachesListenerWithGprsHeaderStuffedSecuredFrameAndCrc()
		{
			// One endpoint is given; the next test shows that with none the base is reported
			// unreachable.
			Setup(1, "127.0.0.1:5000");
			using (TestConnection connection = TestConnection.Create().StartModem())
			{
				// StartModem reached ModemConnected through exactly these states, in this order.
				Assert.Equal(new[] { GprsConnectionState.Initialising, GprsConnectionState.WaitingForModem,
					GprsConnectionState.Connecting, GprsConnectionState.ModemConnected }, connection.Observer.States);

				// All 256 byte values, so every control value appears in the body and must be
				// escaped.
				byte[] body = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
				TransmitMessage message = new TransmitMessage(MobileToBaseMessage.MDT_MESSAGE, 0, 0x01, body, MessageSource.eNone);
				Assert.True(connection.Send(message));

				byte[] sent = Assert.Single(connection.Listener.Packets);
				// Four-byte GPRS header: system id then MDT id, each high byte first.
				Assert.Equal(new byte[] { 0x12, 0x34, 0x00, 0x56 }, sent.Take(4));
				byte[] frame = sent.Skip(4).ToArray();
				// The frame ends with ETX followed by a two-byte CRC.
				int etx = frame.Length - 3;
				Assert.Equal(STX, frame[0]);
				Assert.Equal(ETX, frame[etx]);
				// Every control value inside the frame is sent behind a DLE.
				Assert.True(frame.Length > message.Packet.Length + 4);
				// Walks the body: after a DLE the next byte must be a control value and is
				// skipped, and any other byte must not be one.
				for (int i = 1; i < etx; ++i)
				{
					Assert.True(frame[i] == DLE ? IsControl(frame[++i]) : !IsControl(frame[i]), "bare control byte at " + i);
				}
				// The CRC covers STX through ETX inclusive and is sent high byte first.
				Assert.Equal(CRC.CalculateCrc16(frame, etx + 1), (ushort)((frame[etx + 1] << 8) | frame[etx + 2]));
				Assert.Equal(message.Packet, PacketCoder.Decode(frame, CommsSecurity.Create(1)));
				// Decoding at level 0 does not give the packet back, which shows that the level-1
				// security changed the bytes.
				Assert.NotEqual(message.Packet, PacketCoder.Decode(frame, CommsSecurity.Create(0)));

				// A short ack echoes the control byte with bit 0 cleared and has no body.
				connection.SendAck(0x47);
				// The second packet sent; 0x47 with bit 0 cleared gives 0x46.
				byte[] ack = PacketCoder.Decode(connection.Listener.Packets[1].Skip(4).ToArray(), CommsSecurity.Create(1));
				Assert.Equal(PacketBytes(SystemId, MdtId, 0, 0x46), ack);
				Assert.Equal(0, connection.Observer.DiagnosticsOffLooper);
			}
		}

		[Fact]
		public void WithoutConnectionOrEndpointsNothingIsSentAndTheBaseIsUnreachable()
		{
			Setup(1);
			TransmitMessage message = new TransmitMessage(MobileToBaseMessage.STANDARD_COMMAND, 0, 0x01, null, MessageSource.eNone);
			using (TestConnection connection = TestConnection.Create())
			{
				// The modem is not connected until the connection is started.
				Assert.False(connection.Send(message));
				connection.StartModem();
				// Starting with no endpoints reports the base unreachable once, and the connection
				// is not ready.
				Assert.Equal(1, connection.Unreachable);
				Assert.False(connection.IsReady());
				Assert.False(connection.Send(message));
				Assert.Empty(connection.Listener.Packets);
			}
		}

		[Fact]
		public void FramesForThisMdtAreDataOrAcksAndOtherSystemsAreDropped()
		{
			Setup(1);
			using (TestConnection connection = TestConnection.Create())
			{
				// Data for this MDT with attempts 3, control 0x20 and a body. It is delivered to
				// Data and does not count as an ack.
				connection.Receive(Frame(SystemId, MdtId, 3, 0x20, (byte)BaseToMobileMessage.JOB_OFFER, 0xAA));
				Packet data = Assert.Single(connection.Observer.Data);
				Assert.Equal(MdtId, data.header.mdtId);
				Assert.Equal(2, data.header.length);
				Assert.Equal(new byte[] { (byte)BaseToMobileMessage.JOB_OFFER, 0xAA }, data.data);
				Assert.Equal(0, connection.Observer.Acks);

				// The same header with no body is a short ack.
				connection.Receive(Frame(SystemId, MdtId, 0, 0x20));
				Assert.Equal(1, connection.Observer.Acks);

				// A short ack for another MDT of the system is system traffic but no ack.
				connection.Receive(Frame(SystemId, 0x0057, 0, 0x20));
				connection.Receive(Frame(0x4321, MdtId, 0, 0x20, 0x02, 0xAA));
				connection.Receive(Frame(0x4321, MdtId, 0, 0x20));
				Assert.Single(connection.Observer.Data);
				Assert.Equal(1, connection.Observer.Acks);
				// The three frames not addressed to this MDT of this system each count as system
				// data. Only the first data frame and the first short ack reached Data and Acks.
				Assert.Equal(3, connection.Observer.SystemData);
			}
		}

		[Fact]
		public void DamagedFrameIsDropped()
		{
			Setup(1);
			using (TestConnection connection = TestConnection.Create())
			{
				byte[] frame = Frame(SystemId, MdtId, 0, 0x20, 0x02, 0xAA);
				// Flips the last byte before ETX, so the CRC check fails and the frame is not even
				// counted as system data.
				frame[frame.Length - 4] ^= 0x01;
				connection.Receive(frame);
				Assert.Empty(connection.Observer.Data);
				Assert.Equal(0, connection.Observer.SystemData);
			}
		}

		[Fact]
		public void ImpliedAckAndAckRequiredPackets()
		{
			Setup(0);
			using (TestConnection connection = TestConnection.Create())
			{
				// Bit 0x04 makes the data packet an ack too; bit 0x01 asks the observer to ack it.
				connection.Receive(Frame(SystemId, MdtId, 0, 0x05, 0x02, 0x01));
				Assert.Equal(1, connection.Observer.Acks);
				Assert.Single(connection.Observer.AckRequests);
				Assert.Single(connection.Observer.Data);

				// An observer that takes the packet over while acking it keeps it from the data.
				connection.Observer.AckHandlesPacket = true;
				connection.Receive(Frame(SystemId, MdtId, 0, 0x01, 0x02, 0x02));
				Assert.Equal(2, connection.Observer.AckRequests.Count);
				Assert.Single(connection.Observer.Data);
			}
		}

		[Fact]
		public void BroadcastsAreTakenForTheSystemTheGroupLearntFromDirectPacketsOrAllMdts()
		{
			Setup(0);
			using (TestConnection connection = TestConnection.Create())
			{
				// Counts how many Data callbacks one frame with the given MDT id and control byte
				// adds.
				Func<ushort, byte, int> received = (aMdtId, aControl) =>
				{
					int before = connection.Observer.Data.Count;
					connection.Receive(Frame(SystemId, aMdtId, 0, aControl, 0x07));
					return connection.Observer.Data.Count - before;
				};

				// Another MDT's id is taken with control 0x02 but not with 0x00. 0xFFFF with 0x40
				// is taken before any group is known.
				Assert.Equal(1, received(0x0999, 0x02));
				Assert.Equal(0, received(0x0999, 0x00));
				Assert.Equal(1, received(0xFFFF, 0x40));
				// No group is known before the first direct packet.
				Assert.Equal(0, received(0xFF07, 0x40));

				// A direct packet with attempts 7 sets the group to 7. After it, 0xFF07 and 0xFE07
				// with 0x40 are taken; 0xFF08 is not, and neither is a frame without 0x40.
				connection.Receive(Frame(SystemId, MdtId, 7, 0x20, 0x01));
				Assert.Equal(1, received(0xFF07, 0x40));
				Assert.Equal(1, received(0xFE07, 0x40));
				Assert.Equal(0, received(0xFF08, 0x40));
				Assert.Equal(0, received(0xFF07, 0x00));

				// Group 0 takes every 0xFFxx group address.
				connection.Receive(Frame(SystemId, MdtId, 0, 0x20, 0x01));
				Assert.Equal(1, received(0xFF08, 0x40));
				Assert.Equal(0, received(0xFE08, 0x40));
			}
		}

		[Fact]
		public void PingAckMakesTheLinkActiveAndUnansweredPingsTakeItBackToModemConnected()
		{
			Setup(1, "127.0.0.1:5000");
			// One retry and a 100 ms ack timeout keep the tick arithmetic short.
			Configuration.Current.Ping.MaxPingRetries = 1;
			Configuration.Current.Ping.PingAckTimeout = 100;
			using (TestConnection connection = TestConnection.Create().StartModem())
			{
				int start = Environment.TickCount;
				// The first ping goes as soon as the modem is connected.
				connection.HandlePinging(start);
				Assert.Equal(1, connection.Listener.Pings);
				Assert.Equal(1, connection.Observer.PingsSent);

				// A bare 0x40 counts as a ping ack with no extended packet, hence the null entry.
				connection.Receive(0x40);
				Assert.Equal(GprsConnectionState.ConnectedAndActive, connection.Observer.State);
				Assert.Null(Assert.Single(connection.Observer.PingAcks));

				// The next ping waits for the listener's interval.
				connection.HandlePinging(start + 999);
				Assert.Equal(1, connection.Listener.Pings);
				// The interval is the listener's 1000 ms.
				connection.HandlePinging(start + 1000);
				Assert.Equal(2, connection.Listener.Pings);

				// Up to MaxPingRetries unanswered pings are sent again before the link drops back.
				connection.HandlePinging(start + 1101);
				// 1101 is past 1000 + the 100 ms timeout, so the single retry is sent.
				Assert.Equal(3, connection.Listener.Pings);
				Assert.Equal(GprsConnectionState.ConnectedAndActive, connection.Observer.State);
				// The next timeout, with retries used up, drops the state without another ping.
				connection.HandlePinging(start + 1202);
				Assert.Equal(3, connection.Listener.Pings);
				Assert.Equal(GprsConnectionState.ModemConnected, connection.Observer.State);
			}
		}

		[Fact]
		public void UnansweredPingsWhileModemConnectedRecoverTheConnection()
		{
			Setup(1, "127.0.0.1:5000");
			// With this set to 1, each 1000 ms step of failCycle reaches the next failure ping.
			Configuration.Current.Ping.FailurePingInterval = 1;
			using (TestConnection connection = TestConnection.Create().StartModem())
			{
				int time = Environment.TickCount;
				Action failCycle = () =>
				{
					// A ping, two more after each failure interval, then recovery.
					for (int i = 0; i < 4; ++i)
					{
						connection.HandlePinging(time);
						time += 1000;
					}
				};

				failCycle();
				// Four calls give three pings and then one recovery.
				Assert.Equal(3, connection.Listener.Pings);
				Assert.Equal(1, connection.Listener.Recoveries);
				Assert.Equal(1, connection.Unreachable);

				// The base is unreachable only when the owner lets the link go.
				connection.CanDisconnect = false;
				failCycle();
				Assert.Equal(6, connection.Listener.Pings);
				Assert.Equal(2, connection.Listener.Recoveries);
				Assert.Equal(1, connection.Unreachable);

				// ... and only when the listener restored the connection.
				connection.CanDisconnect = true;
				connection.Listener.Recovered = false;
				failCycle();
				Assert.Equal(3, connection.Listener.Recoveries);
				Assert.Equal(1, connection.Unreachable);

				// Preventing a disconnect keeps pinging without recovery.
				connection.PreventNetDisconnect = true;
				failCycle();
				failCycle();
				Assert.Equal(3, connection.Listener.Recoveries);
				// Two cycles of four pings each, with no recovery, add 8 to the previous 9, giving
				// 17.
				Assert.Equal(17, connection.Listener.Pings);
			}
		}

		[Fact]
		public void AcksAndDataCountAsPingAcksAsThePingModeSays()
		{
			Setup(0);
			using (TestConnection connection = TestConnection.Create())
			{
				// For each mode, counts the ping acks added by a short ack and then by a data
				// frame; aAfterData is cumulative.
				Action<PingMode, int, int> check = (aMode, aAfterAck, aAfterData) =>
				{
					Configuration.Current.Ping.PingMode = aMode;
					int before = connection.Observer.PingAcks.Count;
					connection.Receive(Frame(SystemId, MdtId, 0, 0x20));
					Assert.Equal(aAfterAck, connection.Observer.PingAcks.Count - before);
					connection.Receive(Frame(SystemId, MdtId, 0, 0x20, 0x02));
					Assert.Equal(aAfterData, connection.Observer.PingAcks.Count - before);
				};

				check(PingMode.PingOnly, 0, 0);
				Assert.NotEqual(GprsConnectionState.ConnectedAndActive, connection.Observer.State);
				check(PingMode.PingAndData, 1, 1);
				Assert.Equal(GprsConnectionState.ConnectedAndActive, connection.Observer.State);
				check(PingMode.PingAckAndData, 1, 2);
				// One short ack per check, whatever the mode.
				Assert.Equal(3, connection.Observer.Acks);
			}
		}

		[Fact]
		public void ExtendedPingAckCarriesItsUserDataAndOtherExtendedPacketsAreNotPingAcks()
		{
			Setup(0);
			using (TestConnection connection = TestConnection.Create())
			{
				// Builds an extended packet: the system id bytes, the MDT id high byte first, a
				// type byte, 0xFF and two zeros, the rest, then a CRC-16 over all of it, high byte
				// first.
				Func<ushort, byte, byte[], byte[]> extended = (aMdtId, aType, aRest) =>
				{
					byte[] body = new byte[] { 0x12, 0x34, (byte)(aMdtId >> 8), (byte)aMdtId, aType, 0xFF, 0, 0 }.Concat(aRest).ToArray();
					ushort crc = CRC.CalculateCrc16(body);
					return body.Concat(new byte[] { (byte)(crc >> 8), (byte)crc }).ToArray();
				};

				// Type 0x70 for this MDT is a ping ack; its user data starts with the message
				// type.
				connection.Receive(extended(MdtId, 0x70, new byte[] { (byte)BaseToMobileMessage.SEND_MESSAGE, 0x61, 0x62 }));
				ExtendedPacket ack = Assert.Single(connection.Observer.PingAcks);
				Assert.Equal(BaseToMobileMessage.SEND_MESSAGE, ack.MessageType);
				Assert.Equal(new byte[] { (byte)BaseToMobileMessage.SEND_MESSAGE, 0x61, 0x62 }, ack.UserData);
				Assert.Equal(GprsConnectionState.ConnectedAndActive, connection.Observer.State);

				connection.Receive(extended(MdtId, 0x70, new byte[0]));
				Assert.Equal(0, connection.Observer.PingAcks[1].Length);

				// A wrong type, another MDT and a bad CRC are all ignored, leaving two acks.
				connection.Receive(extended(MdtId, 0x71, new byte[] { 0x03 }));
				connection.Receive(extended(0x0057, 0x70, new byte[] { 0x03 }));
				byte[] damaged = extended(MdtId, 0x70, new byte[] { 0x03 });
				damaged[8] ^= 0x10;
				connection.Receive(damaged);
				Assert.Equal(2, connection.Observer.PingAcks.Count);

				// This short STX…ETX byte run counts as a third ping ack and gives no data.
				connection.Receive(0x02, 0x23, 0x40, 0x03, 0xFF, 0xFF);
				Assert.Equal(3, connection.Observer.PingAcks.Count);
				Assert.Empty(connection.Observer.Data);
			}
		}
	}
}
