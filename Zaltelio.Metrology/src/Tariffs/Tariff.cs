/*
 * Parses a 72-byte tariff record into an id, a three-byte name, a declared stage count, stage
 * flags, a no-GPS speed and four fare stages. It then tracks which stage a running fare is in.
 * Restart, MoveToNextFareStage and SyncFareStage move the current stage index, and each recomputes
 * the changeover speed from that stage's increment distance and time. The fourth stage's
 * NextStageDistance also serves as a packed word, from which GetMaxExtras and GetMinimumFare
 * decode an extras limit and a minimum charge. Crc hashes a normalised copy of the raw bytes kept
 * from parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Zaltelio.Metrology.Storage;

using System.Text;

namespace Zaltelio.Metrology.Tariffs
{
    public class Tariff
    {
        const int TariffNameLength = 3;
        const int MaxFareStageCount = 4;

        /// <summary>
        /// Each stage is 4+4+2+2+2+2 bytes: next-stage distance, increment distance, increment
        /// time, increment cost, waiting time and waiting cost.
        /// </summary>
        protected const int KFareStageSize = 16;
        /// <summary>
        /// The record is 1 id byte + 3 name bytes + 1 count byte + 1 flags byte + 2 no-GPS speed
        /// bytes + 4 stages × 16 bytes = 72.
        /// </summary>
        public const int KDataSize = 72;
        public const double DefaultChangeoverSpeed = 139;
        const UInt16 DefaultNoGpsSpeed = 550;

        /// <summary>
        /// Basic extras word: bit 31 enables extras, bit 30 must be clear, and the low 16 bits hold
        /// the extras maximum directly.
        /// </summary>
        const UInt32 ExtrasConfigMask = 0xC0000000;
        const UInt32 ExtrasConfigEnabled = 0x80000000;
        const UInt32 ExtrasIncrementMask = 0x3FFF0000;
        const UInt32 ExtrasMaximumMask = 0x0000FFFF;

        /// <summary>
        /// Extended word, with bit 30 set: bits 26-27 select a scaler of 1, 10, 50 or 100; bits
        /// 18-25 hold the extras increment; bits 8-15 hold the maximum in increments; the low 8
        /// bits hold the minimum charge.
        /// </summary>
        const UInt32 ExtendedFormatMask = 0x40000000;
        const UInt32 ExtendedIncrementScalerMask = 0x0C000000;
        const UInt32 ExtendedExtrasIncrementMask = 0x03FC0000;
        const UInt32 ExtendedExtrasMaximumMask = 0x0000FF00;
        const UInt32 ExtendedMinimumChargeMask = 0x000000FF;

        const UInt32 ExtendedMultMask_10 = 0x04000000;
        const UInt32 ExtendedMultMask_50 = 0x08000000;
        const UInt32 ExtendedMultMask_100 = 0x0C000000;

        enum StageFlagBits : byte
        {
            AddWaitingCost = 0x01,                          // Should the waiting cost by added to the cost (0 = NO)
            ManualWaitingTime = 0x20,                        // If set, prevents the meter from using its internal clock. In slow speed conditions, the operator will have to manually toggle the waiting time
            TimeInTenthsOfASecond = 0x40,                    // Indicates that the IncrementTime was tenths of a second
            ExtrasEnabled = 0x80
        };

        byte iId;
        string iName;
        StageFlagBits iStageFlags;
        List<FareStage> iFareStages;
        /// <summary>
        /// Index into iFareStages, which holds four entries after parsing. iFareStageCount is the
        /// declared count, capped at four, and only SyncFareStage bounds the index by it.
        /// </summary>
        int iCurrentFareStage;
        int iFareStageCount;
        double iChangeoverSpeed;
        UInt16 iNoGpsSpeed;
        /// <summary>
        /// Kept so that Crc can be recomputed from the exact bytes received. It is null for a
        /// tariff built with the default constructor, and Crc then throws.
        /// </summary>
        byte[] iRawData;

        public byte Id
        {
            get { return iId; }
        }

        public string Name
        {
            get { return iName; }
        }

        public bool ManualWaitingTime
        {
            get { return (this.iStageFlags & StageFlagBits.ManualWaitingTime) != 0; }
        }

        public bool TimeInTenthsOfASecond
        {
            get { return (this.iStageFlags & StageFlagBits.TimeInTenthsOfASecond) != 0; }
        }

        public bool ExtrasEnabled
        {
            get { return (this.iStageFlags & StageFlagBits.ExtrasEnabled) != 0; }
        }

        /// <summary>
        /// Returns null when the index is outside the parsed stages, as in a default-constructed
        /// tariff with no stages.
        /// </summary>
        internal FareStage CurrentFareStage
        {
            get { return this.GetFareStage(this.iCurrentFareStage); }
        }

        public double ChangeoverSpeed
        {
            get { return this.iChangeoverSpeed; }
        }

        public UInt16 NoGpsSpeed
        {
            //Speed (in 0.1 mph) to switch when loss of GPS signal occurs
            get { return this.iNoGpsSpeed; }
        }

        public byte[] RawData
        {
            get { return this.iRawData; }
        }

        /// <summary>
        /// CRC calculated for tariff data
        /// </summary>
        public uint Crc
        {
            get { return CalulateChecksum(); }
        }

        public bool IsFixedPrice
        {
            // A fixed-price tariff is identified only by its id matching the timetable's
            // fixed-price id.
            get { return (this.iId == TariffTimetable.KFixedPriceTariffId); }
        }

        public Tariff()
        {
            this.InitialiseVariables();
        }

        public Tariff(byte[] aData, Encoding aEncoding)
        {
            this.InitialiseVariables();
            this.iRawData = aData;

            // The constructor does not compute the changeover speed. It stays at the default until
            // Restart, MoveToNextFareStage or SyncFareStage runs.
            using (MemoryStream dataStream = new MemoryStream(aData))
            using (BinaryReader dataReader = new BinaryReader(dataStream))
            {
                iId = dataReader.ReadByte();
                byte[] tariffNameRaw = dataReader.ReadBytes(TariffNameLength);

                //Convert name
                string tariffName = aEncoding.GetString(tariffNameRaw, 0, tariffNameRaw.Length);
                //Remove empty characters
                tariffName = tariffName.Replace("\0", "");
                this.iName = tariffName;

                this.iFareStageCount = dataReader.ReadByte();
                // Declared counts above four are capped at four. The stage loop below always reads
                // four stages, whatever the count.
                if (this.iFareStageCount > Tariff.MaxFareStageCount)
                    this.iFareStageCount = Tariff.MaxFareStageCount;

                this.iStageFlags = (StageFlagBits)dataReader.ReadByte();
                this.iNoGpsSpeed = dataReader.ReadUInt16();

                this.iFareStages = new List<FareStage>(Tariff.MaxFareStageCount);
                // All four stages are read so that the record is consumed in its fixed 72-byte
                // layout. Every parsed tariff therefore has four stage objects, even when fewer
                // are declared.
                for (int i = 0; i < Tariff.MaxFareStageCount; i++)
                {
                    // IsFixedPrice depends on iId, so iId must be read before the stages are
                    // built. FareStage rewrites fixed-price stages using the stage index.
                    this.iFareStages.Add(new FareStage(dataReader, this.IsFixedPrice, i));
                }
            }
        }

        public void Restart()
        {
            this.iCurrentFareStage = 0;
            this.UpdateChangeoverSpeed();
        }

        public void MoveToNextFareStage()
        {
            // The bound here is the number of parsed stages, which is four for any tariff read
            // from data, not the declared count that SyncFareStage clamps to. At the last stage
            // the call does nothing.
            if (this.iCurrentFareStage + 1 < this.iFareStages.Count)
            {
                this.iCurrentFareStage++;
                this.UpdateChangeoverSpeed();
            }
        }

        /// <summary>
        /// Copies another tariff's stage position and clamps it to this tariff's declared stage
        /// count. For example, index 3 becomes index 1 when two stages are declared. With zero
        /// declared stages it restarts at stage 0 and returns false.
        /// </summary>
        public bool SyncFareStage(Tariff aTariff)
        {
            this.iCurrentFareStage = aTariff.iCurrentFareStage;
            if (this.iCurrentFareStage >= this.iFareStageCount)
            {
                if(this.iFareStageCount == 0)
                {
                    this.Restart();
                    return false;
                }
                else
                    this.iCurrentFareStage = this.iFareStageCount - 1;
            }

            UpdateChangeoverSpeed();
            return true;
        }

        public uint GetMaxExtras()
        {
            //Extras can ONLY be present if there have been four fare stages declared
            if (iFareStages.Count >= Tariff.MaxFareStageCount)
            {
                // Extras are packed into the fourth stage's next-stage distance instead of a
                // separate field.
                UInt32 extrasDef = iFareStages[Tariff.MaxFareStageCount - 1].NextStageDistance;
                // UInt32.MaxValue never counts as a definition, even though bits 31 and 30 are set
                // in it.
                if ((extrasDef != UInt32.MaxValue) && ((extrasDef & ExtrasConfigEnabled) == ExtrasConfigEnabled))
                {
                    if ((extrasDef & ExtendedFormatMask) != ExtendedFormatMask)
                    {
                        return (extrasDef & ExtrasMaximumMask);
                    }
                    else
                    {
                        // Example: 0xC4140A00 has bits 31 and 30 set and scaler bits of 01, giving
                        // a scaler of 10. Its increment field is 5, so the increment is 50, and
                        // its maximum field is 10, so the result is 500.
                        UInt32 incrementScaler = 1;
                        switch (extrasDef & ExtendedIncrementScalerMask)
                        {
                            case ExtendedMultMask_10:
                                incrementScaler = 10;
                                break;
                            case ExtendedMultMask_50:
                                incrementScaler = 50;
                                break;
                            case ExtendedMultMask_100:
                                incrementScaler = 100;
                                break;
                        }

                        //Increment in the extras can be larger in 'tenths' than minor units in Pounds
                        UInt32 increment = ((extrasDef & ExtendedExtrasIncrementMask) >> 18) * incrementScaler;

                        return ((extrasDef & ExtendedExtrasMaximumMask) >> 8) * increment;
                    }
                }
            }

            // Without a valid definition the limit is 0xFFFF, 65535, the largest value the basic
            // 16-bit field can hold.
            return ExtrasMaximumMask;
        }

        public UInt32 GetMinimumFare()
        {
            if (iFareStages.Count >= Tariff.MaxFareStageCount)
            {
                UInt32 extrasDef = iFareStages[Tariff.MaxFareStageCount - 1].NextStageDistance;
                // Unlike GetMaxExtras, this tests only bit 30. An extended word therefore yields a
                // minimum charge whether or not bit 31 enables extras.
                if (extrasDef != UInt32.MaxValue && (extrasDef & ExtendedFormatMask) == ExtendedFormatMask)
                {
                    UInt32 priceScaler = 1;
                    switch (extrasDef & ExtendedIncrementScalerMask)
                    {
                        case ExtendedMultMask_10:
                            priceScaler = 10;
                            break;
                        case ExtendedMultMask_50:
                            priceScaler = 50;
                            break;
                        case ExtendedMultMask_100:
                            priceScaler = 100;
                            break;
                    }
                    // Example: 0x48000019 has scaler bits of 10, giving a scaler of 50, and a low
                    // byte of 25, so the minimum is 1250.
                    return (extrasDef & ExtendedMinimumChargeMask) * priceScaler;
                }
            }

            return 0;
        }

        /// <summary>
        /// Stage times are stored either in tenths or in whole seconds, depending on the flag.
        /// Without the flag, 20 becomes 200 tenths.
        /// </summary>
        public UInt32 TariffTimeToTenths(uint time)
        {
            if(this.TimeInTenthsOfASecond)
                return time;
            else
                return time * 10;
        }

        void InitialiseVariables()
        {
            this.iId = 0;
            this.iName = String.Empty;
            this.iFareStages = new List<FareStage>();
            this.iCurrentFareStage = 0;
            iChangeoverSpeed = Tariff.DefaultChangeoverSpeed;
            this.iNoGpsSpeed = DefaultNoGpsSpeed;
        }

        FareStage GetFareStage(int stage)
        {
            if (stage >= 0 && stage < iFareStages.Count)
                return iFareStages[stage];
            else
                return null;
        }

        void UpdateChangeoverSpeed()
        {
            FareStage stage = this.GetFareStage(this.iCurrentFareStage);
            // Speed is the distance per second of one increment. Example: 200 distance units over
            // 20 whole seconds gives 2000 / 200 = 10. A stage with a zero distance or time falls
            // back to the default speed.
            if (stage != null && stage.IncrementDist > 0 && stage.IncrementTime > 0)
                iChangeoverSpeed = (double)(10 * stage.IncrementDist) / this.TariffTimeToTenths(stage.IncrementTime);
            else
                iChangeoverSpeed = Tariff.DefaultChangeoverSpeed;
        }

        UInt32 CalulateChecksum()
        {
            // A copy is altered so that the stored raw data stays exactly as received.
            int size = iRawData.Length;
            byte[] copy = new byte[size];
            System.Buffer.BlockCopy(iRawData, 0, copy, 0, size);

            // Scans for the first stage whose next distance is UInt32.MaxValue and records how
            // many stages that makes. Example: if stage index 1 is the terminator, numStages is 2
            // and flags is 0xF3. The checksum then clears flag bits 2 and 3 and writes 2 into the
            // low three bits of the count byte. If no stage terminates, numStages is 4 and flags
            // is 0xFF.
            byte numStages = MaxFareStageCount;
            byte flags = 0xF0;
            for (int i = 0; i < iFareStages.Count; ++i)
            {
                flags |= (byte)(1 << i);
                if (iFareStages[i].NextStageDistance == uint.MaxValue)
                {
                    numStages = (byte)(i + 1);
                    break;
                }
            }

            // Byte 4 is the declared stage count and byte 5 the stage flags, following the 1-byte
            // id and 3-byte name.
            copy[4] &= 0xF8;
            copy[4] |= numStages;
            copy[5] &= flags;

            return Checksum.Crc32(copy, size);
        }
    };
}
