/*
 * Turns pulse counts from IMetrologyClient into speed and distance in centimetres for the
 * Speedometer base class. The constructor picks centimetres per pulse. With no calibration data it
 * uses aPulsesPerMetre. With a calibration valid for this cradle and a valid log it uses the
 * cradle calibration. In any other case the value stays -1, iLoadedPulseCalibration is false and
 * pulse counting is not started. CalculateSpeedAndDistance samples the counter only after more
 * than one second has passed, and carries fractional centimetres forward so whole centimetres are
 * reported without loss.
 */
using System;

namespace Zaltelio.Metrology.SpeedDistance
{
    public class PulseSpeedometer : Speedometer
    {
        private const double CentimetresPerMetre = 100.0;
        private const int TicksPerSecond = 1000;

        private IMetrologyClient iMetrologyClient;
        private int iLastTickCount;
        private UInt64 iPrevPulseCount;
        private double iDistanceRemainder;
        private bool iInitialised = false;
        /// <summary>
        /// -1 marks that no usable calibration was found; only a positive value enables pulse
        /// counting.
        /// </summary>
        private double iCentimetresPerPulse = -1.0;

        public PulseSpeedometer(IMetrologyClient aMetrologyClient, double aPulsesPerMetre)
        {
            iMetrologyClient = aMetrologyClient;

            Zaltelio.Metrology.Calibration.VehicleCalibration calibration = Zaltelio.Metrology.Calibration.CalibrationStorage.Instance.GetCalibration();
            // Example of the default: 1000 pulses per metre gives 100 / 1000 = 0.1 cm per pulse.
            if (calibration == null || (calibration.CradleData == null && calibration.HeadData == null))
            {
                // We've not been calibrated so use the default setup
                iCentimetresPerPulse = CentimetresPerMetre / aPulsesPerMetre;
            }
            else if (calibration.IsValid(iMetrologyClient.GetCradleId()) && MetrologyLib.IsLogValid())
            {
                // Use the calibration
                iCentimetresPerPulse = CentimetresPerMetre / calibration.CradleData.PulsesPerMetre;
            }

            // True only if one of the two branches above set a positive value. When calibration
            // data exists but is not valid, the value stays -1 and this is false.
            iLoadedPulseCalibration = iCentimetresPerPulse > 0.0;
            iLastTickCount = Environment.TickCount;

            if (iLoadedPulseCalibration)
            {
                iMetrologyClient.StartPulseCount();
            }
        }

        /// <summary>
        /// Example: 250 new pulses at 0.1 cm per pulse over 1200 ms gives 25 cm and a speed of 25 *
        /// 1000 / 1200 ≈ 20.8 cm/s. Adding a remainder of 0.4 gives 25.4, so 25 cm is reported and
        /// 0.4 is carried forward.
        /// </summary>
        protected override void CalculateSpeedAndDistance()
        {
            int tickCount = Environment.TickCount;
            int timeDelta = tickCount - iLastTickCount;

            // Calls within the same second return without moving iLastTickCount, so timeDelta
            // covers the whole interval since the last sample.
            if (timeDelta > TicksPerSecond)
            {
                iLastTickCount = tickCount;

                if (iLoadedPulseCalibration)
                {
                    UInt64 pulseCount = iMetrologyClient.GetPulseCount();

                    // The first reading only sets the baseline, so pulses counted before it are
                    // never reported as distance.
                    if (!iInitialised)
                    {
                        iPrevPulseCount = pulseCount;
                        iInitialised = true;
                        return;
                    }

                    UInt64 pulseDelta = pulseCount - iPrevPulseCount;
                    iPrevPulseCount = pulseCount;

                    // With no new pulses the speed drops to zero, and the carried remainder is
                    // kept for the next movement.
                    if (pulseDelta > 0)
                    {
                        double distance = pulseDelta * iCentimetresPerPulse;

                        iSpeed = (distance * TicksPerSecond) / timeDelta;

                        distance += iDistanceRemainder;
                        double flooredDistance = Math.Floor(distance);
                        iDistanceRemainder = distance - flooredDistance;

                        TravelledDistance((UInt64)flooredDistance);
                    }
                    else
                    {
                        iSpeed = 0;
                    }
                }
            }
        }
    }
}
