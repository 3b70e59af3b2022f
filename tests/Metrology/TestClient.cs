using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.CalculatorTask;
using Zaltelio.Metrology.Calibration;
using Zaltelio.Metrology.SpeedDistance;

namespace Zaltelio.Tests.Metrology
{
	/// <summary>
	/// The library keeps its totals, download log and calibration in process-wide singletons, so
	/// every metrology test runs in this one collection, alone.
	/// </summary>
	[CollectionDefinition("Metrology", DisableParallelization = true)]
	public class MetrologyCollection
	{
	}

	/// <summary>
	/// The library's client: cradle memory, head id and pulse counter held here, files in a temp
	/// folder. Start initialises the library on that folder; Dispose puts the singletons back at rest.
	/// </summary>
	class TestClient : IMetrologyClient, IDisposable
	{
		public const UInt64 KCradleId = 0x1122334455667788;
		public static readonly byte[] KHeadId = { 0x48, 0x45, 0x41, 0x44 };

		// The library's key blobs are placeholders, so the tests give the library a key of
		// their own: Signature signs the totals with it and CalibrationVerifier checks with it.
		private static readonly RSACryptoServiceProvider iKey = new RSACryptoServiceProvider(1024);
		private static readonly Assembly iLibrary = typeof(MetrologyLib).Assembly;

		private string iRoot = Path.Combine(Path.GetTempPath(), "metrology-" + Guid.NewGuid().ToString("N"));

		public byte[] CradleData { get; set; }
		public UInt64 PulseCount { get; set; }
		public int PulseCountStarts { get; private set; }
		public MeterChangeFlags DisplayFlags { get; private set; }
		public List<TotalsItem> TotalsChanges { get; } = new List<TotalsItem>();
		public List<string> Logs { get; } = new List<string>();

		public string MeterFolder
		{
			get { return Path.Combine(iRoot, "Meter"); }
		}

		public bool Start(ITotalizer aTotalizer = null)
		{
			SetKey(iKey);
			return MetrologyLib.Initialise(iRoot, this, aTotalizer);
		}

		/// <summary>
		/// Starts the library again on the same folder, as after a power cycle.
		/// </summary>
		public bool Restart(ITotalizer aTotalizer = null)
		{
			Rest();
			return Start(aTotalizer);
		}

		public void Dispose()
		{
			Rest();
			SetKey(null);
			if (Directory.Exists(iRoot))
			{
				Directory.Delete(iRoot, true);
			}
		}

		public static byte[] SignCradle(CalibrationData aData, UInt64 aCradleId)
		{
			byte[] data = aData.ToBytes();
			return Concat(data, Sign(Concat(data, BitConverter.GetBytes(aCradleId))));
		}

		public static byte[] SignHead(VehicleCalibration aHead, byte[] aHeadId)
		{
			byte[] record = aHead.ToBytes();
			byte[] signed = Concat(BitConverter.GetBytes(record.Length), record);
			return Concat(signed, Sign(Concat(signed, aHeadId)));
		}

		public static void Corrupt(string aPath, int aOffset)
		{
			byte[] data = File.ReadAllBytes(aPath);
			data[aOffset] ^= 0x5A;
			File.WriteAllBytes(aPath, data);
		}

