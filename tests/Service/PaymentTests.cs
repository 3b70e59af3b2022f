/*
 * Runs the card payment paths through a ServiceHost. The binder creates a transaction, begins it,
 * then ends or aborts it, either from the app or through the device's own card reader. Each test
 * then checks four things: the message sent to the base, the platform calls recorded on host.Kmp,
 * the observer calls the app receives, and the payment totals. Totals are compared with a snapshot
 * taken before paying, so the checks hold whatever totals the host starts with. Other tests cover
 * the base's card parameters, pay-by-link replies, card swipes and loyalty PINs.
 */
using System;
using System.Linq;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// Card payments, card swipes and loyalty cards, from the service's start.
	/// </summary>
	[Collection("Service")]
	public class PaymentTests
	{
		[Fact]
		public void EndWithAnAuthorisedResultAddsToTheTotalsAndReportsThePayment()
		{
			using (var host = new ServiceHost())
			{
				// The base must be connected here because ending the payment sends an
				// EXTERNAL_CARD_PAYMENT report to it.
				host.ConnectBase();
				var binder = host.Binder;
				// Without a connected reader, CreatePaymentTransaction gives null, as the next
				// test shows.
				binder.SetCardReaderConnected(true);
				// This driver id comes back as the last string of the payment report.
				binder.SetDriverVehicleInfo("D42");
				var before = binder.PaymentTotals;

				var payment = binder.CreatePaymentTransaction(1250, "C12", false);
				// The id set before BeginTransaction becomes the gateway reference, reported
				// fourth among the strings as "GW-9". The later "AUTH7" is reported third.
				payment.TransactionId = "GW-9";
				Assert.True(binder.BeginTransaction(payment));
				payment.Result = ZaltelioPaymentTransaction.Status.Authorised;
				payment.Gratuity = 150;
				payment.PartialPan = "41111234";
				payment.TransactionId = "AUTH7";
				payment.PaymentReference = "R-3";
				payment.CardIssuer = ZaltelioPaymentTransaction.CardIssuerVisa;
				Assert.True(binder.EndTransaction(payment));
				// A second end of the same transaction is refused because nothing is in progress
				// once the first end succeeds.
				Assert.False(binder.EndTransaction(payment));

				Assert.Equal((before.Fare + 1250, before.Gratuity + 150), (binder.PaymentTotals.Fare, binder.PaymentTotals.Gratuity));
				// host.Kmp records calls into the platform side. The taken holder carries fare and
				// gratuity as longs.
				var taken = (ExternalCardTransactionHolder)host.Kmp.WaitFor("OnExternalCardPaymentTaken")[0];
				Assert.Equal((true, true, 1250L, 150L), (taken.PrivateCard, taken.Completed, taken.Fare, taken.Gratuity));
				Assert.Equal(new object[] { true }, host.Observer.Calls("OnPaymentStatusChanged").Last());

				// The report layout is: status byte, a boolean, three uint32 amounts (fare, a zero
				// middle amount, gratuity), the issuer byte, then six strings. The pan "41111234"
				// is reported as "****1234", keeping only its last four digits.
				var report = new MessageReader(host.WaitSent(MobileToBaseMessage.EXTERNAL_CARD_PAYMENT), 0);
				Assert.Equal((byte)ExternalCardHandler.CardStatus.Authorised, report.ReadByte());
				Assert.False(report.ReadBoolean());
				Assert.Equal(new uint[] { 1250, 0, 150 }, new[] { report.ReadUInt32(), report.ReadUInt32(), report.ReadUInt32() });
				Assert.Equal((byte)ZaltelioPaymentTransaction.CardIssuerVisa, report.ReadByte());
				Assert.Equal(new[] { "****1234", "AUTH7", "R-3", "GW-9", "C12", "D42" }, Enumerable.Range(0, 6).Select(aField => report.ReadString()));

				// another driver on the card reader starts from nothing
				binder.KmpService.ExternalCreditCardDriverChanged();
				// After the driver change, both totals read zero, not the values accumulated
				// above.
				Assert.Equal((0, 0), (binder.PaymentTotals.Fare, binder.PaymentTotals.Gratuity));
			}
		}

		[Fact]
		public void AStaleOrBusyTransactionIsRefusedAndAnAbortTakesNothing()
		{
			using (var host = new ServiceHost())
			{
				// Only NeedActivation is awaited, so no base is connected in this test.
				host.WaitForState(ZaltelioInitState.NeedActivation);
				var binder = host.Binder;
				Assert.Null(binder.CreatePaymentTransaction(1250, "C12", false));
				Assert.False(binder.CanBeginTransaction());

				binder.SetCardReaderConnected(true);
				// Two transactions are created. Only the later one may begin, so the earlier one
				// is stale.
				var stale = binder.CreatePaymentTransaction(1000, "C12", false);
				var payment = binder.CreatePaymentTransaction(1250, "C12", false);
				// Defaults before any parameters arrive from the base: no surcharge, not a driver
				// payment, and status NotStarted.
				Assert.Equal(new object[] { 1250, 0, false, ZaltelioPaymentTransaction.Status.NotStarted },
					new object[] { payment.Fare, payment.Surcharge, payment.IsDriverPayment, payment.Result });
				var totals = binder.PaymentTotals;

				Assert.False(binder.BeginTransaction(stale));
				Assert.True(binder.BeginTransaction(payment));
				// While a transaction is in progress, beginning again, creating another and ending
				// a stale one are all refused.
				Assert.False(binder.BeginTransaction(payment));
				Assert.False(binder.CanBeginTransaction());
				Assert.Null(binder.CreatePaymentTransaction(500, "C12", false));
				// The observer hears false once the transaction has begun. In the authorised test,
				// the last call after the end carries true.
				Assert.Equal(new object[] { false }, host.Observer.WaitFor("OnPaymentStatusChanged"));
				Assert.False(binder.EndTransaction(stale));

				// An abort ends the transaction as Incomplete, with a false second argument and a
				// cancellation progress message. It changes no totals and reports no payment taken
				// to the platform.
				binder.AbortTransaction(payment);
				var end = host.Observer.WaitFor("OnPaymentTransactionEnd");
				Assert.Equal(ZaltelioPaymentTransaction.Status.Incomplete, ((ZaltelioPaymentTransaction)end[0]).Result);
				Assert.False((bool)end[1]);
				Assert.Equal(new object[] { "Payment cancelled", true }, host.Observer.Calls("OnPaymentProgressMessage").Last());
				Assert.Equal((totals.Fare, totals.Gratuity), (binder.PaymentTotals.Fare, binder.PaymentTotals.Gratuity));
				Assert.Empty(host.Kmp.Calls("OnExternalCardPaymentTaken"));

				// the aborted transaction is no longer in progress, and another can start
				Assert.False(binder.EndTransaction(payment));
				// CanBeginTransaction turns true again once the abort has cleared the busy
				// transaction.
				Assert.True(binder.CanBeginTransaction());
			}
		}

		[Fact]
		public void TheDevicesOwnReaderTakesThePaymentOnlyWhileConnected()
		{
			// This programmer data makes the device's own reader, not the app, handle card
			// payments.
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Swipe.ExternalCardReaderHandledByApp=false", "Swipe.ExternalCardReaderType=Standard")))
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				var binder = host.Binder;
				binder.SetCardReaderConnected(true);
				var payment = binder.CreatePaymentTransaction(800, "C7", true);
				// Connection is checked at BeginTransaction, not at creation. A payment created
				// while connected is refused once the reader drops, and nothing reaches the
				// reader.
				binder.SetCardReaderConnected(false);
				Assert.False(binder.BeginTransaction(payment));
				Assert.Empty(ExternalCardReader.Current.Payments);

				binder.SetCardReaderConnected(true);
				payment.TransactionId = "GW-1";
				Assert.True(binder.BeginTransaction(payment));
				var taken = ExternalCardReader.Current.Payments.Single();
				// The third creation argument (true) arrives at the reader as DriverPayment. The
				// transaction id arrives as the gateway reference.
				Assert.Equal((800u, true, "GW-1"), (taken.Fare, taken.DriverPayment, taken.GatewayReference));
				Assert.Equal(new object[] { "Present card", true }, host.Observer.WaitFor("OnPaymentProgressMessage"));

				binder.AbortTransaction(payment);
				// The abort is passed on to the reader exactly once.
				Assert.Equal(1, ExternalCardReader.Current.Aborts);
			}
		}

		[Fact]
		public void APaymentTheDevicesOwnReaderEndsReachesTheBaseTheTotalsAndTheApp()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Swipe.ExternalCardReaderHandledByApp=false", "Swipe.ExternalCardReaderType=Standard")))
			{
				host.ConnectBase();
				var binder = host.Binder;
				binder.SetCardReaderConnected(true);
				var totals = binder.PaymentTotals;

				var payment = binder.CreatePaymentTransaction(900, "C7", false);
				payment.TransactionId = "GW-2";
				payment.Gratuity = 100;
				Assert.True(binder.BeginTransaction(payment));
				// The reader finishing the payment drives the same report, totals and app
				// notification as an app-side end.
				ExternalCardReader.Current.EndPayment(ExternalCardHandler.CardStatus.Authorised);

				var report = new MessageReader(host.WaitSent(MobileToBaseMessage.EXTERNAL_CARD_PAYMENT), 0);
				Assert.Equal((byte)ExternalCardHandler.CardStatus.Authorised, report.ReadByte());
				Assert.False(report.ReadBoolean());
				Assert.Equal(new uint[] { 900, 0, 100 }, new[] { report.ReadUInt32(), report.ReadUInt32(), report.ReadUInt32() });
				Assert.Equal(900L, ((ExternalCardTransactionHolder)host.Kmp.WaitFor("OnExternalCardPaymentTaken")[0]).Fare);
				Assert.Equal((totals.Fare + 900, totals.Gratuity + 100), (binder.PaymentTotals.Fare, binder.PaymentTotals.Gratuity));
				var end = host.Observer.WaitFor("OnPaymentTransactionEnd");
				Assert.Equal((ZaltelioPaymentTransaction.Status.Authorised, 900, true), (((ZaltelioPaymentTransaction)end[0]).Result, ((ZaltelioPaymentTransaction)end[0]).Fare, (bool)end[1]));

				// a declined one reaches the base (once the first is acked) and the app, not the totals
				binder.KmpService.OnMessageAckOrNak((int)MessageSource.eNone, true, 0);
				// The declined payment is the second report. It is only sent after the ack above
				// clears the first one.
				Assert.True(binder.BeginTransaction(binder.CreatePaymentTransaction(400, "C7", false)));
				ExternalCardReader.Current.EndPayment(ExternalCardHandler.CardStatus.NotAuthorised);
				end = host.Observer.WaitFor("OnPaymentTransactionEnd", aArgs => ((ZaltelioPaymentTransaction)aArgs[0]).Fare == 400);
				Assert.Equal((ZaltelioPaymentTransaction.Status.NotAuthorised, true), (((ZaltelioPaymentTransaction)end[0]).Result, (bool)end[1]));
				// The wait is on the platform's packet sends until two EXTERNAL_CARD_PAYMENT
				// bodies exist. The second body's first byte is the status.
				host.Kmp.WaitFor("SendUdpPacket", aArgs => host.Sent(MobileToBaseMessage.EXTERNAL_CARD_PAYMENT).Count == 2);
				Assert.Equal((byte)ExternalCardHandler.CardStatus.NotAuthorised, host.Sent(MobileToBaseMessage.EXTERNAL_CARD_PAYMENT)[1][0]);
				// Only the authorised payment was reported as taken, and the totals still hold
				// just its 900 and 100.
				Assert.Single(host.Kmp.Calls("OnExternalCardPaymentTaken"));
				Assert.Equal((totals.Fare + 900, totals.Gratuity + 100), (binder.PaymentTotals.Fare, binder.PaymentTotals.Gratuity));
			}
		}

		[Fact]
		public void InitialisePaymentAsksTheBaseAndItsRepliesReachTheApp()
		{
			using (var host = new ServiceHost())
			{
				host.ConnectBase();
				var binder = host.Binder;
				binder.SetDriverVehicleInfo("D42");
				// InitialisePayment asks the base for card parameters, sending the driver id as
				// the request's only checked string.
				Assert.True(binder.InitialisePayment());
				Assert.Equal("D42", new MessageReader(host.WaitSent(MobileToBaseMessage.EXTERNAL_CARD_PARAMETERS_REQUEST), 0).ReadString());

				// payments allowed from 5.00, with a 2.5 % surcharge
				host.Feed(BaseToMobileMessage.EXTERNAL_CARD_PARAMETERS, new MessageWriter().Write(true).Write(500u).Write((ushort)250).ToArray());
				// The app gets the enabled flag and the 500 minimum, not the surcharge.
				Assert.Equal(new object[] { true, 500 }, host.Observer.WaitFor("OnPaymentInitialised"));
				binder.SetCardReaderConnected(true);
				// The 250 is hundredths of a percent. A 2000 fare gives 2000 × 250 / 10000 = 50
				// surcharge.
				Assert.Equal(50, binder.CreatePaymentTransaction(2000, "C12", false).Surcharge);

				// the link the app was given is not passed on again; a new one is, once
				binder.KmpService.SetPayByLinkUrl("https://pay.example/a");
				// Three links arrive: "a" matches the one set above and is dropped, the first "b"
				// is passed on, and the repeated "b" is dropped. That leaves exactly one
				// OnPayByLink call.
				foreach (string url in new[] { "https://pay.example/a", "https://pay.example/b", "https://pay.example/b" })
				{
					host.Feed(BaseToMobileMessage.PAY_BY_LINK, new MessageWriter().Write(url).ToArray());
				}
				host.Observer.WaitFor("OnPayByLink");
				Assert.Equal(new object[] { "https://pay.example/b" }, host.Observer.Calls("OnPayByLink").Select(aArgs => aArgs[0]));
			}
		}

		[Fact]
		public void ASwipeReachesTheAppAndALoyaltyCardIsSentWithItsPin()
		{
			using (var host = new ServiceHost(ServiceHost.WithProgrammerData("Swipe.UsingLoyaltyCards=true", "Swipe.RequireLoyaltyPassword=true",
				"Swipe.ExternalCardReaderHandledByApp=false")))
			{
				host.ConnectBase();
				// A swipe with a number reports true and the number. A null swipe reports false
				// and null, and the wait filters for it because the first call already exists.
				ExternalCardReader.Current.Swipe("6333001234");
				Assert.Equal(new object[] { true, "6333001234" }, host.Observer.WaitFor("OnCardSwiped"));
				ExternalCardReader.Current.Swipe(null);
				Assert.Equal(new object[] { false, null }, host.Observer.WaitFor("OnCardSwiped", aArgs => !(bool)aArgs[0]));

				// no card reader, and the app runs none
				Assert.False(host.Binder.InitialisePayment());

				// With RequireLoyaltyPassword set, an empty PIN is refused. With a PIN, the
				// SWIPE_CARD body carries the card number then the PIN.
				Assert.False(host.Binder.SendLoyaltyCard("6333001234", ""));
				Assert.True(host.Binder.SendLoyaltyCard("6333001234", "1234"));
				var body = new MessageReader(host.WaitSent(MobileToBaseMessage.SWIPE_CARD), 0);
				Assert.Equal(("6333001234", "1234"), (body.ReadString(), body.ReadString()));
			}
		}
	}
}
