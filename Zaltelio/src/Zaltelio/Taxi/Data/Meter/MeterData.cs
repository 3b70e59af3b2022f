using System;
using System.Collections.Generic;
using System.IO;
using Zaltelio.Android.Metrology;
using Zaltelio.Core.Threading;
using Zaltelio.Locales;
using Zaltelio.Metrology;
using Zaltelio.Metrology.CalculatorTask;
using Zaltelio.Metrology.Logic;
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Storage;
using Zaltelio.Metrology.Tariffs;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.Parameters.SpeedDistance;
using Zaltelio.Taxi.Data.SpeedDistance;
using Zaltelio.UI.Utilites;

namespace Zaltelio.Taxi.Data.Meter
{
	/// <summary>
	/// The internal taximeter as the driver app sees it: its timetable, tariff, fare and state.
	/// The service hooks its events at start-up.
	/// It runs the metrology library: a MeterLogic for the timetable's charging method, or the
	/// GhostMeterLogic with the ghost meter, on a speedometer fed by the positions the comms layer
	/// reports and on the ticks of the service's timer. The journey log keeps the timetable, the
	/// tariffs and the hire in progress, which a restart takes up again. It is also the totalizer
	/// the service reads the library's totals through.
	/// </summary>
	public class MeterData : ITotalizer, IRouteCalculation
	{
		// raised when a timetable or the current tariff arrives
		public event SimpleAction MeterTimetableChanged;

		// raised when what the meter shows changes
		public event Action<MeterChangeFlags> MeterDisplayChanged;

		/// <summary>
		/// Starts the meter at start-up: the speedometer and the journey odometer on the service's
		/// timer and, with the internal meter in use, the metrology library in the app's files
		/// folder. Then takes up what the journey log kept: the timetable, its tariff and a hire in
		/// progress. True when the meter starts with a recovered timetable (or, for the ghost
		/// meter, a recovered hire).
		/// </summary>
		public bool HandleRecoveredMeterState()
		{
			Start();

			if (iJourneyLog == null)
			{
				return false;
			}

			if (iGhostMeterLogic != null)
			{
				return RecoverHire();
			}

			byte[] timetable = iJourneyLog.LoadTimetable(Configuration.Current.Meter.MeterClass);
			iTimetable = timetable == null ? null : ReadTimetable(timetable);

			if (iTimetable == null)
			{
				return false;
			}

			CreateMeterLogic();
			byte[] tariff = iJourneyLog.LoadTariff(iTimetable.CurrentTariffId);
			iTariff = tariff == null || tariff.Length < Tariff.KDataSize ? null : new Tariff(tariff, Locale.Current.Encoding);
			RecoverHire();

			if (iTariff == null)
			{
				TaxiDataSource.Current.SendDownloadMeterTariffRequest(true);
			}

			return true;
		}

		public bool MeterOn
		{
			get { return iGhostMeterLogic != null ? iGhostMeterLogic.MeterOn : iMeterLogic != null && iMeterLogic.MeterOn; }
		}

		public bool MeterCharging
		{
			get { return iGhostMeterLogic != null ? iGhostMeterLogic.MeterCharging : iMeterLogic != null && iMeterLogic.MeterCharging; }
		}

		/// <summary>
		/// Starts a hire on the current tariff; false when the meter is on or has no tariff yet.
		/// </summary>
		public bool Hire()
		{
			if (MeterOn || !CurrentTariffReceived || iJourneyLog == null)
			{
				return false;
			}

			iExtras = 0;
			iGratuity = 0;
			iApplyMinimum = false;
			iJourneyLog.Open(true);
			iLoggedDistance = 0;
			iLoggedWaiting = false;
			WriteJourney(new JourneyLogEntry(0, OpSystem.Current.GetSystemTime()));
			WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Class, 0, Configuration.Current.Meter.MeterClass));

