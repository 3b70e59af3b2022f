using System;
using Zaltelio.Metrology;
using Zaltelio.Parameters;
using Zaltelio.Parameters.SpeedDistance;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Fare;
using Zaltelio.Taxi.Data.Meter;
using Zaltelio.Taxi.Data.SpeedDistance;
using Zaltelio.UI.Controls;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// The internal taximeter, its totals and the journey odometer.
	/// </summary>
	public partial class TaxiDataSource
	{
		public bool iMeterEmulationEnabled;

		public bool iDisableMeterByMessage;

		public bool iStartMeterWhenPickedUp;

		/// <summary>
		/// Why the internal meter cannot be used, or None when it can.
		/// </summary>
		public MeterMessage MeterMessage
		{
			get
			{
				if (!Configuration.Current.Meter.UsingMeter)
				{
					return MeterMessage.NotAvailable;
				}

				if (iDisableMeterByMessage)
				{
					return MeterMessage.Disabled;
				}

				if (!iMeterData.TimetableReceived || !iMeterData.CurrentTariffReceived)
				{
					return MeterMessage.NotInitialised;
				}

				return iMeterData.GpsLost ? MeterMessage.InvalidGps : MeterMessage.None;
			}
		}

		/// <summary>
		/// A meter runs: the internal meter, or an external meter that is on.
		/// </summary>
		public bool MeterActive
		{
			get
			{
				return InternalMeterActive ||
					(HaveExternalMeter && ExternalMeterState != null && ExternalMeterState.MeterState != ExternalMeterState.State.Off);
			}
		}

		public bool InternalMeterActive
		{
			get { return Configuration.Current.Meter.UsingMeter && iMeterData.MeterOn; }
		}

		/// <summary>
		/// Starts a hire on the internal meter, when it can be used.
		/// </summary>
		public bool HireMeter()
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				return (bool)Window.Synchroniser.Invoke(new Func<bool>(HireMeter));
			}

			if (MeterMessage != MeterMessage.None || !iMeterData.Hire())
			{
				return false;
			}

			iUserInterface.OnMeterHired();
			return true;
		}

		public bool EndHireMeter()
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				return (bool)Window.Synchroniser.Invoke(new Func<bool>(EndHireMeter));
			}

			if (!iMeterData.EndHire())
			{
				return false;
			}

			iUserInterface.OnMeterForHire();
			return true;
		}

		/// <summary>
		/// Gives the driver app the fare of the internal meter's last hire again; false when there
		/// is none.
		/// </summary>
		public bool ShoutInternalMeterFare()
		{
			if (iMeterData.LastFare == 0)
			{
				return false;
			}

			iUserInterface.UpdateFareFromMeter((int)iMeterData.LastFare, (int)iMeterData.LastExtras);
			return true;
		}

		/// <summary>
		/// Asks the base for the meter's timetable, or the ghost meter's tariff; false when the
		/// internal meter is not used. Body: meter class (byte), ghost meter (bool).
		/// </summary>
		public bool SendDownloadMeterRequest()
		{
			MeterParameters meter = Configuration.Current.Meter;

			if (!meter.UsingMeter)
			{
				return false;
			}

			SendMessage(MobileToBaseMessage.TARIFF_UPDA, new MessageWriter().Write(meter.MeterClass).Write(meter.UsingGhostMeter).ToArray());
			return true;
		}

		/// <summary>
		/// Asks the base for the tariff the timetable wants. Body: tariff id (byte), recovering
		/// (bool: the meter restarted and asks again for the tariff it had).
		/// </summary>
		public void SendDownloadMeterTariffRequest(bool aRecovering)
		{
			byte tariffId = iMeterData.WantedTariffId;

			if (tariffId != Zaltelio.Metrology.Tariffs.TariffTimetable.KInvalidTariffId)
			{
				SendMessage(MobileToBaseMessage.TARIFF_NUMBER, new MessageWriter().Write(tariffId).Write(aRecovering).ToArray());
			}
		}

		/// <summary>
		/// The hire's extras and tolls, which the tariff may limit.
		/// </summary>
		public void SetMeterExtras(uint aExtras, uint aTolls)
		{
			iMeterData.SetExtras(aExtras + aTolls);
		}

		public void SetMeterGratuity(int aGratuity)
		{
			iMeterData.SetGratuity((uint)Math.Max(aGratuity, 0));
		}

		public void ResetShiftMeterTotals()
		{
			iMeterData.ResetShiftTotals();
		}

		/// <summary>
		/// The meter's totals, as the metrology library keeps them.
		/// </summary>
		public ITotalizer GetMeterTotalizer()
		{
			return iMeterData;
		}

		/// <summary>
		/// The journey odometer's distance in centimetres, as the bytes of a uint.
		/// </summary>
		public byte[] GetOdometerDistance()
		{
			int seconds = 0;
			OdometerState state = OdometerState.Idle;

			return BitConverter.GetBytes(Odometer.Instance.GetJourneyDistance(ref seconds, ref state));
		}

		/// <summary>
		/// The driver app emulates a meter; its comms layer shows the meter indicator for it.
		/// </summary>
		public void SetMeterEmulation(bool aEnabled)
		{
			iMeterEmulationEnabled = aEnabled;
			iUserInterface.GetKmpInterface().UpdateMeterIndicator(aEnabled);
		}

		/// <summary>
		/// The area is busy: the internal meter shows its surge.
		/// </summary>
		public void UpdateMeterSurge(bool aBusy)
		{
			if (Window.Synchroniser.InvokeRequired)
			{
				Window.Synchroniser.BeginInvoke(new Action<bool>(UpdateMeterSurge), aBusy);
				return;
			}

			iMeterData.SetSurge(aBusy);
		}

		/// <summary>
		/// Raises MeterMessageChanged when the reason the meter can't be used has changed; the
		/// meter calls it at each tick.
		/// </summary>
		public void UpdateMeterMessage()
		{
			MeterMessage message = MeterMessage;

			if (message != iLastMeterMessage)
			{
				iLastMeterMessage = message;

				if (MeterMessageChanged != null)
				{
					MeterMessageChanged();
				}
			}
		}

		partial void AddMeterRxHandlers()
		{
			AddRxHandler(BaseToMobileMessage.DOWNLOAD_TARIFF_TIME, OnMeterTimetable);
			AddRxHandler(BaseToMobileMessage.DOWNLOAD_TARIFF_TABLE, OnMeterTariff);
			AddRxHandler(BaseToMobileMessage.DOWNLOAD_GHOST_TARIFF, OnGhostMeterTariff);
		}

		/// <summary>
		/// DOWNLOAD_TARIFF_TIME body: the meter's timetable in the metrology library's own form,
		/// which TariffTimetable.Create reads (little-endian): class, revision, flags (uint16),
		/// refresh time (uint16), entry, manual entry and summary counts, the entries (minute of
		/// the week (uint16), tariff id), the manual entries, the summaries (id, 3-byte name, manual)
		/// and an optional checksum (uint32). The driver app hears of it, and the base is asked for
		/// the tariff it selects.
		/// </summary>
		private void OnMeterTimetable(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);

			if (iMeterData.SetTimetable(reader.ReadBytes(reader.Remaining)))
			{
				iUserInterface.OnMeterTimetableReceived(true);
				SendDownloadMeterTariffRequest(false);
			}
		}

		/// <summary>
		/// DOWNLOAD_TARIFF_TABLE body: a tariff in the metrology library's own 72-byte form, which
		/// Tariff reads: id, 3-byte name, stage count, stage flags, no-GPS speed (uint16), then four
		/// stages of next stage distance and increment distance (uint32), increment time and cost,
		/// waiting time and cost (uint16), little-endian.
		/// </summary>
		private void OnMeterTariff(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			iMeterData.SetTariff(reader.ReadBytes(reader.Remaining));
		}

		/// <summary>
		/// DOWNLOAD_GHOST_TARIFF body: tariff id (int64), the ghost meter's flags (byte), then the
		/// tariff in the metrology library's compact form, which GhostTariff reads. For the ghost
		/// meter it is timetable and tariff both.
		/// </summary>
		private void OnGhostMeterTariff(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			long tariffId = reader.ReadInt64();

			if (iMeterData.SetGhostTariff(tariffId, reader.ReadBytes(reader.Remaining)))
			{
				iUserInterface.OnMeterTimetableReceived(true);
			}
		}

		private MeterMessage iLastMeterMessage = MeterMessage.None;
	}
}
