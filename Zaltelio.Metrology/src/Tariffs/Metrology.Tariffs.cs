namespace Zaltelio.Metrology.Tariffs
{
    ///-----------------------------------------------------------------
    ///<summary>
    /// Determines how fares are updated when current charging speeds are exhausted and super charging
    /// speeds need to be applied.
    ///
    /// These values match the values that Zaltelio.Tariff expects.
    ///</summary>
    ///-----------------------------------------------------------------
    public enum GhostMeterChargingMethod
    {
        /// <summary>
        /// Zero is the default value, so an unset method defers to the global setting.
        /// </summary>
        UseGlobalSetting = 0,

        /// <summary>
        /// Numbering is implicit; the numeric values must stay in line with what Zaltelio.Tariff
        /// expects, so members must not be reordered.
        /// </summary>
        DistanceOrTime,

        DistanceAndManualWaitingTime,

        DistanceAndWaitingTime,

        DistanceAndTime,

        /// <summary>
        /// A tariff that names no charging method of its own; the same value as UseGlobalSetting.
        /// </summary>
        NotSpecified = UseGlobalSetting
    };
}
