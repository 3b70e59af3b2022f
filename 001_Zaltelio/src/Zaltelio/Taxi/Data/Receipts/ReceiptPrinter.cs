using System.Collections.Generic;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Locales;

namespace Zaltelio.Taxi.Data.Receipts
{
	/// <summary>
	/// The receipt printer, a Bluetooth device whose test run has connected it: it prints over
	/// the radio's serial link as long as that link is open. The radio and the printer beyond it
	/// are the stand-in BluetoothRadio here.
	/// </summary>
	public class ReceiptPrinter
	{
		public ReceiptPrinter(BluetoothDevice aDevice)
		{
			iDevice = aDevice;
		}

		public bool Available
		{
			get { return BluetoothRadio.Current.IsConnected(iDevice.Address); }
		}

		/// <summary>
		/// Sends the logo, then each line in the locale's code page ending in a line feed. It
		/// stops when the link fails or Abort is called from another thread.
		/// </summary>
		public void Print(byte[] aLogo, IList<string> aLines)
		{
			iAborted = false;

			if (aLogo != null && aLogo.Length > 0 && !BluetoothRadio.Current.Write(iDevice.Address, aLogo))
			{
				return;
			}

			foreach (string line in aLines)
			{
				if (iAborted || !BluetoothRadio.Current.Write(iDevice.Address, Locale.Current.Encoding.GetBytes(line + "\n")))
				{
					return;
				}
			}
		}

		public void Abort()
		{
			iAborted = true;
		}

		private BluetoothDevice iDevice;
		private volatile bool iAborted;
	}
}
