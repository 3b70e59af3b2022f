using System;
using System.Collections.Generic;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Core.Threading;
using Zaltelio.Locales;
using Zaltelio.Taxi.Data.Receipts;
using Zaltelio.UI.Controls;
using Zaltelio.UI.Utilites;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Receipts, the printer and the Bluetooth devices. The driver app calls these from its own
	/// threads, the UI thread and the synchroniser's, so the receipt and the device list are
	/// each kept under a lock; the user interface hears back on the synchroniser's thread.
	/// </summary>
	public partial class TaxiDataSource
	{
		/// <summary>
		/// Keeps the template receipts are built from, with its logo; a null template leaves none.
		/// </summary>
		public void StoreReceiptTemplate(string aTemplate, byte[] aLogoBitmap)
		{
			lock (iReceiptLock)
			{
				iReceiptTemplate = aTemplate == null ? null : new ReceiptTemplate(aTemplate, aLogoBitmap);
			}
		}

		/// <summary>
		/// Builds the receipt from the template, with the values as the driver app has them: the
		/// money in the locale's smallest unit, the waiting time in minutes and the distance as
		/// the meter gives it, in centimetres from the internal meter (its state's distance) and in
		/// tenths of the locale's unit from an external one (as fares are sent). Without a
		/// template there is no receipt.
		/// </summary>
		public void BuildReceipt(uint aDistance, uint aWaitingTime, uint aFare, uint aExtras, int aGratuity, bool aInternalMeter)
		{
			if (aInternalMeter)
			{
				aDistance = (uint)Locale.Current.DistanceToTenths(aDistance);
			}

			IKmpInterface kmp = iUserInterface.GetKmpInterface();
			var details = new Dictionary<string, string>
			{
				{ "DriverCallSign", kmp.GetDriverCallSign() },
				{ "VehicleCallSign", kmp.GetVehicleCallSign() },
				{ "VatNumber", kmp.GetVatNumber() },
				{ "PlateNumber", kmp.GetPlateNumber() }
			};

			lock (iReceiptLock)
			{
				iReceipt = iReceiptTemplate == null ? null : iReceiptTemplate.Fill(aDistance, aWaitingTime, aFare, aExtras, aGratuity, details);
				iReceiptLogo = iReceiptTemplate == null ? null : iReceiptTemplate.Logo;
			}
		}

		public bool HaveReceipt
		{
			get
			{
				lock (iReceiptLock)
				{
					return iReceipt != null;
				}
			}
		}

		/// <summary>
		/// The receipt's lines; none when there is no receipt.
		/// </summary>
		public IList<string> GetReceipt()
		{
			lock (iReceiptLock)
			{
				return iReceipt == null ? new List<string>() : new List<string>(iReceipt);
			}
		}

		/// <summary>
		/// Prints the receipt, when there is one and a printer, and tells the user interface when
		/// printing is done, printed or not; the driver then confirms, to print it again or finish.
		/// </summary>
		public void PrintReceipt()
		{
			lock (iReceiptLock)
			{
				iPrintingReceipt = true;
				PrintReceiptCopy();
			}
		}

		public void PrintConfirmed(bool aPrintAgain)
		{
			lock (iReceiptLock)
			{
				if (!aPrintAgain)
				{
					iPrintingReceipt = false;
				}
				else if (iPrintingReceipt)
				{
					PrintReceiptCopy();
				}
			}
		}

		/// <summary>
		/// Stops the printing in progress and finishes, so the receipt is not printed again.
		/// </summary>
		public void AbortPrinting()
		{
			ReceiptPrinter printer = iPrinter;

			if (printer != null)
			{
				printer.Abort();
			}

			lock (iReceiptLock)
			{
				iPrintingReceipt = false;
			}
		}

		/// <summary>
		/// True while a printer has been connected and its link is open.
		/// </summary>
		public bool PrinterAvailable
		{
			get
			{
				ReceiptPrinter printer = iPrinter;
				return printer != null && printer.Available;
			}
		}

		public void ClearReceipt()
		{
			lock (iReceiptLock)
			{
				iReceipt = null;
				iReceiptLogo = null;
				iPrintingReceipt = false;
			}
		}

		/// <summary>
		/// Starts the test run that connects the device, in place of any device of its type; the
		/// user interface hears how it went. A type the parameters do not allow, or an address
		/// that is not a Bluetooth address, is refused.
		/// </summary>
		public bool RunBluetoothDeviceTest(BluetoothDevice aDevice)
		{
			if (!iBluetoothTypes.Exists(aRow => aRow.DeviceType == aDevice.Type) || !IsBluetoothAddress(aDevice.Address))
			{
				return false;
			}

			RemoveBluetoothDevice(aDevice.Type);

			lock (iBluetoothDevices)
			{
				iBluetoothDevices.Add(aDevice);
			}

			// Connecting takes the radio seconds, so it is not done on the synchroniser's thread.
			new ZaltelioThread("BluetoothDeviceTest", () =>
			{
				bool connected = BluetoothRadio.Current.Connect(aDevice.Address);
				Window.Synchroniser.BeginInvoke(new Action<BluetoothDevice, bool>(OnBluetoothDeviceTested), aDevice, connected);
			}).Start();

			return true;
		}

		/// <summary>
		/// Every device in use: the connected ones (Started) and those whose test run goes on.
		/// </summary>
		public List<BluetoothDevice> GetCurrentBluetoothDevices()
		{
			lock (iBluetoothDevices)
			{
				return new List<BluetoothDevice>(iBluetoothDevices);
			}
		}

		/// <summary>
		/// Disconnects the device of that type and forgets it; false when there is none.
		/// </summary>
		public bool RemoveBluetoothDevice(BluetoothPort.BluetoothDeviceType aType)
		{
			lock (iBluetoothDevices)
			{
				BluetoothDevice device = iBluetoothDevices.Find(aDevice => aDevice.Type == aType);

				if (device == null)
				{
					return false;
				}

				iBluetoothDevices.Remove(device);

				if (device.Started)
				{
					BluetoothRadio.Current.Disconnect(device.Address);
				}

				if (aType == BluetoothPort.BluetoothDeviceType.ExternalPrinter)
				{
					iPrinter = null;
				}

				return true;
			}
		}

		/// <summary>
		/// The test run has ended. A device removed while it ran is not kept, connected or not.
		/// </summary>
		private void OnBluetoothDeviceTested(BluetoothDevice aDevice, bool aConnected)
		{
			lock (iBluetoothDevices)
			{
				if (!iBluetoothDevices.Contains(aDevice))
				{
					if (aConnected)
					{
						BluetoothRadio.Current.Disconnect(aDevice.Address);
					}

					aConnected = false;
				}
				else if (!aConnected)
				{
					iBluetoothDevices.Remove(aDevice);
				}
				else
				{
					aDevice.Started = true;

					if (aDevice.Type == BluetoothPort.BluetoothDeviceType.ExternalPrinter)
					{
						iPrinter = new ReceiptPrinter(aDevice);
					}
				}
			}

			iUserInterface.OnBluetoothConnectionComplete(aConnected, aDevice.Type);
		}

		/// <summary>
		/// As Android takes a Bluetooth address: six two-digit upper-case hex numbers with colons
		/// between them.
		/// </summary>
		private static bool IsBluetoothAddress(string aAddress)
		{
			if (aAddress == null || aAddress.Length != 17)
			{
				return false;
			}

			for (int i = 0; i < aAddress.Length; i++)
			{
				char c = aAddress[i];

				if (i % 3 == 2 ? c != ':' : !((c >= '0' && c <= '9') || (c >= 'A' && c <= 'F')))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Prints the receipt once, with the receipt lock held.
		/// </summary>
		private void PrintReceiptCopy()
		{
			ReceiptPrinter printer = iPrinter;

			if (iReceipt != null && printer != null && printer.Available)
			{
				printer.Print(iReceiptLogo, iReceipt);
			}

			Window.Synchroniser.BeginInvoke(new SimpleAction(iUserInterface.OnPrintingComplete));
		}

		private readonly object iReceiptLock = new object();
		private ReceiptTemplate iReceiptTemplate;
		private List<string> iReceipt;
		private byte[] iReceiptLogo;
		private bool iPrintingReceipt;
		private volatile ReceiptPrinter iPrinter;
		private readonly List<BluetoothDevice> iBluetoothDevices = new List<BluetoothDevice>();
	}
}
