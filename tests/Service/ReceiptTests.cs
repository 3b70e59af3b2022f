/*
 * Checks receipt building, printing and Bluetooth device handling through a ServiceHost that has
 * only reached NeedActivation. The binder fills a template with values formatted for the locale.
 * PrintReceipt and ConfirmPrint send the logo bytes, then the receipt text in the locale's
 * encoding, to the connected printer. BluetoothRadio.Current records what each address received.
 * OnPrintingComplete reaches the app even when nothing is printed, so tests count those calls to
 * wait for a given print.
 */
using System.Linq;
using System.Threading;
using Android.OS;
using Com.Zaltelio.Driverservice;
using Xunit;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Locales;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// Receipts, printing and the Bluetooth devices, from the service's start. The shipped
	/// programmer data allows a printer and a card reader; the locale is the United Kingdom's.
	/// The printer is reached through the Bluetooth radio stand-in, which keeps what each address
	/// was given.
	/// </summary>
	[Collection("Service")]
	public class ReceiptTests
	{
		/// <summary>
		/// Lines split on both "\r\n" and "\n", giving five lines. {Docket} has no value and stays
		/// as written.
		/// </summary>
		private const string Template = "Taxi {PlateNumber}\r\nDistance {Distance}\nWaiting {WaitingTime}\nFare {Fare} + {Extras} + {Gratuity}\nTotal {Total} {Docket}";

		[Fact]
		public void BuiltReceiptHoldsTheValuesInTheLocaleFormatsUntilCleared()
		{
			using (var host = Started())
			{
				Assert.False(host.Binder.HaveReceipt());
				// The stubbed platform answer supplies {PlateNumber}.
				host.Kmp.Answer("get_PlateNumber", "AB12 CDE");
				host.Binder.SetReceiptTemplate(Template, null);
				// With a false last argument, 123 is tenths of a mile (12.3 mi) and 65 s shows as
				// 1:05. The amounts are pence: 1250 + 5 − 40 = 1215 gives the £12.15 total, and
				// the negative gratuity shows as -£0.40.
				host.Binder.BuildReceipt(123, 65, 1250, 5, -40, false);

				Assert.True(host.Binder.HaveReceipt());
				Assert.Equal(new[] { "Taxi AB12 CDE", "Distance 12.3 mi", "Waiting 1:05", "Fare £12.50 + £0.05 + -£0.40", "Total £12.15 {Docket}" },
					host.Binder.Receipt);

				// the internal meter gives its distance in centimetres: 8.05 km is 5.0 miles
				host.Binder.BuildReceipt(804672, 0, 0, 0, 0, true);
				Assert.Equal("Distance 5.0 mi", host.Binder.Receipt[1]);

				// ClearReceipt drops every line, not just the flag HaveReceipt reads.
				host.Binder.KmpService.ClearReceipt();
				Assert.False(host.Binder.HaveReceipt());
				Assert.Empty(host.Binder.Receipt);

				// without a template nothing is built
				host.Binder.SetReceiptTemplate(null, null);
				host.Binder.BuildReceipt(123, 65, 1250, 5, 0, false);
				Assert.False(host.Binder.HaveReceipt());
			}
		}

		[Fact]
		public void ConnectedPrinterPrintsTheReceiptUntilDisconnected()
		{
			using (var host = Started())
			{
				const string address = "00:11:22:33:44:01";
				Assert.True(host.Binder.Config.BluetoothTypes.Contains(ZaltelioBluetoothDevice.Type.Printer));
				Connect(host, ZaltelioBluetoothDevice.Type.Printer, address);

				// The device name is the type's name, because Connect builds the device that way.
				var device = Assert.Single(host.Binder.ConnectedBluetoothDevices);
				Assert.Equal(ZaltelioBluetoothDevice.Type.Printer, device.DeviceType);
				Assert.Equal((ZaltelioBluetoothDevice.Type.Printer.ToString(), address), (device.Name, device.Address));
				Assert.True(host.Binder.IsPrinterAvailable);

				byte[] logo = { 0x1D, 0x76, 0x30 };
				host.Binder.SetReceiptTemplate("Fare {Fare}\nThank you", logo);
				host.Binder.BuildReceipt(0, 0, 700, 0, 0, false);
				// Expected bytes are the logo, then the text in the locale's encoding with a
				// newline after every line, including the last.
				byte[] printed = logo.Concat(Locale.Current.Encoding.GetBytes("Fare £7.00\nThank you\n")).ToArray();

				host.Binder.PrintReceipt();
				host.Observer.WaitFor("OnPrintingComplete");
				Assert.Equal(printed, BluetoothRadio.Current.Received(address));

				// again, then finish: a later confirmation prints nothing
				host.Binder.ConfirmPrint(true);
				host.Observer.WaitFor("OnPrintingComplete", aArgs => host.Observer.Calls("OnPrintingComplete").Count == 2);
				// ConfirmPrint(true) prints again. ConfirmPrint(false) finishes, after which a
				// further true prints nothing and raises no third completion.
				host.Binder.ConfirmPrint(false);
				host.Binder.ConfirmPrint(true);
				host.Binder.HaveReceipt();
				Assert.Equal(printed.Concat(printed), BluetoothRadio.Current.Received(address));
				Assert.Equal(2, host.Observer.Calls("OnPrintingComplete").Count);

				// Disconnecting gives true once. The second call finds no printer and gives false.
				Assert.True(host.Binder.DisconnectBluetoothDevice(ZaltelioBluetoothDevice.Type.Printer));
				Assert.Empty(host.Binder.ConnectedBluetoothDevices);
				Assert.False(host.Binder.IsPrinterAvailable);
				Assert.False(BluetoothRadio.Current.IsConnected(address));
				Assert.False(host.Binder.DisconnectBluetoothDevice(ZaltelioBluetoothDevice.Type.Printer));
			}
		}

		[Fact]
		public void AnAbortRightAfterPrintReceiptHoldsForThatPrintOnly()
		{
			using (var host = Started())
			{
				const string address = "00:11:22:33:44:06";
				Connect(host, ZaltelioBluetoothDevice.Type.Printer, address);
				host.Binder.SetReceiptTemplate("Fare {Fare}\nThank you", new byte[] { 0x1D });
				host.Binder.BuildReceipt(0, 0, 700, 0, 0, false);

				// the UI thread is busy until the abort has come
				var busy = new ManualResetEventSlim();
				// Posting a blocking action to the main looper holds back the work PrintReceipt
				// queues there, so the abort is in before printing runs.
				new Handler(Looper.MainLooper).Post(() => busy.Wait());
				host.Binder.PrintReceipt();
				host.Binder.AbortPrinting();
				busy.Set();
				host.Observer.WaitFor("OnPrintingComplete");
				Assert.Empty(BluetoothRadio.Current.Received(address));

				// The abort applied only to the print it followed. The next print sends the full
				// receipt.
				host.Binder.PrintReceipt();
				host.Observer.WaitFor("OnPrintingComplete", aArgs => host.Observer.Calls("OnPrintingComplete").Count == 2);
				Assert.Equal(new byte[] { 0x1D }.Concat(Locale.Current.Encoding.GetBytes("Fare £7.00\nThank you\n")), BluetoothRadio.Current.Received(address));
			}
		}

		[Fact]
		public void UnknownOrDisallowedDevicesAndBadAddressesAreRefused()
		{
			using (var host = Started())
			{
				// Refused: a null type, a GPS receiver the config doesn't allow, an address with a
				// non-hex digit, and one with dashes instead of colons.
				Assert.False(host.Binder.ConnectBluetoothDevice(new ZaltelioBluetoothDevice(null, "Unknown", "00:11:22:33:44:02")));
				Assert.False(host.Binder.ConnectBluetoothDevice(new ZaltelioBluetoothDevice(ZaltelioBluetoothDevice.Type.GpsReceiver, "Gps", "00:11:22:33:44:02")));
				Assert.False(host.Binder.ConnectBluetoothDevice(new ZaltelioBluetoothDevice(ZaltelioBluetoothDevice.Type.Printer, "Printer", "00:11:22:33:44:0g")));
				Assert.False(host.Binder.ConnectBluetoothDevice(new ZaltelioBluetoothDevice(ZaltelioBluetoothDevice.Type.Printer, "Printer", "00-11-22-33-44-02")));

				Assert.Empty(host.Binder.ConnectedBluetoothDevices);
				Assert.False(host.Binder.IsPrinterAvailable);
				// Refused connections raise no completion event at all.
				Assert.Empty(host.Observer.Calls("OnBluetoothConnectionComplete"));
			}
		}

		[Fact]
		public void PrintingWithoutAPrinterLinkPrintsNothingButCompletes()
		{
			using (var host = Started())
			{
				const string address = "00:11:22:33:44:03";
				// No printer is connected yet, but printing still completes.
				host.Binder.SetReceiptTemplate(Template, null);
				host.Binder.BuildReceipt(1, 1, 1, 1, 1, false);

				host.Binder.PrintReceipt();
				host.Observer.WaitFor("OnPrintingComplete");

				// the printer is connected, then its link drops: availability follows the link
				Connect(host, ZaltelioBluetoothDevice.Type.Printer, address);
				// When the radio drops the link, the device stays listed while IsPrinterAvailable
				// turns false, and the next print sends nothing.
				BluetoothRadio.Current.Disconnect(address);
				Assert.False(host.Binder.IsPrinterAvailable);
				Assert.Single(host.Binder.ConnectedBluetoothDevices);

				host.Binder.PrintReceipt();
				host.Observer.WaitFor("OnPrintingComplete", aArgs => host.Observer.Calls("OnPrintingComplete").Count == 2);
				Assert.Empty(BluetoothRadio.Current.Received(address));
			}
		}

		[Fact]
		public void ConnectingReplacesTheDeviceOfTheSameType()
		{
			using (var host = Started())
			{
				Connect(host, ZaltelioBluetoothDevice.Type.CardReader, "00:11:22:33:44:04");
				// A second card reader replaces the first, whose radio link is closed. Neither
				// counts as a printer.
				Connect(host, ZaltelioBluetoothDevice.Type.CardReader, "00:11:22:33:44:05");

				Assert.Equal(new[] { "00:11:22:33:44:05" }, host.Binder.ConnectedBluetoothDevices.Select(aDevice => aDevice.Address));
				Assert.False(BluetoothRadio.Current.IsConnected("00:11:22:33:44:04"));
				Assert.False(host.Binder.IsPrinterAvailable);
			}
		}

		private static ServiceHost Started()
		{
			var host = new ServiceHost();
			host.WaitForState(ZaltelioInitState.NeedActivation);
			return host;
		}

		/// <summary>
		/// Connects a device as the driver app does and waits for its test run to succeed.
		/// </summary>
		private static void Connect(ServiceHost aHost, ZaltelioBluetoothDevice.Type aType, string aAddress)
		{
			// Counting earlier completions first lets the wait find this connection's event even
			// when others came before.
			int done = aHost.Observer.Calls("OnBluetoothConnectionComplete").Count;
			Assert.True(aHost.Binder.ConnectBluetoothDevice(new ZaltelioBluetoothDevice(aType, aType.ToString(), aAddress)));
			aHost.Observer.WaitFor("OnBluetoothConnectionComplete",
				aArgs => aHost.Observer.Calls("OnBluetoothConnectionComplete").Count > done);
			// The first argument of the latest completion is true when the connection's test run
			// succeeded.
			Assert.Equal(true, aHost.Observer.Calls("OnBluetoothConnectionComplete").Last()[0]);
		}
	}
}
