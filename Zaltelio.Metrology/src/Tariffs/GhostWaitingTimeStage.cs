namespace Zaltelio.Metrology.Tariffs
{
    public class GhostWaitingTimeStage
    {
        int iBreakSeconds;
        int iPriceIncrement;

        public GhostWaitingTimeStage(GhostTariffReader aReader)
        {
            // Both values are signed and zigzag-decoded, so negative values can be stored.
            iBreakSeconds = aReader.ReadCompressedInt32();
            iPriceIncrement = aReader.ReadCompressedInt32();
        }

        /// <summary>
        /// Time to apply the break
        /// </summary>
        public int BreakSeconds
        {
            get { return iBreakSeconds; }
        }

        /// <summary>
        /// The increment to apply
        /// </summary>
        public int PriceIncrement
        {
            get { return iPriceIncrement; }
        }
    }
}
