/*
 * Carries two boolean meter settings that are set once in the constructor and exposed read-only.
 * Nothing here acts on them, so their effect depends on the callers that read
 * ChargeDistanceWhenStopped and ManualWaitingTime.
 */
namespace Zaltelio.Metrology
{
    public class MeterConfig
    {
        private bool iChargeDistanceWhenStopped;
        private bool iManualWaitingTime;

        public bool ChargeDistanceWhenStopped
        {
            get { return iChargeDistanceWhenStopped; }
        }

        public bool ManualWaitingTime
        {
            get { return iManualWaitingTime; }
        }

        public MeterConfig(bool aChargeDistanceWhenStopped, bool aManualWaitingTime)
        {
            iChargeDistanceWhenStopped = aChargeDistanceWhenStopped;
            iManualWaitingTime = aManualWaitingTime;
        }
    }
}
