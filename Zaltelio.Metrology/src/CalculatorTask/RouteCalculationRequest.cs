/*
 * Holds a route query between two coordinate pairs and the route result that answers it. Both
 * types carry a Cookie so that a response can be matched to its request.
 */
using System;

namespace Zaltelio.Metrology.CalculatorTask
{
    public class RouteCalculationRequest
    {
        public RouteCalculationRequest(double aStartLatitude, double aStartLongitude, double aEndLatitude, double aEndLongitude, int aCookie)
        {
            StartLatitude = aStartLatitude;
            StartLongitude = aStartLongitude;
            EndLatitude = aEndLatitude;
            EndLongitude = aEndLongitude;
            Cookie = aCookie;
            // TickCount is milliseconds since system start in an int, and it wraps negative after
            // about 24.9 days.
            Time = Environment.TickCount;
        }

        public double StartLatitude { get; }

        public double StartLongitude { get; }

        public double EndLatitude { get; }

        public double EndLongitude { get; }

        public int Cookie { get; }

        public int Time { get; }

        /// <summary>
        /// This is the only property that can be set after construction.
        /// </summary>
        public UInt64 StraightLineDistanceCm { get; set; }
    }

    public class RouteCalculationResponse
    {
        public RouteCalculationResponse(int aCookie, Int64 aDistanceCm, int aTimeSeconds)
        {
            Cookie = aCookie;
            DistanceCm = aDistanceCm;
            TimeSeconds = aTimeSeconds;
        }

        public int Cookie { get; }

        public Int64 DistanceCm { get; }

        public int TimeSeconds { get; }
    }
}
