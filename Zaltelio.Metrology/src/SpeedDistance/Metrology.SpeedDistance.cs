namespace Zaltelio.Metrology.SpeedDistance
{
    ///-----------------------------------------------------------------
    ///<summary>
    /// Defines the possible states of the speedometer. These values can
    /// be provided by clients as configuration settings.
    ///</summary>
    ///-----------------------------------------------------------------
    public enum GpsSpeedometerState
    {
        /// <summary> The speedometer is using valid data </summary>
        Valid,
        /// <summary> The speedometer is estimating, but it may reactivate to Valid. </summary>
        Estimated,
        /// <summary> The speedometer has lost it's fix. </summary>
        Lost
    };


    ///-----------------------------------------------------------------
    /// 	<summary>
    /// 	Interface whereby the speedometer observers can observe the
    /// 	distance travelled.
    /// 	</summary>
    ///-----------------------------------------------------------------
    public interface IGpsDistanceObserver
    {
        /// <summary>
        /// How far has the speedometer travelled.
        /// </summary>
        /// <param name="aDistance">Distance travelled in mm</param>
        void OnDistanceTravelled(ulong aDistance);

        /// <summary>
        /// The speedometer lost its fix.
        /// </summary>
        void OnGpsLost();

        /// <summary>
        /// The speedometer has fix again and provides the distance travelled
        /// it has if it was able to estimate the distance travelled in the period
        /// in which it lost the fix.
        /// </summary>
        /// <param name="aDistance">Estimated distance travelled in mm (it may be 0)</param>
        void OnGpsRecovered(ulong aDistance);

        /// <summary>
        /// A periodic event in time as tracked by the speedometer.
        /// </summary>
        void OnTick();

        /// <summary>
        /// The distance calculator implements various approaches as to how to estimate the distance travelled.
        /// It can, for example, use the bearing speed and now do a dead reckoning, it can also use time 
        /// as estimated by the ticks time and deduced from the last GPS point since no real time will ever
        /// be available to a disconnected device.
        /// 
        /// If this method returns false it means that the chosen implementation has no use for almanac 
        /// route calculations and no effort should be done to calculate the almanac routes.
        /// </summary>
        /// <returns>True if the chosen distance estimation method requires almanac route calculations, False otherwise</returns>
        bool IsRouteCalcRequired();
    }
}
