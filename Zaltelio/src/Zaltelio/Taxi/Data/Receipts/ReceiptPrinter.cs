using System.Collections.Generic;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Locales;
using Zaltelio.OperatingSystems;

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
			if (iAborted)
			{
				return;
			}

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

		/// <summary>
		/// Stops the print in progress and those asked for before the abort: prints run on the UI
		/// thread, so the abort holds until the UI thread has run what was queued before it.
		/// </summary>
		public void Abort()
		{
			iAborted = true;
			AndroidAppContext.RunOnUiThread(() => iAborted = false);
		}

		private BluetoothDevice iDevice;
		private volatile bool iAborted;
	}
}
