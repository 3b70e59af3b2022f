using System;

namespace Zaltelio.Metrology.Tariffs
{
    public class GhostFareStage
    {
        UInt32 iBreakDistance;
        UInt32 iUnitDistance;
        Int32 iPricePerUnit;

        public GhostFareStage(GhostTariffReader aReader)
        {
            // All three values use the compact 7-bit encoding and are read in this fixed order.
            iBreakDistance = aReader.ReadCompressedUint32();
            iUnitDistance = aReader.ReadCompressedUint32();
            iPricePerUnit = aReader.ReadCompressedInt32();
        }

        /// <summary>
        /// Distance to apply the fare
        /// </summary>
        public UInt32 BreakDistance
        {
            get { return iBreakDistance; }
        }

        /// <summary>
        /// The increment distance
        /// </summary>
        public UInt32 UnitDistance
        {
            get { return iUnitDistance; }
        }

        /// <summary>
        /// The price charged for the distance
        /// </summary>
        public int PricePerUnit
        {
            get { return iPricePerUnit; }
        }
    }
}
