/*
 * Checks job handling end to end. Each test starts a ServiceHost, connects the base and feeds
 * JOB_OFFER bodies built by Offer through Offered, which returns the ZaltelioJob once the observer
 * has seen OnJobReceived for that booking. The driver's answers and the job's updates are read
 * back with Answer, which waits for the message, acks or naks it so the next queued message can go
 * out, and returns its body. That body is compared with Response or a MessageWriter-built
 * expectation. Stages and Data unwrap the job's Java-side lists for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// Job offers and the job in hand, from the service's start: offers come in through the KMP
	/// service, the driver's answers and the job's updates go out at SendUdpPacket.
	/// </summary>
	[Collection("Service")]
	public class JobTests
	{
		/// <summary>
		/// The driver app sees this as the job's SequenceNumber 7, and a change carrying 0x0108
		/// moves it to 8, as the tests assert.
		/// </summary>
		private const ushort KSequence = 0x0107;
		private const uint KBooking = 4000123;
		/// <summary>
		/// The pickup stage's data item tag, written into the offer and into each JOB_CHANGE so
		/// that the change replaces that same item.
		/// </summary>
		private const byte KCallOnArrival = 20;

		/// <summary>
		/// A JOB_OFFER body: a pickup with a data item, then a destination, due in ten minutes.
		/// </summary>
		private static byte[] Offer(ushort aSequence, uint aBooking, bool aSignature)
		{
			// Due time as whole seconds since the Unix epoch, ten minutes ahead.
			// ScheduleStartWaiting later expects 590 to 600 seconds, which leaves room for the
			// time spent between building the body and handling it.
			uint due = (uint)(DateTime.Now.AddMinutes(10) - new DateTime(1970, 1, 1)).TotalSeconds;
			// Casts such as (short), (byte) and the u suffix pick the Write overload and so the
			// width written. Changing a cast, or the order of writes, changes the body the service
			// parses.
			var body = new MessageWriter().Write(aSequence).Write(aBooking).Write(due).Write((byte)2).Write((short)7).Write(150u)
				.Write(1200u).Write(100u).Write((ushort)1250).Write(1u).Write(1800u).Write((short)30).Write(uint.MaxValue)
				.Write((byte)1).Write(aSignature).Write(false).Write(0x40u).Write((short)30).Write((short)60)
				.Write(5200).Write(900).Write(true).Write((short)45).Write((short)0).Write(false)
				.Write((byte)2).Write(5u).Write(8u)
				.Write((byte)2)
				.Write((byte)0).Write(1000).Write(2000).Write(3000).Write(4000).Write((byte)2)
				.Write((byte)1).Write(true).Write("1 High St").Write(KCallOnArrival).Write(false).Write("Call on arrival")
				.Write((byte)1).Write(3000).Write(4000).Write(0).Write(0).Write((byte)1)
				.Write((byte)6).Write(true).Write("Station")
				.Write((byte)1).Write("Airport").Write((short)12).Write(5000).Write(6000)
				.Write(true).Write(500).Write((short)3).Write((short)10)
				.Write(true).Write("Ten a day").Write((short)10).Write((short)4).Write((byte)2).Write((short)1).Write((short)2);
			return body.ToArray();
		}

		/// <summary>
		/// Expected JOB_RESPONSE body: sequence, booking, then the answer byte. The tests show 0
		/// for an accept, 1 for an auto reject and 2 for a manual reject.
		/// </summary>
		private static byte[] Response(ushort aSequence, uint aBooking, byte aAnswer)
		{
			return new MessageWriter().Write(aSequence).Write(aBooking).Write(aAnswer).ToArray();
		}

		/// <summary>
		/// Offers a job and waits for the driver app to hear it.
		/// </summary>
		private static ZaltelioJob Offered(ServiceHost aHost, ushort aSequence, uint aBooking, bool aSignature = false)
		{
			// The predicate on BookingID makes a second offer wait for its own OnJobReceived
			// instead of returning the first one, which is already recorded.
			aHost.Feed(BaseToMobileMessage.JOB_OFFER, Offer(aSequence, aBooking, aSignature), true);
			return (ZaltelioJob)aHost.Observer.WaitFor("OnJobReceived", aArgs => ((ZaltelioJob)aArgs[0]).BookingID == aBooking)[0];
		}

		/// <summary>
		/// Waits for the next message with that id and answers it as the comms layer does.
		/// </summary>
		private static byte[] Answer(ServiceHost aHost, MobileToBaseMessage aMessage, int aIndex, bool aAck = true)
		{
			// Count > aIndex waits until the aIndex-th message of that id (zero-based) has gone
			// out, so index 3 is the fourth.
			aHost.Kmp.WaitFor("SendUdpPacket", aArgs => aHost.Sent(aMessage).Count > aIndex);
			// Acks or naks whatever is in flight. Without this the next message stays queued, and
			// a later Answer would never see it.
			aHost.Binder.KmpService.OnMessageAckOrNak((int)MessageSource.eNone, aAck, 0);
			return aHost.Sent(aMessage)[aIndex];
		}

		private static List<ZaltelioJob.Stage> Stages(ZaltelioJob aJob)
		{
			// The job's Stages is a Java-side list, and Cast gives the typed stages.
			return aJob.Stages.Cast<ZaltelioJob.Stage>().ToList();
		}

		private static ZaltelioJob.Info Data(ZaltelioJob.Stage aStage)
		{
			// Single throws unless the stage has exactly one data item, so the tests also prove
			// that a change replaces the item rather than adding one.
			return aStage.Data.Cast<ZaltelioJob.Info>().Single();
		}

		/// <summary>
		/// Two vertices, a move then a drawn point. The expected SIGNATURE body encodes them as a
		/// count, then Draw, X and Y for each vertex.
		/// </summary>
		private static IList<ZaltelioSignatureVertex> Signature()
		{
			return new List<ZaltelioSignatureVertex>
			{
				new ZaltelioSignatureVertex { Draw = false, X = 10, Y = 20 },
				new ZaltelioSignatureVertex { Draw = true, X = 300, Y = -4 }
			};
		}

		[Fact]
		public void OfferReachesTheDriverAppAndOnlyItsSequenceNumberAcceptsIt()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var job = Offered(host, KSequence, KBooking);

				Assert.Equal(45, host.Observer.WaitFor("OnJobReceived")[1]);
				Assert.Equal((sbyte)7, job.SequenceNumber);
				Assert.Equal(1800, job.Fare);
				Assert.Equal(12.5f, job.DiscountPercentage);
				var stages = Stages(job);
				Assert.Equal(2, stages.Count);
				Assert.Equal(ZaltelioJob.StageType.Pickup, stages[0].Type);
				Assert.Equal("1 High St", stages[0].Address);
				Assert.Equal(1000, stages[0].Latitude);
				Assert.Equal(5, stages[0].PassengerFlags);
				Assert.Equal((sbyte)KCallOnArrival, Data(stages[0]).Tag);
				Assert.Equal("Call on arrival", Data(stages[0]).Value);
				Assert.Equal(ZaltelioJob.StageType.Destination, stages[1].Type);
				Assert.Equal(8, stages[1].PassengerFlags);
				Assert.Equal("Airport", job.FavouriteDestinations.Cast<ZaltelioDestination>().Single().Street);
				Assert.Equal(500, job.Incentive.Amount);
				Assert.Equal(new short[] { 1, 2 }, job.ChallengeProgress.IconIds);

				// 8 is not the offer's number (7), so the answer is refused. Only the offer's own
				// number is accepted, and only once: after the JOB_RESPONSE is sent, a second
				// accept is refused too.
				Assert.False(host.Binder.AcceptOrRejectJob(8, ZaltelioServiceAcceptOrReject.Accept));
				Assert.True(host.Binder.AcceptOrRejectJob(job.SequenceNumber, ZaltelioServiceAcceptOrReject.Accept));
				Assert.Equal(Response(KSequence, KBooking, 0), Answer(host, MobileToBaseMessage.JOB_RESPONSE, 0));
				Assert.Single(host.Sent(MobileToBaseMessage.JOB_RESPONSE));
				Assert.False(host.Binder.AcceptOrRejectJob(job.SequenceNumber, ZaltelioServiceAcceptOrReject.Accept));

				// the vehicle is busy with the job, not yet picked up, and needs no destination
				var busy = host.Kmp.Calls("MakeBusy").Single();
				// busy[0] arrives boxed as a Java Boolean, so it is unwrapped before it is
				// compared with plain bools.
				Assert.Equal(new object[] { false, false, true }, new object[] { (bool)(Java.Lang.Boolean)busy[0], busy[1], busy[2] });
				// Seconds left until the due time, about 600 because the offer was due ten minutes
				// after it was built.
				Assert.InRange((int)host.Kmp.Calls("ScheduleStartWaiting").Single()[0], 590, 600);
				Assert.Equal((sbyte)0, host.Kmp.Calls("SetSelectDestination").Single()[0]);
			}
		}

		[Fact]
		public void RejectIsRetriedOnNakThenTurnsIntoAnAcceptAndAnAckedRejectEndsTheOffer()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var job = Offered(host, KSequence, KBooking);
				// Once an auto reject is queued, the same offer can no longer be accepted.
				Assert.True(host.Binder.AcceptOrRejectJob(job.SequenceNumber, ZaltelioServiceAcceptOrReject.AutoReject));
				Assert.False(host.Binder.AcceptOrRejectJob(job.SequenceNumber, ZaltelioServiceAcceptOrReject.Accept));

				// The comms part hands each JOB_RESPONSE's ACK or NAK to TaxiDataSource.OnJobResponseAckOrNak.
				// Job.RejectRetryCount is 2: the reject and two retries are NAKed, then it is accepted
				for (int i = 0; i < 3; i++)
				{
					// Each NAKed attempt resends the reject, with answer 1, at the next index: 0,
					// 1 and 2.
					Assert.Equal(Response(KSequence, KBooking, 1), Answer(host, MobileToBaseMessage.JOB_RESPONSE, i, false));
				}

				// With the retries used up, the response becomes an accept (answer 0) at index 3
				// and is acked. OnJobRejected then reports false, and the vehicle is made busy
				// once.
				Assert.Equal(Response(KSequence, KBooking, 0), Answer(host, MobileToBaseMessage.JOB_RESPONSE, 3));
				Assert.Equal(false, host.Observer.WaitFor("OnJobRejected")[0]);
				Assert.Single(host.Kmp.Calls("MakeBusy"));

				// Sequence and booking are one higher, so Offered waits for this booking's own
				// OnJobReceived.
				var second = Offered(host, KSequence + 1, KBooking + 1);
				Assert.True(host.Binder.AcceptOrRejectJob(second.SequenceNumber, ZaltelioServiceAcceptOrReject.ManualReject));
				// A manual reject sends answer 2 and is acked at once, so no retries follow. That
				// makes five JOB_RESPONSE bodies in all, and OnJobRejected now reports true.
				Assert.Equal(Response(KSequence + 1, KBooking + 1, 2), Answer(host, MobileToBaseMessage.JOB_RESPONSE, 4));
				host.Observer.WaitFor("OnJobRejected", aArgs => Equals(aArgs[0], true));
				Assert.Equal(5, host.Sent(MobileToBaseMessage.JOB_RESPONSE).Count);
				// The rejected second offer heads the history, while the accepted first booking
				// stays the current job.
				Assert.Equal(KBooking + 1, host.Binder.GetHistoryJob(0).BookingID);
				Assert.Equal(KBooking, TaxiDataSource.Current.JobHistory.CurrentJob.JobNumber);
			}
		}

		[Fact]
		public void ChangeToAnOfferedJobReplacesItsItemAndReachesOnJobModified()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				Offered(host, KSequence, KBooking);

				// Sequence one higher and the offered booking, then a flag that reaches
				// OnJobModified as its third argument, then one item with the same tag and new
				// text.
				var change = new MessageWriter().Write((ushort)(KSequence + 1)).Write(KBooking).Write(true).Write((byte)0)
					.Write((byte)1).Write(KCallOnArrival).Write(true).Write("Ring twice");
				host.Feed(BaseToMobileMessage.JOB_CHANGE, change.ToArray(), true);

				var modified = host.Observer.WaitFor("OnJobModified");
				var job = (ZaltelioJob)modified[0];
				Assert.Equal("Ring twice", ((IList<ZaltelioJob.Info>)modified[1]).Single().Value);
				Assert.Equal(true, modified[2]);
				Assert.Equal("Ring twice", Data(Stages(job)[0]).Value);
				// The change's sequence, 0x0108, becomes the job's new number, 8.
				Assert.Equal((sbyte)8, job.SequenceNumber);

				// a change to a job the driver was never offered, and one the base sent again, are dropped
				var unknown = new MessageWriter().Write((ushort)(KSequence + 2)).Write(KBooking + 9).Write(false).Write((byte)0).Write((byte)0);
				// A change for a booking never offered is dropped. The same change sent again,
				// with the same sequence, is dropped as well, so OnJobModified is seen once.
				host.Feed(BaseToMobileMessage.JOB_CHANGE, unknown.ToArray(), true);
				host.Feed(BaseToMobileMessage.JOB_CHANGE, change.ToArray(), true);
				Assert.Single(host.Observer.Calls("OnJobModified"));
			}
		}

		[Fact]
		public void ChangeToTheJobInHandLeavesTheOpenOfferItsOwnSequenceNumber()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var inHand = Offered(host, KSequence, KBooking);
				host.Binder.AcceptOrRejectJob(inHand.SequenceNumber, ZaltelioServiceAcceptOrReject.Accept);
				Answer(host, MobileToBaseMessage.JOB_RESPONSE, 0);
				var offer = Offered(host, KSequence + 1, KBooking + 1);

				// A change to the job in hand, with a sequence five higher than the original.
				var change = new MessageWriter().Write((ushort)(KSequence + 5)).Write(KBooking).Write(false).Write((byte)0)
					.Write((byte)1).Write(KCallOnArrival).Write(true).Write("Ring twice");
				host.Feed(BaseToMobileMessage.JOB_CHANGE, change.ToArray(), true);
				Assert.Equal(KBooking, (uint)((ZaltelioJob)host.Observer.WaitFor("OnJobModified")[0]).BookingID);

				// The open offer still answers to its own number, so the response carries
				// KSequence + 1 and goes out as the second JOB_RESPONSE.
				Assert.True(host.Binder.AcceptOrRejectJob(offer.SequenceNumber, ZaltelioServiceAcceptOrReject.Accept));
				Assert.Equal(Response(KSequence + 1, KBooking + 1, 0), Answer(host, MobileToBaseMessage.JOB_RESPONSE, 1));
			}
		}

		[Fact]
		public void JobInHandIsUpdatedSignedForAndARankJobStartsPickedUp()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var kmp = host.Binder.KmpService;
				// With no job in hand, both a stage update and a signature are refused.
				Assert.False(kmp.UpdateCurrentJobStage(new byte[] { 0x80 }));
				Assert.False(host.Binder.SetSignature(Signature()));

				// Offered with aSignature true, so this job takes a signature later.
				var job = Offered(host, KSequence, KBooking, true);
				host.Binder.AcceptOrRejectJob(job.SequenceNumber, ZaltelioServiceAcceptOrReject.Accept);
				Answer(host, MobileToBaseMessage.JOB_RESPONSE, 0);

				host.Binder.SetRejectNonCodeBookings(true);
				// Turning on the rejection of non-code bookings sends a single byte, 1.
				Assert.Equal(new byte[] { 1 }, Answer(host, MobileToBaseMessage.REJECT_NON_CODE_BOOKINGS, 0));

				// Sends JOB_UPDATE kind 0 with the booking, a count of one and the stage byte. It
				// also cancels the start-waiting timer scheduled at acceptance.
				Assert.True(kmp.UpdateCurrentJobStage(new byte[] { 0x80 }));
				Assert.Equal(new MessageWriter().Write((byte)0).Write(KBooking).Write((byte)1).Write((byte)0x80).ToArray(),
					Answer(host, MobileToBaseMessage.JOB_UPDATE, 0));
				Assert.Single(host.Kmp.Calls("CancelStartWaiting"));

				Assert.True(kmp.IsChosenDestinationNull);
				// Choosing a destination fills the chosen destination and sends kind 3 with
				// street, zone and coordinates.
				Assert.True(host.Binder.SelectDestination(new ZaltelioDestination { Street = "Dock", Zone = 4, Latitude = 7, Longitude = 9 }));
				Assert.False(kmp.IsChosenDestinationNull);
				Assert.Equal(new MessageWriter().Write((byte)3).Write(KBooking).Write("Dock").Write((short)4).Write(7).Write(9).ToArray(),
					Answer(host, MobileToBaseMessage.JOB_UPDATE, 1));
				// SelectAddress with index 1 sends kind 2, with that index ahead of the address.
				Assert.True(host.Binder.SelectAddress(new ZaltelioDestination { Street = "Quay", Zone = 5, Latitude = 1, Longitude = 2 }, 1));
				Assert.Equal(new MessageWriter().Write((byte)2).Write(KBooking).Write((byte)1).Write("Quay").Write((short)5).Write(1).Write(2).ToArray(),
					Answer(host, MobileToBaseMessage.JOB_UPDATE, 2));
				// Phoning customer 1 sends kind 4 followed by the index.
				kmp.PhoneCustomer(1);
				Assert.Equal(new MessageWriter().Write((byte)4).Write(KBooking).Write((byte)1).ToArray(), Answer(host, MobileToBaseMessage.JOB_UPDATE, 3));

				// the signature is queued once for the job and sent when the comms layer asks
				Assert.True(host.Binder.SetSignature(Signature()));
				// While the first signature is held for the job, a second one is refused.
				Assert.False(host.Binder.SetSignature(Signature()));
				Assert.True(kmp.SendSignature());
				// Worked body: count 2, then false, 10, 20 for the move, then true, 300, -4 for
				// the drawn point.
				byte[] binary = new MessageWriter().Write((ushort)2).Write(false).Write((short)10).Write((short)20)
					.Write(true).Write((short)300).Write((short)-4).ToArray();
				// A fixed 345, the booking, the binary's length as a ushort, then the binary
				// itself.
				Assert.Equal(new MessageWriter().Write((ushort)345).Write(KBooking).Write((ushort)binary.Length).Write(binary).ToArray(),
					Answer(host, MobileToBaseMessage.SIGNATURE, 0));
				// Once sent, nothing is left to send.
				Assert.False(kmp.SendSignature());
				// SignatureToBlob uses the same vertex encoding, preceded by the signer's name.
				Assert.Equal(new MessageWriter().Write("Ann").Write(binary).ToArray(), host.Binder.SignatureToBlob(Signature(), "Ann"));

				// RecoverJobState resends the stage as kind 1 and makes the vehicle busy again,
				// with the second argument true.
				kmp.RecoverJobState();
				Assert.Equal(new MessageWriter().Write((byte)1).Write(KBooking).Write((byte)1).Write((byte)0x80).ToArray(),
					Answer(host, MobileToBaseMessage.JOB_UPDATE, 4));
				Assert.Equal(true, host.Kmp.Calls("MakeBusy").Last()[1]);

				// A rank job starts picked up, with a destination to select. It takes history slot
				// 0 with booking 0 and pushes the accepted booking to slot 1.
				kmp.CreateRankJob();
				Assert.Equal(new object[] { true, true }, host.Kmp.Calls("MakeBusy").Last().Skip(1));
				Assert.Single(host.Kmp.Calls("SendPickupCommand"));
				Assert.Equal((sbyte)1, host.Kmp.Calls("SetSelectDestination").Last()[0]);
				Assert.Equal(0, host.Binder.GetHistoryJob(0).BookingID);
				Assert.Equal(KBooking, host.Binder.GetHistoryJob(1).BookingID);
			}
		}
	}
}
