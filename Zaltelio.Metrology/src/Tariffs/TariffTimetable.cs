/*
 * Decodes a packed binary tariff timetable and tracks which tariff is in force. The constructor
 * reads, in order, a header, a 16-bit flag word, weekly switch times, skipped manual bytes, tariff
 * summaries and an optional trailing checksum. Create builds one and rejects it when the meter
 * class differs or when calibration exists and it is not Welmec compliant. It then sets the
 * timetable tariff from the given time and selects it, or selects a forced tariff.
 * RefreshTimetableTariff maps the time to a minute of the week, with a one-hour summer shift, and
 * picks the latest switch at or before it. Crc hashes the flags, the stored checksum and the
 * sorted manual tariff ids.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Text;

using Zaltelio.Metrology.Storage;

namespace Zaltelio.Metrology.Tariffs
{
    public class TariffTimetable
    {
        /// <summary>
        /// Marks "no tariff"; it is also the initial value of all three tariff ids and what failed
        /// lookups return.
        /// </summary>
        public const byte KInvalidTariffId = 255;
        /// <summary>
        /// A summary with this id is added to the used-tariff list even when it is not manual.
        /// </summary>
        public const byte KFixedPriceTariffId = 254;
        public const uint KFixedPriceNone = 0xffffffff;

        public enum ChargingMethods : byte
        {
            DistanceOnly,
            DistanceAndTime,
            DistanceOrWaitingTime,
            TimeOnly
        }

        /// <summary>
        /// Bit layout of the 16-bit flag word read from the data. ParseMeterFlags and the flag
        /// properties test these masks.
        /// </summary>
        private enum MeterFlagBits : ushort
        {
            ValidGpsDistance = 0x1,
            InvalidGpsDistance = 0x2,
            WaitingTimeAsDistance = 0x4,
            WaitingTimeAsAdditionalCost = 0x8,
            ChargingMethodLsb = 0x10,
            ChargingMethodMsb = 0x20,
            ShowWaitingIndicator = 0x40,
            ShowEstimationIndicator = 0x80,
            ShowDistance = 0x100,
            UseMiles = 0x200,
            UseElapsedTime = 0x400,
            ManualTariffWhenHired = 0x800,
            /// <summary>Setting this bit makes the meter work in the traditional stepped tariff mode.</summary>
            NonProgressiveTariffing = 0x2000,
            WelmecCompliant = 0x8000
        };

        #region Private Member Variables

        private const int MinutesPerHour = 60;
        private const int HoursPerDay = 24;
        private const int DaysPerWeek = 7;
        private const int MinutesPerDay = MinutesPerHour * HoursPerDay;
        /// <summary>
        /// 10080 minutes, which fits in the ushort used by MinuteOfWeek.
        /// </summary>
        private const int MinutesPerWeek = MinutesPerDay * DaysPerWeek;
        private const int KDaysInMarch = 31;
        private const int KDaysInOctober = 31;
        private const int KMonthMarch = 3;
        private const int KMonthOctober = 10;

        private byte iMeterClass = 0;
        private byte iRevision = 0;
        private ChargingMethods iChargingMethod = ChargingMethods.DistanceAndTime;
        private bool iUseMiles = false;
        private MeterFlagBits iMeterFlags = 0;
        /// <summary>
        /// The tariff actually applied. It differs from iTimetableTariffId when a manual or forced
        /// tariff was selected.
        /// </summary>
        private byte iCurrentTariffId = KInvalidTariffId;
        private byte iTimetableTariffId = KInvalidTariffId;
        private byte iWantedTariffId = KInvalidTariffId;
        private ushort iRefreshTime = 0;
        private byte iTimetableEntries = 0;
        private byte iManualEntries = 0;
        private List<TariffTime> iTariffTimes = new List<TariffTime>();
        private List<TariffSummary> iTariffSummaries = new List<TariffSummary>();
        /// <summary>
        /// Distinct ids in first-seen order: timetable-entry tariffs first, then manual or
        /// fixed-price summaries.
        /// </summary>
        private List<byte> iUsedTariffs = new List<byte>();
        /// <summary>
        /// Null when fewer than four bytes follow the summaries. CalulateChecksum then leaves those
        /// four bytes out.
        /// </summary>
        private uint? iTimetableChecksum = null;
        private bool iIsManualTariff = false;
        private byte[] iRawData = null;

        #endregion

        #region Public Properties

        public byte CurrentTariffId
        {
            get { return iCurrentTariffId; }
        }

        public byte TimetableTariffId
        {
            get { return iTimetableTariffId; }
        }

        public byte WantedTariffId
        {
            get { return iWantedTariffId; }
            set { iWantedTariffId = value; }
        }

        /// <summary>
        /// Empty when the current id has no summary, for example before any selection, while it is
        /// still 255.
        /// </summary>
        public string CurrentTariffName
        {
            get
            {
                int index = FindTariffSummaryIndex(iCurrentTariffId);
                if (index >= 0)
                {
                    return iTariffSummaries[index].Name;
                }
                return string.Empty;
            }
        }

        public byte MeterClass
        {
            get { return iMeterClass; }
        }

        public byte Revision
        {
            get { return iRevision; }
        }

        public ChargingMethods ChargingMethod
        {
            get { return iChargingMethod; }
        }

        public bool UseMiles
        {
            get { return iUseMiles; }
        }

        public bool ShowWaitingIndicator
        {
            get { return MeterFlagBits.ShowWaitingIndicator == (iMeterFlags & MeterFlagBits.ShowWaitingIndicator); }
        }

        public bool ShowEstimationIndicator
        {
            get { return MeterFlagBits.ShowEstimationIndicator == (iMeterFlags & MeterFlagBits.ShowEstimationIndicator); }
        }

        public ushort RefreshTime
        {
            get { return iRefreshTime; }
        }

        public byte TimetableEntries
        {
            get { return iTimetableEntries; }
        }

        public byte ManualEntries
        {
            get { return iManualEntries; }
        }

        public bool ManualTariffChangeEnabled
        {
            // True when cycling forward from the current tariff reaches another manual or
            // timetable tariff.
            get { return GetNextManualTariffIndex() != -1; }
        }

        public bool IsManualTariff
        {
            get { return iIsManualTariff; }
        }

        public bool InvalidGpsDistance
        {
            get { return MeterFlagBits.InvalidGpsDistance == (iMeterFlags & MeterFlagBits.InvalidGpsDistance); }
        }

        public bool WaitingTimeAsDistance
        {
            get { return MeterFlagBits.WaitingTimeAsDistance == (iMeterFlags & MeterFlagBits.WaitingTimeAsDistance); }
        }

        public bool UseElapsedTime
        {
            get { return MeterFlagBits.UseElapsedTime == (iMeterFlags & MeterFlagBits.UseElapsedTime); }
        }

        public bool ManualTariffWhenHired
        {
            get { return MeterFlagBits.ManualTariffWhenHired == (iMeterFlags & MeterFlagBits.ManualTariffWhenHired); }
        }

        public bool ProgressiveTariffing
        {
            // The stored bit means non-progressive, so the property returns its inverse.
            get { return MeterFlagBits.NonProgressiveTariffing != (iMeterFlags & MeterFlagBits.NonProgressiveTariffing); }
        }

        public bool WelmecCompliant
        {
            get { return MeterFlagBits.WelmecCompliant == (iMeterFlags & MeterFlagBits.WelmecCompliant); }
        }

        public byte[] RawData
        {
            get { return iRawData; }
            set { iRawData = value; }
        }

        public uint Crc
        {
            // Recomputed on every read.
            get { return CalulateChecksum(); }
        }

        #endregion

        private TariffTimetable(BinaryReader aReader, Encoding aEncoding)
        {
            iMeterClass = aReader.ReadByte();
            iRevision = aReader.ReadByte();

            // BinaryReader reads little-endian, so the first byte is the flag word's low half.
            iMeterFlags = (MeterFlagBits)aReader.ReadUInt16();
            ParseMeterFlags();

            iRefreshTime = aReader.ReadUInt16();
            iTimetableEntries = aReader.ReadByte();
            iManualEntries = aReader.ReadByte();
            byte tariffSummaries = aReader.ReadByte();

            iTariffTimes = new List<TariffTime>(iTimetableEntries);
            for (int i = 0; i < iTimetableEntries; i++)
            {
                // Each entry contributes a switch time and a tariff id, and that tariff is
                // recorded as used.
                TariffTime tariffTime = new TariffTime(aReader);
                iTariffTimes.Add(tariffTime);
                AddUsedTariff(tariffTime.TariffId);
            }

            // Jump past manual summaries, these aren't used in the Meter.
            for (int i = 0; i < iManualEntries; i++)
            {
                // Each manual entry is one byte, skipped so the reader reaches the summaries.
                aReader.ReadByte();
            }

            iTariffSummaries = new List<TariffSummary>(tariffSummaries);
            for (int i = 0; i < tariffSummaries; i++)
            {
                TariffSummary summary = new TariffSummary(aReader, aEncoding);
                iTariffSummaries.Add(summary);
                if (summary.IsManual || KFixedPriceTariffId == summary.Id)
                {
                    AddUsedTariff(summary.Id);
                }
            }

            // Requires a base stream that reports Position and Length. The checksum is read only
            // when four bytes remain.
            if ((aReader.BaseStream.Position + 4) <= aReader.BaseStream.Length)
            {
                iTimetableChecksum = aReader.ReadUInt32();
            }
        }

        /// <summary>
        /// Unpacks the timetable format into the tariff timetable class.
        /// NOTE: This means the timetable has been updated.
        /// </summary>
        static public TariffTimetable Create(byte aRequestedTimetable, BinaryReader aReader, Encoding aEncoding, byte aForcedTariff, DateTime aUtcTime)
        {
            // The data is parsed before any check, so a rejected timetable still consumes the
            // reader. For example, requesting class 2 with data for class 3 returns null.
            TariffTimetable timetable = new TariffTimetable(aReader, aEncoding);
            if (timetable.MeterClass == aRequestedTimetable)
            {
                if (timetable.WelmecCompliant || !Calibration.CalibrationStorage.Instance.CalibrationExists)
                {
                    // Refreshing first matters because SelectTariff compares against
                    // iTimetableTariffId when it sets IsManualTariff.
                    timetable.RefreshTimetableTariff(aUtcTime);

                    if (aForcedTariff != KInvalidTariffId)
                    {
                        // A forced tariff indicates this meter is in the production line and
                        // manual tariffing is not available at the moment
                        timetable.SelectTariff(aForcedTariff);
                    }
                    else
                    {
                        timetable.SelectTimetableTariff();
                    }

                    return timetable;
                }
            }
            return null;
        }

        public byte GetNextManualTariffId()
        {
            // Returns 255 when GetNextManualTariffIndex finds no other candidate.
            int index = GetNextManualTariffIndex();
            if (index != -1)
            {
                return iTariffSummaries[index].Id;
            }
            return KInvalidTariffId;
        }

        public void SelectTariff(byte aId)
        {
            iCurrentTariffId = aId;
            iWantedTariffId = aId;
            // IsManualTariff is fixed at selection time. A later RefreshTimetableTariff changes
            // neither the current tariff nor this flag.
            iIsManualTariff = (iCurrentTariffId != iTimetableTariffId);
        }

        public void SelectTimetableTariff()
        {
            SelectTariff(iTimetableTariffId);
        }

        public void RefreshTimetableTariff(DateTime aUtcTime)
        {
            // With no switch times the timetable tariff is left as it was.
            ushort minuteOfWeek = MinuteOfWeek(aUtcTime);
            if (iTariffTimes.Count > 0)
            {
                // Before the week's first switch, the last switch of the previous week still
                // applies. For example, with switches at 1500 to A and 7200 to B, minute 100 gives
                // B and minute 3000 gives A.
                if (minuteOfWeek < iTariffTimes[0].Time)
                {
                    // Time is within the previous weekend, so choose the weekend tariff
                    iTimetableTariffId = iTariffTimes[iTariffTimes.Count - 1].TariffId;
                }
                else
                {
                    // Relies on switch times being in ascending order. The first entry found from
                    // the end whose time is at or before the minute wins.
                    for (int i = iTariffTimes.Count - 1; i >= 0; i--)
                    {
                        if (minuteOfWeek >= iTariffTimes[i].Time)
                        {
                            iTimetableTariffId = iTariffTimes[i].TariffId;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>This must not be used anymore because the GUI from the old meters expects a different tariff order,
        /// as computed by the meter and passed alongside the timetable!</summary>
        public void GetManualTariffNames(IList<string> aNames)
        {
            // Lists names in summary order, including the timetable tariff.
            foreach (TariffSummary summary in iTariffSummaries)
            {
                if (summary.IsManual || summary.Id == iTimetableTariffId)
                {
                    aNames.Add(summary.Name);
                }
            }
        }

        /// <summary>This must not be used anymore because the GUI from the old meters is inconsistent with the tariff IDs, as computed by the meter</summary>
        public byte GetManualTariffIdByName(string aTariffName)
        {
            // Returns the first manual or timetable summary with this exact name, or 255.
            foreach (TariffSummary summary in iTariffSummaries)
            {
                if (summary.IsManual || summary.Id == iTimetableTariffId)
                {
                    if (summary.Name == aTariffName)
                    {
                        return summary.Id;
                    }
                }
            }
            return KInvalidTariffId;
        }

        public byte GetUsedTariffId(int aIndex)
        {
            // Indexes the used-tariff order built by the constructor. Out of range gives 255.
            if (0 <= aIndex && aIndex < iUsedTariffs.Count)
            {
                return iUsedTariffs[aIndex];
            }
            return KInvalidTariffId;
        }

        public bool IsTariffAvailable(byte aTarrifId)
        {
            return FindTariffSummaryIndex(aTarrifId) >= 0;
        }

        private void ParseMeterFlags()
        {
            iUseMiles = MeterFlagBits.UseMiles == (iMeterFlags & MeterFlagBits.UseMiles);
            // Bits 0x10 and 0x20 select the method: neither is DistanceOnly, 0x10 is
            // DistanceAndTime, 0x20 is DistanceOrWaitingTime, and both is TimeOnly. The mask can
            // produce only these four values.
            MeterFlagBits chargingMethodBits = iMeterFlags & (MeterFlagBits.ChargingMethodLsb | MeterFlagBits.ChargingMethodMsb);
            switch (chargingMethodBits)
            {
                default:
                    break;

                case 0:
                    iChargingMethod = ChargingMethods.DistanceOnly;
                    break;

                case MeterFlagBits.ChargingMethodLsb:
                    iChargingMethod = ChargingMethods.DistanceAndTime;
                    break;

                case MeterFlagBits.ChargingMethodMsb:
                    iChargingMethod = ChargingMethods.DistanceOrWaitingTime;
                    break;

                case MeterFlagBits.ChargingMethodLsb | MeterFlagBits.ChargingMethodMsb:
                    iChargingMethod = ChargingMethods.TimeOnly;
                    break;
            }
        }

        private int FindTariffSummaryIndex(byte aTarrifId)
        {
            // Linear search; the first summary with the id wins.
            for (int i = 0; i < iTariffSummaries.Count; i++)
            {
                TariffSummary summary = iTariffSummaries[i];
                if (summary.Id == aTarrifId)
                {
                    return i;
                }
            }
            return -1;
        }

        private int GetNextManualTariffIndex()
        {
            // Gives -1 when the current tariff has no summary or the header declares no manual
            // entries.
            int currentTariffIndex = FindTariffSummaryIndex(iCurrentTariffId);
            if (-1 == currentTariffIndex || iManualEntries == 0)
            {
                return -1;
            }

            int index = currentTariffIndex;
            TariffSummary summary;
            // Walks forward from the current summary, wrapping to 0, until it meets a manual
            // summary or the timetable tariff. Returning to the start gives -1. For example, with
            // [T, M1, X, M2], T the timetable tariff and current M2, the search wraps and returns
            // 0.
            do
            {
                index++;
                if (index >= iTariffSummaries.Count)
                {
                    index = 0;
                }
                if (index == currentTariffIndex)
                {
                    return -1;
                }

                // This searches for a Manual Tariff
                // First just looking for non-standard tariffs, but also allows other manual tariffs
                // like the 'Driver' tariff (NOTE: The Metrology Engine cannot distinguish these)
                summary = iTariffSummaries[index];

            } while ( !summary.IsManual && summary.Id != iTimetableTariffId );
            
            return index;
        }

        private void AddUsedTariff(byte aId)
        {
            if (!iUsedTariffs.Contains(aId))
            {
                iUsedTariffs.Add(aId);
            }
        }

        private ushort MinuteOfWeek(DateTime aDateTime)
        {
            ushort minuteOfWeek = 0;

            // Uses DayOfWeek, so minute 0 is Sunday 00:00 and the largest value is 10079.
            minuteOfWeek += (ushort)((ushort)aDateTime.DayOfWeek * MinutesPerDay);
            minuteOfWeek += (ushort)((ushort)aDateTime.Hour * MinutesPerHour);
            minuteOfWeek += (ushort)aDateTime.Minute;

            if (IsDaylightSavings(aDateTime))
            {
                // Shifts by an hour in summer and wraps past the week's end. For example, Saturday
                // 23:30 gives 10050, plus 60 is 10110, which wraps to 30 (Sunday 00:30).
                minuteOfWeek += MinutesPerHour;
                if (minuteOfWeek >= MinutesPerWeek)
                {
                    minuteOfWeek -= MinutesPerWeek;
                }
            }

            return minuteOfWeek;
        }

        private bool IsDaylightSavings(DateTime aDateTime)
        {
            // April to September is always summer, November to February never. March and October
            // depend on the last Sunday and the hour.
            int month = aDateTime.Month;
            if (month < KMonthMarch || month > KMonthOctober)
            {
                return false;
            }

            if (month > KMonthMarch && month < KMonthOctober)
            {
                return true;
            }

            if (KMonthMarch == month)
            {
                DateTime lastSunday = new DateTime(aDateTime.Year, month, KDaysInMarch);
                // The day number of the month's last Sunday. For example, if the 31st is a
                // Wednesday (DayOfWeek 3), the last Sunday is the 28th.
                int daysFromLastSunday = KDaysInMarch - (int)lastSunday.DayOfWeek;

                if (aDateTime.Day < daysFromLastSunday)
                {
                    return false;
                }
                else if (aDateTime.Day > daysFromLastSunday)
                {
                    return true;
                }
                else if (aDateTime.Hour == 0)
                {
                    return false;
                }
                else
                {
                    // On last Sunday in March on or after 01:00 GMT
                    return true;
                }
            }

            if (KMonthOctober == month)
            {
                DateTime lastSunday = new DateTime(aDateTime.Year, month, KDaysInOctober);
                int daysFromLastSunday = KDaysInOctober - (int)lastSunday.DayOfWeek;

                if (aDateTime.Day < daysFromLastSunday)
                {
                    return true;
                }
                else if (aDateTime.Day > daysFromLastSunday)
                {
                    return false;
                }
                else if (aDateTime.Hour == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        private uint CalulateChecksum()
        {
            // Only manual summaries feed the checksum. Sorting their ids makes the result
            // independent of summary order.
            List<byte> tariffIds = new List<byte>();
            foreach (TariffSummary summary in iTariffSummaries)
            {
                if (summary.IsManual)
                {
                    tariffIds.Add(summary.Id);
                }
            }
            tariffIds.Sort();

            List<byte> checkSumBytes = new List<byte>();
            // Byte order hashed: class, flags low then high, the stored checksum little-endian if
            // present, then the sorted ids. For example, class 2, flags 0x0011, no checksum and
            // manual ids 5 and 3 give 02 11 00 03 05.
            ushort meterFlags = (ushort)iMeterFlags;
            checkSumBytes.Add(iMeterClass);
            checkSumBytes.Add((byte)meterFlags);
            checkSumBytes.Add((byte)(meterFlags >> 8));

            if (iTimetableChecksum.HasValue)
            {
                checkSumBytes.Add((byte)(iTimetableChecksum.Value));
                checkSumBytes.Add((byte)(iTimetableChecksum.Value >> 8));
                checkSumBytes.Add((byte)(iTimetableChecksum.Value >> 16));
                checkSumBytes.Add((byte)(iTimetableChecksum.Value >> 24));
            }

            checkSumBytes.AddRange(tariffIds);

            // Hashes the assembled bytes with the standard CRC-32.
            return Checksum.Crc32(checkSumBytes.ToArray(), checkSumBytes.Count);
        }
    }
}
