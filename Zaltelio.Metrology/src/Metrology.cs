namespace Zaltelio.Metrology
{
    ///-----------------------------------------------------------------
    /// 	<summary>
    /// 		Defines the different items a driver's totals can contain. 
    /// 		These are constant values stored in the totals table and 
    /// 		must never change. New items must be added at the end to 
    /// 		maintain backwards compatibility.
    /// 	</summary>
    ///-----------------------------------------------------------------
    
    public enum TotalsItem
    {
        /// <summary>
        /// Values after the first take the previous value plus one, so inserting or reordering
        /// members shifts every stored total after them.
        /// </summary>
        NotHiredDistance = 0,
        HiredDistance,
        NumberOfHirings,
        Extras,
        Fares,
        /// <summary>
        /// New items go after this one so existing stored values keep their meaning.
        /// </summary>
        Secure
    };

    ///-----------------------------------------------------------------
    /// 	<summary> Defines a mask of flags used for detecting changes in
    /// 	a SimpleMeter.  
    /// 	</summary>
    ///	<remarks>
    ///	<list type="table">
    ///	<listheader>
    ///	<term>Flag</term>
    ///	<description>Description</description>
    ///	</listheader>
    ///	<item>
    ///	<term>None</term>
    ///	<description>No change</description>
    ///	</item>
    ///	<item>
    ///	<term>Fare</term>
    ///	<description>The fare has changed</description>
    /// </item>
    ///	<item>
    ///	<term>Distance</term>
    ///	<description>The distance has changed</description>
    /// </item>
    ///	<item>
    ///	<term>WaitingState</term>
    ///	<description>The meter has switched on or off the waiting mechanism</description>
    ///	</item>
    ///	<item>
    ///	<term>Time</term>
    ///	<description>The ticks and metres times have changed</description>
    /// </item>
    ///	</list>
    ///	</remarks>
    ///-----------------------------------------------------------------
    [System.FlagsAttribute]
    public enum MeterChangeFlags : int
    {
        /// <summary>
        /// Each flag is a distinct bit, so several changes can be reported together in one value
        /// and tested with a bitwise AND.
        /// </summary>
        None = 0x0000,

        Fare = 0x0001,

        Distance = 0x0002,

        WaitingState = 0x0004,

        Time = 0x0008,

        /// <summary>
        /// GpsLost and GpsRecovered are not listed in the remarks table above but are set and
        /// tested like the other flags.
        /// </summary>
        GpsLost = 0x0010,

        /// <summary>
        /// The next free bit for a new flag is 0x0040.
        /// </summary>
        GpsRecovered = 0x0020
    }
}
