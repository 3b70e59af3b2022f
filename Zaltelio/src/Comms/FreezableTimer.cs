using Zaltelio.OperatingSystems;
using System;

namespace Comms
{
    /// <summary>
    /// Simple thread-safe timer
    /// </summary>
    internal class FreezableTimer
    {
        private Object iLock = new Object();

        private Int32 iExpiryTime;

        /// <summary>
        /// Start the timer - assumed reliable
        /// </summary>
        /// <param name="aTimeout">aTimeout</param>
        public void Start(Int32 aTimeout)
        {
            lock (iLock)
            {
                Int32 now = Environment.TickCount;
                // The addition is allowed to overflow, because Expired compares the difference
                // rather than the two raw values.
                iExpiryTime = now + aTimeout;
            }
        }

        /// <summary>
        /// See if the timer has expired.
        /// </summary>
        /// <param name="aCurrentTime">aCurrentTime</param>
        /// <returns>TRUE if expired</returns>
        public Boolean Expired(Int32 aCurrentTime)
        {
            lock(iLock)
            {
                // Comparing the difference keeps the check correct when TickCount wraps around.
                // The timer counts as expired only when the current time is strictly after the
                // expiry time.
                return (iExpiryTime - aCurrentTime) < 0;
            }
        }
    }
}
