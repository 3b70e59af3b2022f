using System;
using System.IO;
using Zaltelio.Debug;
using Zaltelio.Devices;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Totals;
using Zaltelio.OperatingSystems;

namespace Zaltelio.Android.Metrology
{
	/// <summary>
	/// The metrology library's client on Android: the cradle and head the meter is calibrated to,
	/// its pulse count, and where its changes are reported. An Android device has no cradle memory
	/// and no pulse line: the cradle's signed record is kept in a file in the app's files folder,
	/// beside the library's own files, cradle and head are known by the device's id, and the pulse
	/// count does not move (the meter measures by GPS).
	/// </summary>
	public class AndroidMetrologyClient : IMetrologyClient
	{
		private const string KCradleFileName = "Cradle.dat";

		public AndroidMetrologyClient()
		{
			iLogger.Open(@"\Metrology.log");
		}

		/// <summary>
		/// Raised with what the library says changed on the meter's display.
		/// </summary>
		public event Action<MeterChangeFlags> MeterDisplayChanged;

		/// <summary>
		/// The first eight bytes of the device's id; 0 until the driver app has given the id.
		/// </summary>
		public ulong GetCradleId()
		{
			byte[] id = Device.Current.GetSecurityUniqueId();
			return id.Length >= 8 ? BitConverter.ToUInt64(id, 0) : 0;
		}

		public byte[] ReadCradleData()
		{
			string path = CradlePath;
			return File.Exists(path) ? File.ReadAllBytes(path) : null;
		}

		public bool WriteCradleData(byte[] aData)
		{
			try
			{
				File.WriteAllBytes(CradlePath, aData);
				return true;
			}
			catch (IOException e)
			{
				Log("Write cradle failed: " + e.Message);
				return false;
			}
		}

		public byte[] GetHeadId()
		{
			return Device.Current.GetSecurityUniqueId();
		}

		public void StartPulseCount()
		{
			iPulseCount = 0;
		}

		public ulong GetPulseCount()
		{
			return iPulseCount;
		}

		public void OnMeterDisplayChanged(MeterChangeFlags aFlags)
		{
			Action<MeterChangeFlags> changed = MeterDisplayChanged;

			if (changed != null)
			{
				changed(aFlags);
			}
		}

		/// <summary>
		/// Logs the totals a hire changed; the distances, which change every second on the road,
		/// are left out.
		/// </summary>
		public void OnTotalsChanged(TotalsItem aItem, ITotals aShiftTotals, ITotals aTotals)
		{
			if (aItem != TotalsItem.HiredDistance && aItem != TotalsItem.NotHiredDistance)
			{
				Log(String.Format("Totals {0}: shift hirings {1}, fares {2}, extras {3}; all hirings {4}, fares {5}, extras {6}",
					aItem, aShiftTotals.NumberOfHirings, aShiftTotals.Fares, aShiftTotals.Extras,
					aTotals.NumberOfHirings, aTotals.Fares, aTotals.Extras));
			}
		}

		public void Log(string aMessage)
		{
			iLogger.Log(aMessage);
		}

		private string CradlePath
		{
			get { return Path.Combine(AndroidAppContext.Wrapper.FilesDir.AbsolutePath, KCradleFileName); }
		}

		private DebugLogger iLogger = new DebugLogger();
		private ulong iPulseCount;
	}
}
