/*
 * Drives the service's link to the base from outside. Each test starts a ServiceHost in a using
 * block, usually connects it to the base, and then plays the base by pushing packets or raw frames
 * into the binder's KmpService, or plays the app through TaxiDataSource.Current.SendMessage.
 * Results are read back from the calls recorded on the host's Observer and Kmp fakes and from the
 * packets captured on their way out. They are read mostly through WaitFor, so handling that
 * finishes later is still seen. Packet ids and the frame security level come from
 * DeviceSecurity.Current, which the tests and helpers share.
 */
using System;
using System.IO;
using System.Linq;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Core.Protocol;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// The link to the dispatch base, from the service's start, behind activation: base packets come
	/// in through the KMP service, packets for the base go out at the KMP observer's SendUdpPacket.
	/// </summary>
	[Collection("Service")]
	public class CommsTests
	{
		/// <summary>
		/// A packet counts as an ack only if it has no data, the expected control byte, and the
		/// system and MDT ids of the current device.
		/// </summary>
		private static bool IsAck(global::Comms.Packet aPacket, byte aControl)
		{
			return aPacket.data.Length == 0 && aPacket.header.control == aControl &&
				aPacket.header.sysId == DeviceSecurity.Current.SystemId && aPacket.header.mdtId == DeviceSecurity.Current.CloudAppMdtId;
		}

		/// <summary>
		/// Observer arguments arrive as objects, so the boxed enum is compared with Equals rather
		/// than by reference.
		/// </summary>
		private static bool Is(object aResult, ZaltelioServiceObserverCommsResult aExpected)
		{
			return Equals(aResult, aExpected);
		}

		[Fact]
		public void BasePacketsReachTheirHandlersAndAreAckedWhenTheyAsk()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				Assert.Equal(ZaltelioInitState.NeedActivation, host.States.Last());

				host.Feed(BaseToMobileMessage.MDT_REJECT, new byte[] { 7 }, true);
				Assert.Equal((sbyte)7, host.Observer.WaitFor("OnMdtReject")[0]);
				// The reject was fed with true and must draw exactly one empty ack with control
				// 0x20.
				Assert.Single(host.SentPackets(), aPacket => IsAck(aPacket, 0x20));

				byte[] status = ServiceHost.Packet(BaseToMobileMessage.STATUS, new byte[] { 0x00, 0x03, 0x01, 0x02 });
				// Byte 5 of the built packet carries its control bits. Setting AutoPlot there is
				// what makes the service call UpdateAutoPlottingState with true.
				status[5] |= (byte)global::Comms.Packet.HeaderControlBits.AutoPlot;
				host.Binder.KmpService.OnPacketsReceived(status);
				// The body is read as two 16-bit values, high byte first: 0x00,0x03 gives 3 and
				// 0x01,0x02 gives 0x0102, which is 258.
				Assert.Equal(new object[] { (short)3, (short)0x0102 }, host.Kmp.WaitFor("StatusReceived"));
				Assert.Equal(new object[] { true }, host.Kmp.WaitFor("UpdateAutoPlottingState"));
				// There is still only one empty packet overall, so the status, unlike the reject,
				// drew no ack.
				Assert.Single(host.SentPackets(), aPacket => aPacket.data.Length == 0);

				// the comms layer's own notifications: a message id and body
				host.Binder.KmpService.HandleNotifications(new byte[] { 9, (byte)BaseToMobileMessage.MDT_REJECT, 8 }, 1, 2);
				host.Observer.WaitFor("OnMdtReject", aArgs => Equals(aArgs[0], (sbyte)8));
				// The notification's body byte 8 must reach OnMdtReject as a base packet would,
				// and handling it must leave a CommsEvent .cel file in the Zaltelio folder.
				Assert.True(Directory.EnumerateFiles(Path.Combine(host.FilesFolder, "Zaltelio"), "CommsEvent-*.cel").Any());
			}
		}

		[Fact]
		public void RawBaseTrafficIsDecodedAckedAndPingAcksCarryNotifications()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var security = global::Comms.CommsSecurity.Create(DeviceSecurity.Current.CommsSecurityLevel);

				host.Binder.KmpService.OnMessageReceived(global::Comms.PacketCoder.Encode(ServiceHost.Packet(BaseToMobileMessage.MDT_REJECT, new byte[] { 5 }, true), security));
				host.Observer.WaitFor("OnMdtReject", aArgs => Equals(aArgs[0], (sbyte)5));
				Assert.Single(host.SentPackets(), aPacket => IsAck(aPacket, 0x20));
				host.Kmp.WaitFor("SetOnBaseContact");

				// an extended ping ack: ids, type 0x70, sequence, two spare bytes, then a message
				byte[] ids = ServiceHost.Packet(BaseToMobileMessage.STATUS, null).Take(4).ToArray();
				byte[] pingAck = ids.Concat(new byte[] { 0x70, 0xFF, 0, 0, (byte)BaseToMobileMessage.STATUS, 0, 1, 0, 2 }).ToArray();
				ushort crc = CRC.CalculateCrc16(pingAck);
				// The CRC-16 of everything before it is appended high byte first. The STATUS body
				// 0,1,0,2 then yields 1 and 2, and the ping ack marks the connection as
				// established and connectivity as available.
				host.Binder.KmpService.OnMessageReceived(pingAck.Concat(new[] { (byte)(crc >> 8), (byte)crc }).ToArray());
				Assert.Equal(new object[] { (short)1, (short)2 }, host.Kmp.WaitFor("StatusReceived"));
				host.Kmp.WaitFor("SetOnConnectionEstablished");
				host.Kmp.WaitFor("OnConnectivityAvailable");

				// a frame with a bad CRC is dropped
				byte[] bad = global::Comms.PacketCoder.Encode(ServiceHost.Packet(BaseToMobileMessage.MDT_REJECT, new byte[] { 6 }, true), security);
				// The last byte of an encoded frame is the second CRC byte, so this spoils only
				// the checksum.
				bad[bad.Length - 1] ^= 1;
				host.Binder.KmpService.OnMessageReceived(bad);
				Assert.DoesNotContain(host.Observer.Calls("OnMdtReject"), aArgs => Equals(aArgs[0], (sbyte)6));
			}
		}

		[Fact]
		public void SentMessageIsAnnouncedThenEndedByTheAckOrByANakWithItsActivationState()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				byte[] body = { 1, 2, 3 };
				TaxiDataSource.Current.SendMessage(MobileToBaseMessage.MDT_MESSAGE, body);

				Assert.Equal(body, host.WaitSent(MobileToBaseMessage.MDT_MESSAGE));
				// The outgoing control byte is the Ack bit alone, so the base is asked to
				// acknowledge the message.
				Assert.Equal((byte)global::Comms.Packet.HeaderControlBits.Ack, host.SentPackets().Last().header.control);
				Assert.Equal((int)MessageSource.eNone, host.Observer.WaitFor("OnCommandSending")[0]);

				// sent again at once on the comms layer's word, without waiting for the ack timeout
				host.Binder.KmpService.ReTransmit();
				Assert.Equal(2, host.Sent(MobileToBaseMessage.MDT_MESSAGE).Count);

				host.Binder.KmpService.OnMessageAckOrNak((int)MessageSource.eNone, true, 0);
				host.Observer.WaitFor("OnCommandSent", aArgs => Is(aArgs[0], ZaltelioServiceObserverCommsResult.Ack));

				// the next message, refused by the base because the device is not activated
				TaxiDataSource.Current.SendMessage(MobileToBaseMessage.ALLOCATE_MDT_NUMBER, null);
				host.WaitSent(MobileToBaseMessage.ALLOCATE_MDT_NUMBER);
				// The NAK's one-byte body holds the activation state, and it reaches the app as
				// the MdtNotAuthorised result.
				host.Feed(BaseToMobileMessage.NAK, new[] { (byte)ActivationState.MdtNotAuthorised });
				host.Observer.WaitFor("OnCommandSent", aArgs => Is(aArgs[0], ZaltelioServiceObserverCommsResult.MdtNotAuthorised));

				// a short ack from the base (no body) ends the next one
				TaxiDataSource.Current.SendMessage(MobileToBaseMessage.STATE_INFO, new byte[] { 4 });
				host.WaitSent(MobileToBaseMessage.STATE_INFO);
				byte[] shortAck = ServiceHost.Packet(BaseToMobileMessage.NAK, null).Take(8).ToArray();
				// Only the first eight bytes of a NAK packet are kept and the eighth is zeroed.
				// That frame must still count as an ack ending STATE_INFO.
				shortAck[7] = 0;
				host.Binder.KmpService.OnPacketsReceived(shortAck);
				host.Observer.WaitFor("OnCommandSent", aArgs => host.Observer.Calls("OnCommandSent").Count(aCall => Is(aCall[0], ZaltelioServiceObserverCommsResult.Ack)) == 2);
				// Three messages give three announcements, so the retransmission of the first
				// added none.
				Assert.Equal(3, host.Observer.Calls("OnCommandSending").Count);
			}
		}

		[Fact]
		public void AFrameCutShortIsDroppedAndTheNextIsHandled()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var security = global::Comms.CommsSecurity.Create(DeviceSecurity.Current.CommsSecurityLevel);
				byte[] frame = global::Comms.PacketCoder.Encode(ServiceHost.Packet(BaseToMobileMessage.MDT_REJECT, new byte[] { 4 }, true), security);

				// one byte after ETX: the second CRC byte is missing
				Assert.Null(Record.Exception(() => host.Binder.KmpService.OnMessageReceived(frame.Take(frame.Length - 1).ToArray())));
				host.Binder.KmpService.OnMessageReceived(global::Comms.PacketCoder.Encode(ServiceHost.Packet(BaseToMobileMessage.MDT_REJECT, new byte[] { 5 }, true), security));
				Assert.Equal((sbyte)5, host.Observer.WaitFor("OnMdtReject")[0]);
				// Only one reject in all: the cut frame's body 4 never reached the app.
				Assert.Single(host.Observer.Calls("OnMdtReject"));
			}
		}

		[Fact]
		public void TheCommsLayersAnswerForAnotherSourceLeavesTheWaitingMessage()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("AckRetry.AckResponseTimeout=300")))
			{
				host.ConnectBase();
				TaxiDataSource.Current.SendMessage(MobileToBaseMessage.MDT_MESSAGE, new byte[] { 1 });
				host.WaitSent(MobileToBaseMessage.MDT_MESSAGE);

				host.Binder.KmpService.OnMessageAckOrNak((int)MessageSource.ePanic, true, 0);
				// An ack for ePanic is reported with ePanic as its source and does not end the
				// eNone message that is waiting for its own ack.
				Assert.Equal(new object[] { ZaltelioServiceObserverCommsResult.Ack, (int)MessageSource.ePanic }, host.Observer.WaitFor("OnCommandSent"));

				// still waiting: retried, then ended by the base's ack
				host.Kmp.WaitFor("SendUdpPacket", aArgs => host.Sent(MobileToBaseMessage.MDT_MESSAGE).Count == 2);
				host.Binder.KmpService.AckReceived(false);
				Assert.Equal(new object[] { ZaltelioServiceObserverCommsResult.Ack, (int)MessageSource.eNone },
					host.Observer.WaitFor("OnCommandSent", aArgs => Equals(aArgs[1], (int)MessageSource.eNone)));
				// There are two results in all, one per source.
				Assert.Equal(2, host.Observer.Calls("OnCommandSent").Count);
			}
		}

		[Fact]
		public void TheAppHearsTheNetworkUpThenTheBaseAnsweringThenItsSilence()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Ping.PingAckTimeout=100")))
			{
				// Counts how often the observer has heard a given state, so a later wait can ask
				// for a second occurrence.
				Func<ZaltelioServiceObserverGprsConnectionState, int> heard = aState => host.Observer.Calls("OnGprsStateChanged").Count(aArgs => Equals(aArgs[0], aState));

				host.ConnectBase();
				host.Observer.WaitFor("OnGprsStateChanged", aArgs => Equals(aArgs[0], ZaltelioServiceObserverGprsConnectionState.ConnectedOnGprs));

				host.Binder.KmpService.AckReceived(true);
				host.Observer.WaitFor("OnGprsStateChanged", aArgs => Equals(aArgs[0], ZaltelioServiceObserverGprsConnectionState.ConnectedToBase));

				// the pings after it go unanswered
				host.Observer.WaitFor("OnGprsStateChanged", aArgs => heard(ZaltelioServiceObserverGprsConnectionState.ConnectedOnGprs) == 2);
				// ConnectedToBase was heard once only, since losing the ping answers dropped
				// straight back to ConnectedOnGprs.
				Assert.Equal(1, heard(ZaltelioServiceObserverGprsConnectionState.ConnectedToBase));
			}
		}

		[Fact]
		public void AnUnansweredMessageIsRetriedThenGivenUpBeforeTheNextIsSent()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("AckRetry.AckResponseTimeout=100")))
			{
				host.ConnectBase();
				TaxiDataSource.Current.SendMessage(MobileToBaseMessage.MDT_MESSAGE, new byte[] { 1 });
				TaxiDataSource.Current.SendMessage(MobileToBaseMessage.STATE_INFO, new byte[] { 2 });

				host.Observer.WaitFor("OnCommandSent", aArgs => host.Observer.Calls("OnCommandSent").Count == 2);
				// Both messages end as Cancel once every try has gone unanswered within the
				// AckResponseTimeout of 100 set above.
				Assert.All(host.Observer.Calls("OnCommandSent"), aArgs => Assert.True(Is(aArgs[0], ZaltelioServiceObserverCommsResult.Cancel)));

				// each is sent once and retried GprsMaxRetries (3) times, one after the other
				var sent = host.SentPackets().Where(aPacket => aPacket.data.Length > 0).Select(aPacket => (MobileToBaseMessage)aPacket.data[0]).ToList();
				// Packets with no data are filtered out, and the first data byte names the
				// message. All four copies of MDT_MESSAGE go before any STATE_INFO, so the second
				// message waits until the first is given up.
				Assert.Equal(Enumerable.Repeat(MobileToBaseMessage.MDT_MESSAGE, 4).Concat(Enumerable.Repeat(MobileToBaseMessage.STATE_INFO, 4)), sent);
			}
		}

		[Fact]
		public void ARepeatedJobOfferIsReportedWithTheAckItHad()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				byte[] offer = ServiceHost.Packet(BaseToMobileMessage.JOB_OFFER, new byte[] { 0, 42 }, true);

				Assert.False(host.Binder.KmpService.CheckMessageIsRepeated(offer, new byte[0]).IgnoreJob);
				host.Binder.KmpService.OnPacketsReceived(offer);

				MessageRepeatedResponse repeated = host.Binder.KmpService.CheckMessageIsRepeated(offer, new byte[0]);
				// Once delivered, the identical bytes are flagged to be ignored. The check hands
				// back the ack they drew, which decodes as an empty 0x20 ack and matches bytes
				// that went out through SendUdpPacket.
				Assert.True(repeated.IgnoreJob);
				Assert.True(IsAck(ServiceHost.Decode(repeated.DetailedAck.ToArray()), 0x20));
				Assert.Contains(host.Kmp.Calls("SendUdpPacket"), aArgs => ((byte[])aArgs[0]).SequenceEqual(repeated.DetailedAck));
				// An offer with body 0,43 instead of 0,42 is not flagged, so the body, not only
				// the message type, decides what counts as a repeat.
				Assert.False(host.Binder.KmpService.CheckMessageIsRepeated(ServiceHost.Packet(BaseToMobileMessage.JOB_OFFER, new byte[] { 0, 43 }, true), new byte[0]).IgnoreJob);

				// sent again, it is acked again
				host.Binder.KmpService.OnPacketsReceived(offer);
				Assert.Equal(2, host.SentPackets().Count(aPacket => IsAck(aPacket, 0x20)));
			}
		}

		[Fact]
		public void MdtStatusPanicButtonAndLinkStatesReachTheHost()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				host.Kmp.Answer("get_MdtStatus", new MdtStatusHolder { Working = true, Busy = true, PaymentRequired = 1250, JourneyStartTimeEpocMillis = 7,
					CompletedJobStages = new byte[] { 1, 2 }, ExternalCardPaymentTotalFare = 900, ExternalCardPaymentTotalGratuity = 100 });

				host.Binder.KmpService.OnMdtStatusChanged();
				// The short update holds five bytes and the flag 0: a leading 0x03, then
				// PaymentRequired as four bytes, high byte first, where 0x000004E2 is 1250.
				Assert.Equal(new object[] { new byte[] { 0x03, 0, 0, 0x04, 0xE2 }, 0 }, host.Kmp.WaitFor("MdtUpdate"));
				host.Kmp.Answer("get_IsFullStatusNeeded", true);
				host.Binder.KmpService.OnMdtStatusChanged();
				// The full update, flagged 1, extends the short one with the journey start 7 as
				// eight bytes, the stage count 2 as two bytes, the stages 1 and 2, then the card
				// fare 0x00000384 (900) and the gratuity 100 as four bytes each: 5 + 8 + 2 + 2 + 4
				// + 4 = 25 bytes.
				Assert.Equal(new byte[] { 0x03, 0, 0, 0x04, 0xE2, 0, 0, 0, 0, 0, 0, 0, 7, 0, 2, 1, 2, 0, 0, 0x03, 0x84, 0, 0, 0, 100 },
					host.Kmp.WaitFor("MdtUpdate", aArgs => Equals(aArgs[1], 1))[0]);

				// the button counts only once watched, and a bounce is the same press
				Device.Current.HardwareInputMonitor.OnPanicInput();
				host.Binder.KmpService.InitHardwarePanicButton(60000);
				Device.Current.HardwareInputMonitor.OnPanicInput();
				Device.Current.HardwareInputMonitor.OnPanicInput();
				// The press before InitHardwarePanicButton is not counted, and the two after it
				// make one press.
				Assert.Single(host.Kmp.Calls("OnPanicButtonPressed"));

				// the modem's states reach the driver app; with no endpoint the base is unreachable
				host.Observer.WaitFor("OnGprsStateChanged", aArgs => Equals(aArgs[0], ZaltelioServiceObserverGprsConnectionState.Connecting));
				host.Kmp.WaitFor("SetBaseUnreachable");
				// BuildControlByte(true, true) sets both the Ack and AutoPlot bits and returns
				// them as a signed byte.
				Assert.Equal((sbyte)((byte)global::Comms.Packet.HeaderControlBits.Ack | (byte)global::Comms.Packet.HeaderControlBits.AutoPlot),
					host.Binder.KmpService.BuildControlByte(true, true));
			}
		}
	}
}