			if (iGhostMeterLogic != null)
			{
				WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.GhostTariff, 0, (ulong)iGhostTariffId));
				iGhostMeterLogic.Hire(iGhostTariff, iApplyMinimum);
			}
			else
			{
				WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Tariff, 0, iTariff.Id));
				iMeterLogic.StartFare(iTariff);
			}

			// the time the meter charges from
			iHireStartTick = Environment.TickCount;
			iJourneyTick = iHireStartTick;
			return true;
		}

		/// <summary>
		/// Ends the hire: the library banks its fare (the minimum applied) and extras in the
		/// totals; the fare stays as LastFare.
		/// </summary>
		public bool EndHire()
		{
			if (!MeterOn)
			{
				return false;
			}

			iLastExtras = Extras;

			if (iGhostMeterLogic != null)
			{
				iApplyMinimum = true;
				iGhostMeterLogic.SetCharging(iGhostMeterLogic.MeterCharging, true);
				iLastFare = iGhostMeterLogic.AdjustedFare;
				iGhostMeterLogic.EndHire();
			}
			else
			{
				iMeterLogic.EndFare();
				iLastFare = (uint)iMeterLogic.LastFare;

				// a timetable that came during the hire takes over now
				if (iMeterLogicTimetable != iTimetable)
				{
					CreateMeterLogic();
				}
			}

			iJourneyLog.Close(true);
			iSavedTotals.Save();
			return true;
		}

		/// <summary>
		/// Starts a new shift's totals.
		/// </summary>
		public void ResetShiftTotals()
		{
			if (iSavedTotals != null)
			{
				MetrologyLib.ResetShiftTotals();
				iSavedTotals.Save();
			}
		}

		/// <summary>
		/// The fare and extras of the last hire.
		/// </summary>
		public uint LastFare
		{
			get { return iLastFare; }
		}

		public uint LastExtras
		{
			get { return iLastExtras; }
		}

		public void PauseMeter(bool aApplyMinimum)
		{
			SetCharging(false, aApplyMinimum);
		}

		public void ResumeMeter()
		{
			SetCharging(true, false);
		}

		public bool SelectNextManualTariff()
		{
			if (!CanSelectTariff)
			{
				return false;
			}

			byte id = iTimetable.GetNextManualTariffId();

			if (id == TariffTimetable.KInvalidTariffId)
			{
				return false;
			}

			SelectTariff(id);
			return true;
		}

		/// <summary>
		/// The names of the timetable's tariffs that the driver may choose.
		/// </summary>
		public IList<string> GetTariffNames()
		{
			List<string> names = new List<string>();

			if (iTimetable != null)
			{
				iTimetable.GetManualTariffNames(names);
			}

			return names;
		}

		public bool SelectTariffByName(string aTariffName)
		{
			if (!CanSelectTariff)
			{
				return false;
			}

			byte id = iTimetable.GetManualTariffIdByName(aTariffName);

			if (id == TariffTimetable.KInvalidTariffId || id == iTimetable.CurrentTariffId)
			{
				return false;
			}

			SelectTariff(id);
			return true;
		}

		/// <summary>
		/// The driver starts waiting; the library allows it only below the changeover speed.
		/// </summary>
		public void EnableWaitingTime()
		{
			if (iGhostMeterLogic != null)
			{
				iGhostMeterLogic.EnableWaitingTime();
			}
			else if (iMeterLogic != null)
			{
				iMeterLogic.EnableWaitingTime();
			}
		}

		/// <summary>
		/// The extras (and tolls) of the hire, up to MaxExtras, besides its gratuity.
		/// </summary>
		public void SetExtras(uint aExtras)
		{
			if (MeterOn)
			{
				iExtras = Math.Min(aExtras, MaxExtras);
				UpdateExtras();
			}
		}

		public void SetGratuity(uint aGratuity)
		{
			if (MeterOn)
			{
				iGratuity = aGratuity;
				UpdateExtras();
			}
		}

		/// <summary>
		/// The surge shows on the fare while the area is busy.
		/// </summary>
		public void SetSurge(bool aBusy)
		{
			if (iSurge != aBusy)
			{
				iSurge = aBusy;
				RaiseDisplayChanged(MeterChangeFlags.Fare);
			}
		}

		/// <summary>
		/// A position with a fix from the comms layer, in milli arc seconds.
		/// </summary>
		public void AddPosition(int aLatitude, int aLongitude)
		{
			GpsSpeedometer speedometer = iSpeedometer;

			if (speedometer != null)
			{
				speedometer.AddPosition(aLatitude, aLongitude);
			}
		}

		/// <summary>
		/// Takes the timetable the base sent, in the library's own form; false when the meter is
		/// not in use or the timetable is not for its class.
		/// </summary>
		public bool SetTimetable(byte[] aData)
		{
			TariffTimetable timetable = iJourneyLog == null || iGhostMeterLogic != null ? null : ReadTimetable(aData);

			if (timetable == null)
			{
				return false;
			}

			iTimetable = timetable;
			MetrologyLib.LogTimetable(OpSystem.Current.GetSystemTime(), timetable);
			iJourneyLog.SaveTimetable(timetable.MeterClass, aData);

			if (iTariff != null && iTariff.Id != timetable.CurrentTariffId)
			{
				iTariff = null;
			}

			if (!MeterOn)
			{
				CreateMeterLogic();
			}

			RaiseTimetableChanged();
			return true;
		}

		/// <summary>
		/// Takes a tariff the base sent; false when it is not the one the timetable wants. During a
		/// hire the library decides whether the hire may change to it.
		/// </summary>
		public bool SetTariff(byte[] aData)
		{
			if (iTimetable == null)
			{
				return false;
			}

			Tariff tariff = new Tariff(aData, Locale.Current.Encoding);

			if (tariff.Id != iTimetable.WantedTariffId)
			{
				return false;
			}

			iTariff = tariff;
			MetrologyLib.LogTariff(OpSystem.Current.GetSystemTime(), tariff);
			iJourneyLog.SaveTariff(tariff.Id, aData);

			if (MeterOn && iMeterLogic.ChangeTariffWhileHired(tariff))
			{
				WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Tariff, JourneyTime, tariff.Id));
			}

			RaiseTimetableChanged();
			return true;
		}

		/// <summary>
		/// Takes the ghost meter's tariff: its flags, then the tariff in the library's compact
		/// form. A hire in progress changes to it as far as the library allows.
		/// </summary>
		public bool SetGhostTariff(long aTariffId, byte[] aData)
		{
			if (iGhostMeterLogic == null)
			{
				return false;
			}

			UseGhostTariff(aTariffId, aData);
			iJourneyLog.SaveGhostTariff(aTariffId, aData);
			iJourneyLog.TidyGhostTariffs(new long[] { aTariffId });

			if (MeterOn && iGhostMeterLogic.ChangeTariff(iGhostTariff))
			{
				WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.GhostTariff, JourneyTime, (ulong)aTariffId));
			}

			RaiseTimetableChanged();
			return true;
		}

		/// <summary>
		/// The tariff the timetable wants, which the base is asked for.
		/// </summary>
		public byte WantedTariffId
		{
			get { return iTimetable == null ? TariffTimetable.KInvalidTariffId : iTimetable.WantedTariffId; }
		}

		public bool TimetableReceived
		{
			get { return iGhostMeterLogic != null ? iGhostTariff != null : iTimetable != null; }
		}

		public bool ManualTariffChangeEnabled
		{
			get { return iTimetable != null && iTimetable.ManualTariffChangeEnabled; }
		}

		public bool AllowManualTariffChangeWhileHired
		{
			get { return iTimetable != null && iTimetable.ManualTariffWhenHired; }
		}

		public bool UseMiles
		{
			get { return iTimetable != null ? iTimetable.UseMiles : Locale.Current.UseMiles; }
		}

		public bool CurrentTariffReceived
		{
			get { return iGhostMeterLogic != null ? iGhostTariff != null : iTariff != null && iMeterLogic != null; }
		}

		/// <summary>
		/// The most the extras may come to; uint.MaxValue for no limit.
		/// </summary>
		public uint MaxExtras
		{
			get
			{
				if (iGhostMeterLogic != null)
				{
					return iGhostMeterLogic.AllowExtras ? uint.MaxValue : 0;
				}

				Tariff tariff = HireTariff;
				return tariff == null ? 0 : tariff.GetMaxExtras();
			}
		}

		public string TariffName
		{
			get
			{
				if (iGhostMeterLogic != null)
				{
					return iGhostTariff == null ? String.Empty : iGhostTariff.Name;
				}

				Tariff tariff = HireTariff;
				return tariff != null ? tariff.Name : iTimetable != null ? iTimetable.CurrentTariffName : String.Empty;
			}
		}

		public bool ManualWaitingTime
		{
			get
			{
				if (iGhostMeterLogic != null)
				{
					return iGhostMeterLogic.GetChargingMethod(iGhostTariff) == GhostMeterChargingMethod.DistanceAndManualWaitingTime;
				}

				Tariff tariff = HireTariff;
				return Configuration.Current.Meter.ManualWaitingTime || (tariff != null && tariff.ManualWaitingTime);
			}
		}

		public int SurgePercentage
		{
			get { return iSurge ? Configuration.Current.Meter.SurgePercentage : 0; }
		}

		public uint SurgeAmount
		{
			get { return (uint)(AdjustedFare * (ulong)SurgePercentage / 100); }
		}

		/// <summary>
		/// The fare of the hire; the tariff's minimum applies once the meter is stopped with it.
		/// </summary>
		public uint AdjustedFare
		{
			get
			{
				if (!MeterOn)
				{
					return 0;
				}

				return iGhostMeterLogic != null ? iGhostMeterLogic.AdjustedFare : (uint)iMeterLogic.GetAdjustedFare(iApplyMinimum);
			}
		}

		/// <summary>
		/// The extras, tolls and gratuity of the hire, banked with its fare.
		/// </summary>
		public uint Extras
		{
			get
			{
				if (!MeterOn)
				{
					return 0;
				}

				return iGhostMeterLogic != null ? iGhostMeterLogic.Extras : (uint)iMeterLogic.Extras;
			}
		}

		public ulong DistanceInCm
		{
			get { return iGhostMeterLogic != null ? iGhostMeterLogic.CurrentState.TotalDistance : iMeterLogic != null ? iMeterLogic.TotalDistance : 0; }
		}

		public int WaitingTimeMinutes
		{
			get { return WaitingSeconds / 60; }
		}

		public bool ShowWaitingIndicator
		{
			get
			{
				if (iGhostMeterLogic != null)
				{
					return iGhostMeterLogic.CurrentState.Waiting;
				}

				return iMeterLogic != null && iMeterLogic.Waiting && iTimetable != null && iTimetable.ShowWaitingIndicator;
			}
		}

		public bool UsingFixedPrice
		{
			get
			{
				if (iGhostMeterLogic != null)
				{
					return iGhostMeterLogic.CurrentState.UsingFixedPrice;
				}

				Tariff tariff = HireTariff;
				return tariff != null && tariff.IsFixedPrice;
			}
		}

		/// <summary>
		/// The speedometer has no valid GPS fix.
		/// </summary>
		public bool GpsLost
		{
			get { return iSpeedometer == null || iSpeedometer.GpsState.State != GpsSpeedometerState.Valid; }
		}

		/// <summary>
		/// The library's totals; zero while the library holds none.
		/// </summary>
		public ITotals GetTotals(bool aShift)
		{
			return MetrologyLib.GetTotals(aShift) ?? new Totals(null);
		}

		/// <summary>
		/// Asks the driver app to calculate the route over which the GPS was lost, giving the
		/// straight line distance for when it can't.
		/// </summary>
		public void RequestRouteCalculation(RouteCalculationRequest aRequest)
		{
			aRequest.StraightLineDistanceCm = (ulong)GpsSpeedometer.DistanceCm(aRequest.StartLatitude, aRequest.StartLongitude,
				aRequest.EndLatitude, aRequest.EndLongitude);
			TaxiDataSource.Current.iUserInterface.RequestRouteCalculation(aRequest);
		}

		/// <summary>
		/// The route the driver app calculated; the distance over which the GPS was lost.
		/// </summary>
		public void OnRouteCalculated(RouteCalculationResponse aResponse)
		{
			if (iGpsDistanceHandler != null)
			{
				iGpsDistanceHandler.OnRouteCalculated(aResponse);
			}
		}

		private Tariff HireTariff
		{
			get { return MeterOn && iMeterLogic != null ? iMeterLogic.Tariff : iTariff; }
		}

		private int WaitingSeconds
		{
			get { return iGhostMeterLogic != null ? iGhostMeterLogic.CurrentState.TotalWaitingTime : iMeterLogic != null ? (int)iMeterLogic.TotalWaitingTime : 0; }
		}

		private bool CanSelectTariff
		{
			get { return iTimetable != null && iMeterLogic != null && (!MeterOn || AllowManualTariffChangeWhileHired); }
		}

		/// <summary>
		/// Only one meter runs: a start after a restart of the service stops the meter before it,
		/// so its journey log is closed before this one reads it.
		/// </summary>
		private void Start()
		{
			if (iRunning != null)
			{
				iRunning.Stop();
			}

			iRunning = this;
			iSpeedometer = new GpsSpeedometer();
			iGpsDistanceHandler = new GpsDistanceHandler(iSpeedometer, this);
			iSpeedometer.DistanceTravelled += Odometer.Instance.AddDistance;

			if (Configuration.Current.Meter.UsingMeter)
			{
				string folder = AndroidAppContext.Wrapper.FilesDir.AbsolutePath;

				iMetrologyClient = new AndroidMetrologyClient();
				iMetrologyClient.MeterDisplayChanged += OnMeterDisplayChanged;

				// Without a signed totals file the library takes over the totals it last saved before
				// a restart of the service (none on the first start).
				if (!MetrologyLib.Initialise(folder, iMetrologyClient, iSavedTotals))
				{
					iMetrologyClient.Log("The meter's totals can't be signed: they are kept only while the service runs");
				}

				iSavedTotals = new SavedTotals();

				iJourneyLog = new JourneyLog(folder, true);

				if (Configuration.Current.Meter.UsingGhostMeter)
				{
					iGhostMeterLogic = new GhostMeterLogic(iMetrologyClient, iGpsDistanceHandler);
				}
				else
				{
					CreateMeterLogic();
				}
			}

			iTimer = OpSystem.Current.CreateUiTimer(OnTimerTick, 1000);
			iTimer.Enabled = true;
		}

		/// <summary>
		/// Stops the timer and closes the journey log, which keeps a hire in progress for the next
		/// start.
		/// </summary>
		private void Stop()
		{
			lock (iTickLock)
			{
				if (iSpeedometer == null)
				{
					return;
				}

				iTimer.Dispose();
				iSpeedometer.DistanceTravelled -= Odometer.Instance.AddDistance;
				iSpeedometer = null;

				if (iMeterLogic != null)
				{
					iMeterLogic.Close();
				}

				if (iJourneyLog != null)
				{
					iJourneyLog.Close(false);
				}
			}
		}

		/// <summary>
		/// The meter logic for the timetable's charging method (before a timetable, one that only
		/// counts the distance driven for hire into the totals).
		/// </summary>
		private void CreateMeterLogic()
		{
			if (iMeterLogic != null)
			{
				iMeterLogic.Close();
			}

			MeterParameters meter = Configuration.Current.Meter;
			iMeterLogic = MeterLogic.Create(iTimetable, new MeterConfig(meter.ChargeDistanceWhenStopped, meter.ManualWaitingTime),
				iMetrologyClient, iSpeedometer);
			iMeterLogicTimetable = iTimetable;
		}

		private TariffTimetable ReadTimetable(byte[] aData)
		{
			try
			{
				using (BinaryReader reader = new BinaryReader(new MemoryStream(aData)))
				{
					TariffTimetable timetable = TariffTimetable.Create(Configuration.Current.Meter.MeterClass, reader,
						Locale.Current.Encoding, TariffTimetable.KInvalidTariffId, OpSystem.Current.GetSystemTime());

					if (timetable != null)
					{
						timetable.RawData = aData;
					}

					return timetable;
				}
			}
			catch (EndOfStreamException)
			{
				return null;
			}
		}

		/// <summary>
		/// The ghost meter's flags, then its tariff in the compact form.
		/// </summary>
		private void UseGhostTariff(long aTariffId, byte[] aData)
		{
			using (GhostTariffReader reader = new GhostTariffReader(new MemoryStream(aData, 1, aData.Length - 1)))
			{
				iGhostTariff = new GhostTariff(reader);
			}

			iGhostTariffId = aTariffId;
			iGhostMeterLogic.SetFlags(aData[0]);
		}

		private void SelectTariff(byte aId)
		{
			iTimetable.SelectTariff(aId);

			// the meter waits for the new tariff; a hire keeps its own until the new one comes
			iTariff = null;
		}

		private void SetCharging(bool aCharging, bool aApplyMinimum)
		{
			if (!MeterOn)
			{
				return;
			}

			iApplyMinimum = aApplyMinimum;

			if (iGhostMeterLogic != null)
			{
				iGhostMeterLogic.SetCharging(aCharging, aApplyMinimum);
			}
			else
			{
				iMeterLogic.SetCharging(aCharging);
			}

			LogDistance();
			WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Charging, JourneyTime, aCharging));
			RaiseDisplayChanged(MeterChangeFlags.Fare);
		}

		private void UpdateExtras()
		{
			uint extras = iExtras + iGratuity;

			if (iGhostMeterLogic != null)
			{
				iGhostMeterLogic.Extras = extras;
			}
			else
			{
				iMeterLogic.Extras = extras;
			}

			WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Extras, JourneyTime, extras));
			RaiseDisplayChanged(MeterChangeFlags.Fare);
		}

		/// <summary>
		/// Replays the hire the journey log kept: its tariff, then each change at the time it
		/// came, then the time since, so the hire goes on as if the service had not stopped.
		/// True when a hire was recovered.
		/// </summary>
		private bool RecoverHire()
		{
			if (!iJourneyLog.Open(false))
			{
				return false;
			}

			DateTime start = OpSystem.Current.GetSystemTime();
			int time = 0;

			try
			{
				for (JourneyLogEntry entry = iJourneyLog.ReadEntry(); entry != null; entry = iJourneyLog.ReadEntry())
				{
					if (MeterOn)
					{
						time = RecoverTime(time, entry.Time);
					}

					switch (entry.Type)
					{
						case JourneyLogEntry.Tag.Timestamp:
							start = entry.Timestamp;
							break;

						case JourneyLogEntry.Tag.Class:
							if (entry.Id != Configuration.Current.Meter.MeterClass)
							{
								throw new InvalidDataException("The hire was for meter class " + entry.Id);
							}
							break;

						case JourneyLogEntry.Tag.Tariff:
							RecoverTariff(entry.Id);
							break;

						case JourneyLogEntry.Tag.GhostTariff:
							RecoverGhostTariff((long)entry.Value);
							break;

						case JourneyLogEntry.Tag.Distance:
							if (iGhostMeterLogic != null)
							{
								iGhostMeterLogic.RecoverDistance(entry.Value);
							}
							else
							{
								iMeterLogic.RecoverDistance(entry.Value);
							}
							iLoggedDistance = entry.Value;
							break;

						case JourneyLogEntry.Tag.Waiting:
							if (iGhostMeterLogic != null)
							{
								iGhostMeterLogic.RecoverWaiting(entry.Flag);
							}
							else
							{
								iMeterLogic.RecoverWaiting(entry.Flag);
							}
							iLoggedWaiting = entry.Flag;
							break;

						case JourneyLogEntry.Tag.Charging:
							if (iGhostMeterLogic != null)
							{
								iGhostMeterLogic.SetCharging(entry.Flag, iApplyMinimum);
							}
							else
							{
								iMeterLogic.SetCharging(entry.Flag);
							}
							break;

						case JourneyLogEntry.Tag.Extras:
							if (iGhostMeterLogic != null)
							{
								iGhostMeterLogic.Extras = (uint)entry.Value;
							}
							else
							{
								iMeterLogic.Extras = entry.Value;
							}
							break;
					}
				}
			}
			catch (Exception e)
			{
				iMetrologyClient.Log("The journey log can't be replayed: " + e.Message);
			}

			if (!MeterOn)
			{
				iJourneyLog.Close(true);
				return false;
			}

			// the time from the last change to now, then the log goes on from there
			int elapsed = (int)(OpSystem.Current.GetSystemTime() - start).TotalMilliseconds;
			RecoverTime(time, elapsed);
			iJourneyTick = Environment.TickCount;
			iHireStartTick = iJourneyTick - elapsed;
			iJourneyLog.Writing = true;
			iMetrologyClient.Log("Recovered the hire after " + elapsed / 1000 + " s");
			return true;
		}

		private int RecoverTime(int aOldTime, int aNewTime)
		{
			return iGhostMeterLogic != null ? iGhostMeterLogic.RecoverTime(aOldTime, aNewTime) : iMeterLogic.RecoverTime(aOldTime, aNewTime);
		}

		/// <summary>
		/// The hire's tariff, kept by the journey log when it came: starts the hire on it, or
		/// changes to it as the hire did.
		/// </summary>
		private void RecoverTariff(byte aId)
		{
			byte[] data = iJourneyLog.LoadTariff(aId);

			if (data == null)
			{
				throw new InvalidDataException("Tariff " + aId + " is not kept");
			}

			Tariff tariff = new Tariff(data, Locale.Current.Encoding);

			if (MeterOn)
			{
				iMeterLogic.ChangeTariffWhileHired(tariff);
			}
			else
			{
				if (iTimetable.CurrentTariffId != aId)
				{
					iTimetable.SelectTariff(aId);
				}

				iTariff = tariff;
				iMeterLogic.StartFare(tariff);
			}
		}

		private void RecoverGhostTariff(long aId)
		{
			byte[] data = iJourneyLog.LoadGhostTariff(aId);

			if (data == null)
			{
				throw new InvalidDataException("Ghost tariff " + aId + " is not kept");
			}

			UseGhostTariff(aId, data);

			if (MeterOn)
			{
				iGhostMeterLogic.ChangeTariff(iGhostTariff);
			}
			else
			{
				iGhostMeterLogic.Hire(iGhostTariff, iApplyMinimum);
			}
		}

		/// <summary>
		/// The time of journey log entries: milliseconds from the start of the hire to the last
		/// tick, up to which the meter has charged the time. A replay charges the time up to an
		/// entry, then applies it, as the hire did.
		/// </summary>
		private int JourneyTime
		{
			get { return iJourneyTick - iHireStartTick; }
		}

		private void WriteJourney(JourneyLogEntry aEntry)
		{
			iJourneyLog.WriteEntry(aEntry);
		}

		private void LogDistance()
		{
			ulong distance = DistanceInCm;

			if (MeterOn && distance != iLoggedDistance)
			{
				iLoggedDistance = distance;
				WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Distance, JourneyTime, distance));
			}
		}

		/// <summary>
		/// A tick of the service's timer: the speedometer measures the distance since the last
		/// tick, the meter steps its time, the odometer its waiting time, the timetable its tariff;
		/// the journey log takes what changed. The tick of a meter whose data source has shut down
		/// stops it.
		/// </summary>
		private void OnTimerTick(object aSender, EventArgs aArgs)
		{
			TaxiDataSource dataSource = TaxiDataSource.Current;

			if (iRunning != this || dataSource == null || dataSource.MeterData != this)
			{
				Stop();
				return;
			}

			lock (iTickLock)
			{
				if (iSpeedometer != null)
				{
					Tick(dataSource);
				}
			}
		}

		private void Tick(TaxiDataSource aDataSource)
		{
			int minutes = WaitingTimeMinutes;
			iGpsDistanceHandler.OnTick();
			int tick = Environment.TickCount;

			if (iGhostMeterLogic != null)
			{
				iGhostMeterLogic.OnTick();
			}
			else if (iMeterLogic != null)
			{
				iMeterLogic.OnTick();
			}

			Odometer.Instance.OnTick();

			if (MeterOn)
			{
				LogDistance();
				bool waiting = iGhostMeterLogic != null ? iGhostMeterLogic.CurrentState.Waiting : iMeterLogic.Waiting;

				if (waiting != iLoggedWaiting)
				{
					iLoggedWaiting = waiting;
					WriteJourney(new JourneyLogEntry(JourneyLogEntry.Tag.Waiting, JourneyTime, waiting));
				}

				if (minutes != WaitingTimeMinutes)
				{
					RaiseDisplayChanged(MeterChangeFlags.Time);
				}
			}

			iJourneyTick = tick;

			RefreshTimetableTariff(aDataSource);
			aDataSource.UpdateMeterMessage();
		}

		/// <summary>
		/// Once a minute: when the timetable moves on to another tariff and the driver has not
		/// chosen one, the base is asked for it.
		/// </summary>
		private void RefreshTimetableTariff(TaxiDataSource aDataSource)
		{
			DateTime now = OpSystem.Current.GetSystemTime();

			if (iTimetable == null || now.Minute == iRefreshMinute)
			{
				return;
			}

			iRefreshMinute = now.Minute;
			byte before = iTimetable.TimetableTariffId;
			iTimetable.RefreshTimetableTariff(now);

			if (iTimetable.TimetableTariffId != before && !iTimetable.IsManualTariff)
			{
				SelectTariff(iTimetable.TimetableTariffId);
				aDataSource.SendDownloadMeterTariffRequest(false);
			}
		}

		private void OnMeterDisplayChanged(MeterChangeFlags aFlags)
		{
			if (aFlags != MeterChangeFlags.None)
			{
				RaiseDisplayChanged(aFlags);
			}
		}

		private void RaiseDisplayChanged(MeterChangeFlags aFlags)
		{
			Action<MeterChangeFlags> changed = MeterDisplayChanged;

			if (changed != null)
			{
				changed(aFlags);
			}
		}

		private void RaiseTimetableChanged()
		{
			SimpleAction changed = MeterTimetableChanged;

			if (changed != null)
			{
				changed();
			}
		}

		/// <summary>
		/// A copy of totals; zero for none.
		/// </summary>
		private class Totals : ITotals
		{
			public Totals(ITotals aTotals)
			{
				if (aTotals != null)
				{
					NotHiredDistance = aTotals.NotHiredDistance;
					HiredDistance = aTotals.HiredDistance;
					NumberOfHirings = aTotals.NumberOfHirings;
					Extras = aTotals.Extras;
					Fares = aTotals.Fares;
					Secure = aTotals.Secure;
				}
			}

			public ulong NotHiredDistance { get; private set; }
			public ulong HiredDistance { get; private set; }
			public uint NumberOfHirings { get; private set; }
			public ulong Extras { get; private set; }
			public ulong Fares { get; private set; }
			public bool Secure { get; private set; }
		}

		/// <summary>
		/// The totals as the library last saved them, at its start and at the end of each hire and
		/// shift: what its signed file holds when it can be signed. A hire in progress is not in
		/// them, as the journey log replays it.
		/// </summary>
		private class SavedTotals : ITotalizer
		{
			public SavedTotals()
			{
				Save();
			}

			public void Save()
			{
				iTotals = new Totals(MetrologyLib.GetTotals(false));
				iShiftTotals = new Totals(MetrologyLib.GetTotals(true));
			}

			public ITotals GetTotals(bool aShift)
			{
				return aShift ? iShiftTotals : iTotals;
			}

			private ITotals iTotals;
			private ITotals iShiftTotals;
		}

		// the meter that runs, the one whose service started last
		private static MeterData iRunning;

		// the totals the library saved last in this process, none before it first starts
		private static SavedTotals iSavedTotals;

		private object iTickLock = new object();
		private AndroidMetrologyClient iMetrologyClient;
		private GpsSpeedometer iSpeedometer;
		private GpsDistanceHandler iGpsDistanceHandler;
		private ZaltelioTimer iTimer;
		private JourneyLog iJourneyLog;
		private MeterLogic iMeterLogic;
		private TariffTimetable iMeterLogicTimetable;
		private GhostMeterLogic iGhostMeterLogic;
		private TariffTimetable iTimetable;
		private Tariff iTariff;
		private GhostTariff iGhostTariff;
		private long iGhostTariffId;
		private uint iExtras;
		private uint iGratuity;
		private uint iLastFare;
		private uint iLastExtras;
		private bool iApplyMinimum;
		private bool iSurge;
		private int iHireStartTick;
		private int iJourneyTick;
		private ulong iLoggedDistance;
		private bool iLoggedWaiting;
		private int iRefreshMinute = -1;
	}
}
