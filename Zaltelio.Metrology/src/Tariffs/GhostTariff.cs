using System;
using System.Collections.Generic;

namespace Zaltelio.Metrology.Tariffs
{
    /// <summary>
    /// Parses the compact tariff format. The waiting stages are always read; fare stages, the
    /// minimum fare and the pickup price are read only for variable tariffs.
    /// </summary>
    public class GhostTariff
    {
        public const long KIdUnknown = 0;

        protected const byte KFlagNone = 0;
        protected const byte KFlagVariable = 1;
        protected const byte KFlagChargingMethodMask = 14;

        //Parsed from tariff data
        List<GhostFareStage> iFareStages;
        List<GhostWaitingTimeStage> iWaitingStages;
        string iName;
        int iWaitingInterval;
        int iMinimumPrice;
        int iPickupPrice;
        UInt32 iFareIncrement;
        UInt32 iDistanceIncrement;
        byte iFlags;
        bool iRoundUp;

        public GhostTariff(GhostTariffReader aReader)
        {
            byte tariffData = aReader.ReadByte();
            iName = aReader.ReadUtf8String();
            iWaitingInterval = aReader.ReadCompressedInt32();
            iWaitingStages = new List<GhostWaitingTimeStage>();
            byte waitingStageCount = aReader.ReadByte();
            for (int i = 0; i < waitingStageCount; i++)
            {
                iWaitingStages.Add(new GhostWaitingTimeStage(aReader));
            }

            iFlags = aReader.ReadByte();
            iFareStages = new List<GhostFareStage>();
            iMinimumPrice = 0;
            iFareIncrement = 0;
            // A fixed price tariff carries a rounding value only when the leading data byte is
            // above 1; otherwise no rounding is applied.
            if (this.FixedPrice)
            {
                if (tariffData > 1)
                {
                    SetRoundFare(aReader.ReadCompressedInt32());
                }
            }
            else
            {
                iMinimumPrice = aReader.ReadCompressedInt32();
                iPickupPrice = aReader.ReadCompressedInt32();
                SetRoundFare(aReader.ReadCompressedInt32());
                iDistanceIncrement = aReader.ReadCompressedUint32();

                byte fareStageCount = aReader.ReadByte();
                for (int i = 0; i < fareStageCount; i++)
                {
                    iFareStages.Add(new GhostFareStage(aReader));
                }
            }
        }

        /// <summary>
        /// A description of the tariff
        /// </summary>
        public string Name
        {
            get { return iName; }
        }

        /// <summary>
        /// Indicates tariff is fixed price
        /// </summary>
        public bool FixedPrice
        {
            get { return (iFlags & KFlagVariable) == KFlagNone; }
        }

        /// <summary>
        /// Specifies how the meter should charge the waiting time
        /// </summary>
        public GhostMeterChargingMethod ChargingMethod
        {
            // Bits 1 to 3 of the flags give the charging method, for example flags 0x05 gives
            // (0x05 & 14) >> 1 = 2.
            get { return (GhostMeterChargingMethod)((iFlags & KFlagChargingMethodMask) >> 1); }
        }

        /// <summary>
        /// The initial charge of the tariff
        /// </summary>
        public UInt32 PickupPrice
        {
            // A negative stored pickup price is reported as 0.
            get { return (UInt32)(iPickupPrice > 0 ? iPickupPrice : 0); }
        }

        /// <summary>
        /// Amount by which to adjust the fare
        /// </summary>
        public UInt32 InitialCharge
        {
            // The rounding step is returned only when the stored round value was positive, which
            // means round up.
            get { return iRoundUp ? iFareIncrement : 0; }
        }

        public UInt32 DistanceIncrement
        {
            get { return iDistanceIncrement; }
        }

        public int WaitingInterval
        {
            get { return iWaitingInterval; }
        }

        public List<GhostFareStage> FareStages
        {
            get { return iFareStages; }
        }

        public List<GhostWaitingTimeStage> WaitingStages
        {
            get { return iWaitingStages; }
        }

        /// <summary>
        /// Rounds the specified value according to the tariff's round to value
        /// </summary>
        /// <param name="aFare">Fare to round</param>
        /// <returns></returns>
        public uint RoundFareDown(uint aFare)
        {
            //Adjust fare if necessary. 
            if (iFareIncrement > 1)
            {
                aFare = aFare / iFareIncrement * iFareIncrement;
            }

            return aFare;
        }

        /// <summary>
        /// Adjusts the fare to ensure correctness according to the tariff's minimum and round to value
        /// </summary>
        /// <param name="aFare"></param>
        /// <returns></returns>
        public uint AdjustFare(UInt32 aFare, bool aApplyMinimum)
        {
            // The minimum fare is applied before rounding, so the result is rounded from the
            // minimum. For example, a minimum of 250 with a round up step of 20 gives 260.
            if (aApplyMinimum && (iMinimumPrice > 0) && ((uint)iMinimumPrice > aFare))
            {
                aFare = (UInt32)iMinimumPrice;
            }

            //Adjust fare if necessary. 
            if (iFareIncrement > 1)
            {
                aFare = iRoundUp ? ((aFare + iFareIncrement - 1) / iFareIncrement * iFareIncrement) : RoundFareDown(aFare);
            }

            return aFare;
        }

        /// <summary>
        /// The sign of the value selects the mode and its magnitude is the step; for example -50
        /// gives a step of 50 with iRoundUp false. Zero gives step 0, which means no rounding.
        /// </summary>
        void SetRoundFare(Int32 aRoundFareUpToNearest)
        {
            iRoundUp = (aRoundFareUpToNearest > 0);
            iFareIncrement = (uint)(iRoundUp ? aRoundFareUpToNearest : -aRoundFareUpToNearest);
        }
    }
}
