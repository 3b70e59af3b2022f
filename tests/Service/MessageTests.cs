/*
 * Feeds base messages through ServiceHost and calls the binder as the driver app would, then
 * checks what the observer or the KMP recorder receives. Most checks wait on a named call with a
 * predicate, so calls of the same name recorded earlier are skipped. Start returns a host already
 * at NeedActivation, and tests that send to the base also call ConnectBase. User message flags and
 * the warnings value are bit sets combined with OR, and the expected numbers are worked out as
 * such.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// Messages, enquiries, notifications, login and warnings, from the service's start: base
	/// messages fed as the comms layer hands them over, and the driver app's calls.
	/// </summary>
	[Collection("Service")]
	public class MessageTests
	{
		[Fact]
		public void UserMessagesFromTheCommsLayerAndTheBaseReachTheDriverApp()
		{
			using (var host = Start())
			{
				// Urgent (2) in Priority mode (1): 1 | 16
				host.Binder.KmpService.OnUserMessage("Road closed", 2, 1);
				Assert.Equal(new object[] { "Road closed", 17 }, host.Observer.WaitFor("OnUserMessage"));

				// a Note (0) that Replaces (3): 2 | 64
				host.Feed(BaseToMobileMessage.SEND_MESSAGE, new MessageWriter().Write((byte)0).Write((byte)3).Write("Rank full").ToArray());
				// The predicate skips the earlier OnUserMessage and picks this one by its text.
				Assert.Equal(66, host.Observer.WaitFor("OnUserMessage", aArgs => Equals(aArgs[0], "Rank full"))[1]);

				// the driver app words a passenger's message, placing the passenger
				host.Observer.Answer("FormatPassengerMessage", "At door 4, 20 m ahead");
				// The message carries coordinates. The driver app is asked to word it, and the
				// driver app's answer, not the base's text, is what reaches OnUserMessage.
				host.Feed(BaseToMobileMessage.PASSENGER_MESSAGE, new MessageWriter().Write((byte)1).Write((byte)0).Write("At door 4")
					.Write(true).Write(186000000).Write(-360000).ToArray());
				Assert.Equal(new object[] { "At door 4", 186000000, -360000 }, host.Observer.WaitFor("FormatPassengerMessage"));
				// Passenger messages arrive with flags 4 | 8, that is 12.
				Assert.Equal(4 | 8, host.Observer.WaitFor("OnUserMessage", aArgs => Equals(aArgs[0], "At door 4, 20 m ahead"))[1]);
			}
		}

		[Fact]
		public void DriverMessageListRefreshesAllAndAChangedRowArrivesAlone()
		{
			using (var host = Start())
			{
				// A count byte, then each row's number, text and maximum response length. The
				// second argument, true, marks a full refresh.
				host.Feed(BaseToMobileMessage.DRIVER_MESSAGE_LIST, new MessageWriter().Write((byte)2)
					.Write(1).Write("On my way").Write((ushort)0)
					.Write(2).Write("Delayed by").Write((ushort)20).ToArray());
				var full = host.Observer.WaitFor("OnDriverMessageUpdate");
				Assert.Equal(new[] { "1 On my way 0", "2 Delayed by 20" }, Describe((IList<ZaltelioDriverMessage>)full[0]));
				Assert.True((bool)full[1]);

				// An update for a number already in the list replaces that row in place and is
				// reported alone, with the second argument false.
				host.Feed(BaseToMobileMessage.DRIVER_MESSAGE_UPDATE, new MessageWriter().Write(2).Write("Running late").Write((ushort)30).ToArray());
				var single = host.Observer.WaitFor("OnDriverMessageUpdate", aArgs => !(bool)aArgs[1]);
				Assert.Equal(new[] { "2 Running late 30" }, Describe((IList<ZaltelioDriverMessage>)single[0]));

				// a number the list lacks is added after the rest
				host.Feed(BaseToMobileMessage.DRIVER_MESSAGE_UPDATE, new MessageWriter().Write(9).Write("Fuel stop").Write((ushort)0).ToArray());
				// The predicate matches only the update carrying row 9. The table then holds 1,
				// the replaced 2 and the new 9, in that order.
				host.Observer.WaitFor("OnDriverMessageUpdate", aArgs => Describe((IList<ZaltelioDriverMessage>)aArgs[0]).SequenceEqual(new[] { "9 Fuel stop 0" }));
				Assert.Equal(new[] { "1 On my way 0", "2 Running late 30", "9 Fuel stop 0" }, Describe(host.Binder.Config.DriverMessages.Cast<ZaltelioDriverMessage>()));
			}
		}

		[Fact]
		public void DriverMessagesTheCommsLayerHoldsFillTheTableOnEveryStart()
		{
			// Answered to GetDriverMessages, which the service calls during start-up.
			var held = new[] { new ZaltelioDriverMessage { Number = 3, Message = "At rank", MaxResponseLength = 0 },
				new ZaltelioDriverMessage { Number = 4, Message = "Need fuel", MaxResponseLength = 12 } };
			var expected = new[] { "3 At rank 0", "4 Need fuel 12" };

			using (var host = new ServiceHost(null, aKmp => aKmp.Answer("GetDriverMessages", held)))
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				Assert.Equal(expected, Describe(host.Binder.Config.DriverMessages.Cast<ZaltelioDriverMessage>()));
				// Loading them raises one OnDriverMessageUpdate carrying the full table.
				Assert.Equal(expected, Describe((IList<ZaltelioDriverMessage>)host.Observer.WaitFor("OnDriverMessageUpdate")[0]));

				host.Binder.Restart();
				host.Observer.WaitFor("OnInitProgress", aArgs => host.States.Count(aState => aState == ZaltelioInitState.NeedActivation) == 2);
				Assert.Equal(expected, Describe(host.Binder.Config.DriverMessages.Cast<ZaltelioDriverMessage>()));
				// The restart loads the same rows again and adds one more update, two in all.
				Assert.Equal(2, host.Observer.Calls("OnDriverMessageUpdate").Count);

				// nothing held: an empty table
				host.Kmp.Answer("GetDriverMessages", null);
				host.Binder.Restart();
				host.Observer.WaitFor("OnInitProgress", aArgs => host.States.Count(aState => aState == ZaltelioInitState.NeedActivation) == 3);
				// A null answer leaves the table empty instead of keeping the earlier rows.
				Assert.Empty(host.Binder.Config.DriverMessages);
			}
		}

		[Fact]
		public void LoginPinIsAskedForAndSentWhenItFits()
		{
			using (var host = Start())
			{
				host.ConnectBase();
				Assert.False(host.Binder.SendLoginPin("12a4"));

				// The base asks for a 4-digit PIN and the observer gets that length. A 3-character
				// PIN is then refused, and a 4-character one is sent as a LOGIN_PIN string.
				host.Feed(BaseToMobileMessage.LOGIN_PIN_REQUEST, new MessageWriter().Write((byte)4).ToArray());
				Assert.Equal(4, host.Observer.WaitFor("OnLoginPinRequest")[0]);
				Assert.False(host.Binder.SendLoginPin("123"));
				Assert.True(host.Binder.SendLoginPin("1234"));

				Assert.Equal(new MessageWriter().Write("1234").ToArray(), host.WaitSent(MobileToBaseMessage.LOGIN_PIN));
			}
		}

		[Fact]
		public void BookingCompleteReachesTheDriverAppWithItsPerksAndProgress()
		{
			using (var host = Start())
			{
				// Three values, then one perk earned, one not earned and one challenge progress
				// entry, each introduced by a byte 1. The observer receives them as single-item
				// lists.
				host.Feed(BaseToMobileMessage.BOOKING_COMPLETE, new MessageWriter().Write(150).Write(7u).Write(3)
					.Write((byte)1).Write(11u).Write("Early bird").Write("Airport").Write(100).Write(250)
					.Write((byte)1).Write(12u).Write("Night owl").Write("City").Write(50).Write(0).Write(1)
					.Write((byte)1).Write(13u).Write("Ten trips").Write("Weekly").Write((short)4).Write((short)10).Write(3600).ToArray());

				var args = host.Observer.WaitFor("OnBookingComplete");
				// 7u arrives as the int 7.
				Assert.Equal(new object[] { 150, 7, 3 }, args.Take(3).ToArray());
				var earned = ((IList<ZaltelioPerkEarned>)args[3]).Single();
				Assert.Equal((11, "Early bird", "Airport", 100, 250), (earned.ImageId, earned.Name, earned.SourceName, earned.PointsReward, earned.CashBonus));
				var notEarned = ((IList<ZaltelioPerkNotEarned>)args[4]).Single();
				Assert.Equal(("Night owl", 1), (notEarned.Name, notEarned.Held));
				var progress = ((IList<ZaltelioChallengeProgress>)args[5]).Single();
				Assert.Equal(("Ten trips", (short)4, (short)10, 3600), (progress.PerkName, progress.Progress, progress.BookingsGoal, progress.SecondsUntilProgressReset));
			}
		}

		[Fact]
		public void EnquiryAndItsCancelReachTheDriverApp()
		{
			using (var host = Start())
			{
				// The type byte, 2, arrives as an sbyte, and the same id, 41, cancels the enquiry
				// below.
				host.Feed(BaseToMobileMessage.QUESTION, new MessageWriter().Write(41).Write(30).Write((byte)2).Write("Lost property").Write("Umbrella in cab?").ToArray());
				Assert.Equal(new object[] { 41, 30, (sbyte)2, "Lost property", "Umbrella in cab?" }, host.Observer.WaitFor("OnUserEnquiry"));

				host.Feed(BaseToMobileMessage.ENQUIRY_CANCEL, new MessageWriter().Write(41).ToArray());
				Assert.Equal(new object[] { 41 }, host.Observer.WaitFor("CancelUserEnquiry"));
			}
		}

		[Fact]
		public void OffersNotificationsQueriesAndDenialsReachTheDriverApp()
		{
			using (var host = Start())
			{
				// The long survives as a long. Bytes in the messages below reach the driver app as
				// sbyte.
				host.Feed(BaseToMobileMessage.FOB_OFFER, new MessageWriter().Write(5).Write(15).Write(9000000001L).ToArray());
				Assert.Equal(new object[] { 5, 15, 9000000001L }, host.Observer.WaitFor("OnFobOffer"));

				host.Feed(BaseToMobileMessage.NOTIFICATION, new MessageWriter().Write((byte)3).ToArray());
				Assert.Equal(new object[] { (sbyte)3 }, host.Observer.WaitFor("OnNotification"));

				host.Feed(BaseToMobileMessage.BOOKING_NOTIFICATION, new MessageWriter().Write((byte)1).Write(77L).ToArray());
				Assert.Equal(new object[] { (sbyte)1, 77L }, host.Observer.WaitFor("OnBookingNotification"));

				host.Feed(BaseToMobileMessage.CHALLENGE_NOTIFICATION, new MessageWriter().Write((byte)2).Write(88L).ToArray());
				Assert.Equal(new object[] { (sbyte)2, 88L }, host.Observer.WaitFor("OnChallengeNotification"));

				host.Feed(BaseToMobileMessage.CHALLENGE_DELETED, new MessageWriter().Write(88L).Write(20).Write(1).Write(2).Write(3).Write(10).Write("Expired").ToArray());
				Assert.Equal(new object[] { 88L, 20, 1, 2, 3, 10, "Expired" }, host.Observer.WaitFor("OnChallengeDeleted"));

				host.Feed(BaseToMobileMessage.AUTO_APPROVE_DRIVER_QUERY, new MessageWriter().Write("Wait longer?")
					.Write((byte)2).Write("Yes").Write("No").Write("photo").Write("").Write((byte)1).ToArray());
				var query = host.Observer.WaitFor("OnAutoApproveDriverQuery");
				// The two option strings are collected into query[1]. The empty string passes
				// through as empty.
				Assert.Equal(new object[] { "Wait longer?", "photo", "", (sbyte)1 }, new[] { query[0], query[2], query[3], query[4] });
				Assert.Equal(new[] { "Yes", "No" }, (IList<string>)query[1]);

				host.Feed(BaseToMobileMessage.START_DENIED, new MessageWriter().Write(4321L).Write(6).ToArray());
				Assert.Equal(new object[] { 4321L, 6 }, host.Observer.WaitFor("OnStartDenied"));
			}
		}

		[Fact]
		public void AVoiceCallEndsTheRingBackOnce()
		{
			using (var host = Start())
			{
				// With the ring back flagged as running, the first voice call both starts the call
				// and reports the ring back done. The call arrives with the number first, then 45.
				host.Binder.KmpService.SetDoingRingback(true);
				host.Feed(BaseToMobileMessage.VOICE_CALL, new MessageWriter().Write(45).Write((byte)1).Write("+441234567890").ToArray());
				Assert.Equal(new object[] { "+441234567890", 45 }, host.Observer.WaitFor("StartVoiceCall"));
				host.Kmp.WaitFor("SetRingbackDone");

				// a voice channel with no number starts no call, and the ring back is already done
				host.Feed(BaseToMobileMessage.VOICE_CALL, new MessageWriter().Write(45).Write((byte)2).Write("").ToArray());
				// A later message to wait on before counting, so both voice calls have been
				// handled when the counts are checked.
				host.Feed(BaseToMobileMessage.NOTIFICATION, new MessageWriter().Write((byte)9).ToArray());
				host.Observer.WaitFor("OnNotification");
				Assert.Single(host.Observer.Calls("StartVoiceCall"));
				Assert.Single(host.Kmp.Calls("SetRingbackDone"));
			}
		}

		[Fact]
		public void WarningsFollowTheWebApiPowerSavingAndLogOff()
		{
			using (var host = Start())
			{
				// Warnings form a bit set: an unreachable web API gives 1, power saving adds 2 to
				// make 3, and logging off with messages hidden adds 4 to make 7.
				host.Binder.SetWebApiUnreachable(true);
				Assert.Equal(new object[] { true }, host.Kmp.WaitFor("SetWebApiUnreachable"));
				host.Observer.WaitFor("OnUserWarningsChanged", aArgs => Equals(aArgs[0], 1));

				host.Binder.SetPowerSaving(true);
				host.Observer.WaitFor("OnUserWarningsChanged", aArgs => Equals(aArgs[0], 3));
				Assert.Equal(3, host.Binder.UserWarnings);

				// logged off while the driver app hides the base's message: no message, a warning
				host.Binder.SetShowLoggedOffMessages(false);
				host.Feed(BaseToMobileMessage.LOGGED_OFF, new MessageWriter().Write("Shift ended").ToArray());
				host.Kmp.WaitFor("LoggedOff");
				host.Observer.WaitFor("OnUserWarningsChanged", aArgs => Equals(aArgs[0], 7));
				Assert.Empty(host.Observer.Calls("OnUserMessage"));

				host.Binder.SetShowLoggedOffMessages(true);
				host.Feed(BaseToMobileMessage.LOGGED_OFF, new MessageWriter().Write("Shift ended").ToArray());
				// Shown this time, as a message with flags 4 | 16, that is 20.
				Assert.Equal(new object[] { "Shift ended", 4 | 16 }, host.Observer.WaitFor("OnUserMessage"));

				// the PIN sent logs the driver back on
				host.Binder.SetWebApiUnreachable(false);
				host.Binder.SetPowerSaving(false);
				Assert.True(host.Binder.SendLoginPin("55"));
				// With both warnings cleared and a PIN sent, the value drops to 0. The PIN is
				// accepted here without any request from the base.
				host.Observer.WaitFor("OnUserWarningsChanged", aArgs => Equals(aArgs[0], 0));
			}
		}

		/// <summary>
		/// The caller owns the returned host and disposes it with using.
		/// </summary>
		private static ServiceHost Start()
		{
			var host = new ServiceHost();
			host.WaitForState(ZaltelioInitState.NeedActivation);
			return host;
		}

		private static IEnumerable<string> Describe(IEnumerable<ZaltelioDriverMessage> aMessages)
		{
			// Each row becomes "number text length", so lists compare as plain strings.
			return aMessages.Select(aMessage => aMessage.Number + " " + aMessage.Message + " " + aMessage.MaxResponseLength).ToList();
		}
	}
}
