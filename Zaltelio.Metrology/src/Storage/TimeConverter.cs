/*
 * Converts between DateTime and a uint count of whole minutes since the UTC epoch iEpoch.
 * ToMinutes drops any part minute, so 90 seconds after the epoch gives 1, and FromMinutes(1) gives
 * the epoch plus one minute.
 */
using System;

namespace Zaltelio.Metrology.Storage
{
    internal static class TimeConverter
    {
        private static readonly DateTime iEpoch = new DateTime(2014, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static uint ToMinutes(DateTime aDate)
        {
            return (uint)((aDate - iEpoch).TotalMinutes);
        }

        public static DateTime FromMinutes(uint aMinutes)
        {
            return iEpoch.AddMinutes(aMinutes);
        }
    }
}
