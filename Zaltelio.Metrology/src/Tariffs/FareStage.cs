using System;
using System.IO;

namespace Zaltelio.Metrology.Tariffs
{
    internal class FareStage
    {
        uint iNextStageDistance;   // in meters

        uint iWaitingTime;          // in seconds
        uint iWaitingCost;

        uint iIncrementDist;       // in meters
        uint iIncrementTime;       // in same units as waiting time
        uint iIncrementCost;

        public uint NextStageDistance
        {
            get { return iNextStageDistance; }
        }

        public uint WaitingTime
        {
            get { return iWaitingTime; }
        }

        public uint WaitingCost
        {
            get { return iWaitingCost; }
        }

        public uint IncrementDist
        {
            get { return iIncrementDist; }
        }

        public uint IncrementTime
        {
            get { return iIncrementTime; }
        }

        public uint IncrementCost
        {
            get { return iIncrementCost; }
        }

        public FareStage()
        {
            iNextStageDistance = 0;

            iWaitingTime = 0;
            iWaitingCost = 0;

            iIncrementDist = 0;
            iIncrementCost = 0;
            iIncrementTime = 0;
        }

        /// <summary>
        /// Stage record layout: two uint32 values, then four uint16 values (increment time,
        /// increment cost, waiting time, waiting cost), 16 bytes in all.
        /// </summary>
        public FareStage(BinaryReader aReader, bool aFixedPrice, int aStage)
        {
            iNextStageDistance = aReader.ReadUInt32();
            iIncrementDist = aReader.ReadUInt32();
            iIncrementTime = aReader.ReadUInt16();
            iIncrementCost = aReader.ReadUInt16();

            iWaitingTime = aReader.ReadUInt16();
            iWaitingCost = aReader.ReadUInt16();

            //On a fixed price tariff, the meter should be in legacy mode
            //  - the hire and pickup price are sent as the 1st and 2nd incremental
            //    distance and cost
            //  - any further stages have a zero value for their cost which
            //    effectively stops the meter from increasing it's tariff any more
            if (aFixedPrice)
            {
                if (aStage == 0)
                {
                    // In stage 0 the time word becomes the high 16 bits of the cost, for example
                    // time 1 and cost 500 give 65536 + 500 = 66036.
                    iIncrementCost = iIncrementCost + (iIncrementTime << 16);
                }
                else
                {
                    iIncrementCost = 0;
                }

                //don't increment the distance or time any more...
                iIncrementDist = UInt32.MaxValue;
                iIncrementTime = UInt32.MaxValue;
            }
        }
    }
}