		private static byte[] Sign(byte[] aMessage)
		{
			return iKey.SignData(aMessage, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
		}

		private static byte[] Concat(byte[] aFirst, byte[] aSecond)
		{
			byte[] result = new byte[aFirst.Length + aSecond.Length];
			Buffer.BlockCopy(aFirst, 0, result, 0, aFirst.Length);
			Buffer.BlockCopy(aSecond, 0, result, aFirst.Length, aSecond.Length);
			return result;
		}

		private static void SetKey(RSACryptoServiceProvider aKey)
		{
			SetStatic("Zaltelio.Metrology.Storage.Signature", "iRsa", aKey);
			SetStatic("Zaltelio.Metrology.Calibration.CalibrationVerifier", "iRsa", aKey);
		}

		/// <summary>
		/// Closes the download log and forgets the cached cradle and the calibration flag, which
		/// the library otherwise keeps from one Initialise to the next.
		/// </summary>
		private static void Rest()
		{
			((IDisposable)GetStatic("Zaltelio.Metrology.Storage.DownloadLog", "Instance")).Dispose();
			object storage = GetStatic("Zaltelio.Metrology.Calibration.CalibrationStorage", "Instance");
			storage.GetType().GetField("iCradleSignedData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(storage, null);
			storage.GetType().GetField("iCalibrationExists", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(storage, false);
		}

		private static object GetStatic(string aType, string aField)
		{
			return iLibrary.GetType(aType).GetField(aField, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		private static void SetStatic(string aType, string aField, object aValue)
		{
			iLibrary.GetType(aType).GetField(aField, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, aValue);
		}

		public UInt64 GetCradleId()
		{
			return KCradleId;
		}

		public byte[] ReadCradleData()
		{
			return CradleData;
		}

		public bool WriteCradleData(byte[] aData)
		{
			CradleData = (byte[])aData.Clone();
			return true;
		}

		public byte[] GetHeadId()
		{
			return KHeadId;
		}

		public void StartPulseCount()
		{
			PulseCountStarts++;
		}

		public UInt64 GetPulseCount()
		{
			return PulseCount;
		}

		public void OnMeterDisplayChanged(MeterChangeFlags aFlags)
		{
			DisplayFlags |= aFlags;
		}

		public void OnTotalsChanged(TotalsItem aItem, ITotals aShiftTotals, ITotals aTotals)
		{
			TotalsChanges.Add(aItem);
		}

		public void Log(string aMessage)
		{
			Logs.Add(aMessage);
		}
	}

	class TestTotals : ITotals
	{
		public UInt64 NotHiredDistance { get; set; }
		public UInt64 HiredDistance { get; set; }
		public UInt32 NumberOfHirings { get; set; }
		public UInt64 Extras { get; set; }
		public UInt64 Fares { get; set; }
		public bool Secure { get; set; }
	}

	/// <summary>
	/// Totals the library takes over when it has none of its own.
	/// </summary>
	class TestTotalizer : ITotalizer
	{
		private TestTotals iTotals = new TestTotals { NotHiredDistance = 1000, HiredDistance = 5000, NumberOfHirings = 3, Extras = 50, Fares = 900, Secure = true };
		private TestTotals iShiftTotals = new TestTotals { NotHiredDistance = 100, HiredDistance = 500, NumberOfHirings = 1, Fares = 300, Secure = true };

		public ITotals GetTotals(bool aShift)
		{
			return aShift ? iShiftTotals : iTotals;
		}
	}

	/// <summary>
	/// A speed source driven by the test: it reports what it is told, when it is told.
	/// </summary>
	class TestSpeedometer : Speedometer
	{
		public void SetSpeed(double aSpeed)
		{
			iSpeed = aSpeed;
		}

		public void Travel(ulong aDistance)
		{
			TravelledDistance(aDistance);
		}

		public void Estimate(ulong aDistance)
		{
			TravelledDistanceEstimate(aDistance);
		}

		public void ChangeGps(GpsSpeedometerState aState, GpsSample aLocation)
		{
			OnGpsStateChanged(new GpsSpeedometerStateArgs(aState, aLocation));
		}

		protected override void CalculateSpeedAndDistance()
		{
		}
	}

	/// <summary>
	/// Takes route requests as the host would, filling in the straight-line distance it is given.
	/// </summary>
	class TestRouteCalculation : IRouteCalculation
	{
		public UInt64 StraightLineDistanceCm { get; set; }
		public List<RouteCalculationRequest> Requests { get; } = new List<RouteCalculationRequest>();

		public void RequestRouteCalculation(RouteCalculationRequest aRequest)
		{
			aRequest.StraightLineDistanceCm = StraightLineDistanceCm;
			Requests.Add(aRequest);
		}
	}
}
