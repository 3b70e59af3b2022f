/*
 * Checks the packet coding pieces on their own. It tests the CRC, and MessageBuilder's
 * byte-at-a-time decoding of frames made by PacketCoder. It tests the header TransmitMessage lays
 * out, and how CategoryMap sorts sent and received messages into event categories. The builder
 * tests encode with PacketCoder at one security level and decode with a MessageBuilder made for
 * that same level.
 */
using System.Linq;
using System.Text;
using Comms;
using Xunit;
using Zaltelio.Comms.EventLog;
using Zaltelio.Core.Protocol;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using static Zaltelio.Tests.Comms.CommsTestKit;
using DecodeResult = Comms.MessageBuilder.DecodeResult;

namespace Zaltelio.Tests.Comms
{
	[Collection("Comms")]
	public class PacketCodingTests
	{
		[Fact]
		public void CrcIsTheCcittOneStartingFromZero()
		{
			// Fixed check value over the nine ASCII digits.
			Assert.Equal(0x31C3, CRC.CalculateCrc16(Encoding.ASCII.GetBytes("123456789")));
		}

		[Fact]
		public void MessageBuilderDecodesAStreamByteByByteAndReportsBadCrc()
		{
			Setup(1);
			byte[] packet = PacketBytes(SystemId, MdtId, 0, 0x20, Enumerable.Range(0, 64).Select(i => (byte)(i * 5)).ToArray());
			byte[] frame = PacketCoder.Encode(packet, CommsSecurity.Create(1));
			MessageBuilder builder = new MessageBuilder(1);

			// Bytes before the STX are ignored.
			DecodeResult[] results = new byte[] { 0x55, ETX }.Concat(frame).Select(builder.ProcessReceivedByte).ToArray();
			Assert.All(results.Take(results.Length - 1), r => Assert.Equal(DecodeResult.OK, r));
			Assert.Equal(DecodeResult.MessageComplete, results.Last());
			Assert.Equal(packet, builder.DecodedMessage);
			Assert.False(builder.ExpectingMoreData);

			// Flipping the CRC's low byte makes the final result BadCrc; the same builder is
			// reused after a complete message.
			frame[frame.Length - 1] ^= 0x01;
			Assert.Equal(DecodeResult.BadCrc, frame.Select(builder.ProcessReceivedByte).ToArray().Last());
		}

		[Fact]
		public void MessageBuilderRestartsOnAStrayStxAndRejectsABadEscape()
		{
			Setup(0);
			byte[] packet = PacketBytes(SystemId, MdtId, 0, 0x20, 0x41, 0x42);
			byte[] frame = PacketCoder.Encode(packet, CommsSecurity.Create(0));
			MessageBuilder builder = new MessageBuilder(0);

			builder.ProcessReceivedByte(STX);
			builder.ProcessReceivedByte(0x41);
			// A second STX mid-frame restarts the frame, so feeding the rest of the frame after
			// its own STX completes it.
			Assert.Equal(DecodeResult.UnexpectedStx, builder.ProcessReceivedByte(STX));
			Assert.Equal(DecodeResult.MessageComplete, frame.Skip(1).Select(builder.ProcessReceivedByte).ToArray().Last());
			Assert.Equal(packet, builder.DecodedMessage);

			builder.ProcessReceivedByte(STX);
			builder.ProcessReceivedByte(DLE);
			// A DLE followed by a non-control byte is corrupt and ends the frame.
			Assert.Equal(DecodeResult.Corrupt, builder.ProcessReceivedByte(0x41));
			Assert.False(builder.ExpectingMoreData);
		}

		[Fact]
		public void TransmitMessageFillsTheConfiguredHeaderBeforeTheMessageId()
		{
			Setup(0);
			// A 10-byte header puts the message id at index 10.
			Configuration.Current.Comm.MessageSystemHeaderSize = 10;
			TransmitMessage message = new TransmitMessage(MobileToBaseMessage.JOB_RESPONSE, 0x0B, 0x21, new byte[] { 0xAA, 0xBB }, MessageSource.eNone);

			// The header carries the attempts above the low three bits, which stay with the message.
			Assert.Equal(new byte[] { 0x12, 0x34, 0x00, 0x56, 0x08, 0x21, 0x00, 0x03, 0, 0, (byte)MobileToBaseMessage.JOB_RESPONSE, 0xAA, 0xBB }, message.Packet);
			// From 0x0B, the low three bits (3) stay as retry attempts and 0x08 goes into the
			// header.
			Assert.Equal(3, message.RetryAttempts);

			// Parsing the bytes back gives the body from the message id onward and round-trips
			// exactly.
			Packet packet = new Packet(message.Packet);
			Assert.Equal(new byte[] { (byte)MobileToBaseMessage.JOB_RESPONSE, 0xAA, 0xBB }, packet.data);
			Assert.Equal(message.Packet, packet.ToByteArray());
		}

		[Fact]
		public void CategoriesFollowTheMessageIdAndAPanicSource()
		{
			Setup(0);
			SystemMessageCategory tx(MobileToBaseMessage aId, MessageSource aSource) => CategoryMap.FromTx(new TransmitMessage(aId, 0, 0, null, aSource));
			SystemMessageCategory rx(byte aId) => CategoryMap.FromRx(new Packet(PacketBytes(SystemId, MdtId, 0, 0, aId)));

			Assert.Equal(SystemMessageCategory.Emergency, tx(MobileToBaseMessage.STANDARD_COMMAND, MessageSource.ePanic));
			Assert.Equal(SystemMessageCategory.CommandOrPlot, tx(MobileToBaseMessage.STANDARD_COMMAND, MessageSource.eNone));
			Assert.Equal(SystemMessageCategory.RRP, tx(MobileToBaseMessage.JOB_UPDATE, MessageSource.eNone));
			// A panic source makes STANDARD_COMMAND an emergency, but it does not do so for an
			// unknown id.
			Assert.Equal(SystemMessageCategory.Other, tx((MobileToBaseMessage)0xEE, MessageSource.ePanic));
			Assert.Equal(SystemMessageCategory.Startup, rx((byte)BaseToMobileMessage.COMMAND));
			Assert.Equal(SystemMessageCategory.RRP, rx((byte)BaseToMobileMessage.REQUEST_ROGER_ONLY));
			Assert.Equal(SystemMessageCategory.Other, rx(0xEE));
		}
	}
}
