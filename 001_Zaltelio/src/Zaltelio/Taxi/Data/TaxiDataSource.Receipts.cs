using System;
using System.Collections.Generic;
using Zaltelio.Core.Bluetooth;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Receipts, the printer and the Bluetooth devices.
	/// </summary>
	public partial class TaxiDataSource
	{
		public void StoreReceiptTemplate(string aTemplate, byte[] aLogoBitmap)
		{
			throw new NotImplementedException("job 7");
		}

		public void BuildReceipt(uint aDistance, uint aWaitingTime, uint aFare, uint aExtras, int aGratuity, bool aInternalMeter)
		{
			throw new NotImplementedException("job 7");
		}

		public bool HaveReceipt
		{
			get { throw new NotImplementedException("job 7"); }
		}

		public IList<string> GetReceipt()
		{
			throw new NotImplementedException("job 7");
		}

		public void PrintReceipt()
		{
			throw new NotImplementedException("job 7");
		}

		public void PrintConfirmed(bool aPrintAgain)
		{
			throw new NotImplementedException("job 7");
		}

		public void AbortPrinting()
		{
			throw new NotImplementedException("job 7");
		}

		public bool PrinterAvailable
		{
			get { throw new NotImplementedException("job 7"); }
		}

		public void ClearReceipt()
		{
			throw new NotImplementedException("job 7");
		}

		public bool RunBluetoothDeviceTest(BluetoothDevice aDevice)
		{
			throw new NotImplementedException("job 7");
		}

		public List<BluetoothDevice> GetCurrentBluetoothDevices()
		{
			throw new NotImplementedException("job 7");
		}

		public bool RemoveBluetoothDevice(BluetoothPort.BluetoothDeviceType aType)
		{
			throw new NotImplementedException("job 7");
		}
	}
}
