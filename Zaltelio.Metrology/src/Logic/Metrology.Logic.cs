namespace Zaltelio.Metrology.Logic
{
    ///-----------------------------------------------------------------
    /// 	<summary>
    /// 	Represents a subset of SimpleMeter, meaning it can represent a
    /// 	current state of the simple meter, but without referring to the meter
    /// 	itself to avoid too much state becoming global for testing purposes.
    /// 	</summary>
    /// <remarks>
    /// This interface is enough to support the GhostMeterCharging interface
    /// </remarks>
    ///-----------------------------------------------------------------
    public interface IGhostMeterState
    {
        /// <summary>
        /// Return the total distance of this meter (in mm)
        /// </summary>
        ulong TotalDistance { get; }

        /// <summary>
        /// Is the meter currently in 'waiting' (i.e idle)?
        /// </summary>
        /// <remarks>
        /// "Waiting" can be set using "manual" waiting time,
        /// on some types of meters this is a manual entry rather
        /// than automatic.
        /// </remarks>
        bool Waiting { get; }

        /// <summary>
        /// Return the total waiting time for this meter (in millisecs)
        /// </summary>
        /// <remarks>
        /// This is manual waiting time, but can also include "automatic"
        /// waiting.
        /// </remarks>
        int TotalWaitingTime { get; }

        /// <summary>
        /// Is the meter using a fixed price tariff
        /// </summary>
        bool UsingFixedPrice { get;  }

    }
}
