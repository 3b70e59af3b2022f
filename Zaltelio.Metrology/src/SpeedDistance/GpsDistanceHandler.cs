/*
 * Passes the distance a Speedometer reports on to registered observers and handles GPS loss and
 * recovery with a small state machine. The constructor subscribes to the speedometer's
 * DistanceTravelled and GpsStateChanged events, and Dispose unsubscribes from them. When GPS is
 * lost with a valid fix, the lost location and tick count are kept and observers get OnGpsLost. On
 * recovery, if any observer asks for a route calculation, a cookie-tagged request goes to
 * IRouteCalculation and the handler waits in GpsRecovered, holding back new distance. The gap is
 * settled by OnRouteCalculated or by the timeout in OnTick; if no route calculation is needed,
 * observers just get OnGpsRecovered(0).
 */
using System;
using System.Collections.Generic;
using Zaltelio.Metrology.CalculatorTask;

namespace Zaltelio.Metrology.SpeedDistance
{
    public class GpsDistanceHandler : IDisposable
    {
        /// <summary>
        /// None: no usable loss fix is known, so the next good state reports recovery with zero
        /// distance. GpsValid: distance flows straight to observers. GpsLost: a valid lost fix is
        /// held. GpsRecovered: a route calculation is pending and distance is held back.
        /// </summary>
        private enum State
        {
            None,
            GpsValid,
            GpsLost,
            GpsRecovered
        }

        /// <summary>
        /// In milliseconds, compared with Environment.TickCount differences in OnTick. Once a
        /// request is more than 8000 ms old, a failed response is made up so the handler never
        /// waits forever.
        /// </summary>
        private const int kRouteCalculationTimeout = 8000;

        private Speedometer iSpeedometer;
        private IRouteCalculation iRouteCalculation;
        private State iState;
        private GpsSample iGpsLostLocation;
        /// <summary>
        /// Environment.TickCount when the loss was recorded; OnRouteCalculated uses it to reject
        /// route times longer than the outage could allow.
        /// </summary>
        private int iGpsLostTime;
        /// <summary>
        /// Distance reported while a route calculation is pending; it is added to the gap distance
        /// once that is settled, and reset to zero on each new loss.
        /// </summary>
        private UInt64 iGpsRecoveredDistance;
        /// <summary>
        /// The latest request; its Cookie goes up by one for each new request, so responses to
        /// older requests no longer match and are dropped.
        /// </summary>
        private RouteCalculationRequest iRouteCalculationRequest;
        private List<IGpsDistanceObserver> iObservers = new List<IGpsDistanceObserver>();

        public GpsDistanceHandler(Speedometer aSpeedometer, IRouteCalculation aRouteCalculation)
        {
            iSpeedometer = aSpeedometer;
            iRouteCalculation = aRouteCalculation;
            iSpeedometer.DistanceTravelled += OnSpeedometerDistanceTravelled;
            iSpeedometer.GpsStateChanged += OnSpeedometerGpsStateChanged;
        }

        public GpsSample GpsLostLocation
        {
            get
            {
                return iGpsLostLocation;
            }
        }

        public Speedometer Speedometer
        {
            get
            {
                return iSpeedometer;
            }
        }

        public double Speed
        {
            get
            {
                return iSpeedometer.Speed;
            }
        }

        public void Dispose()
        {
            iSpeedometer.DistanceTravelled -= OnSpeedometerDistanceTravelled;
            iSpeedometer.GpsStateChanged -= OnSpeedometerGpsStateChanged;
            iSpeedometer = null;
        }

        public void AddObserver(IGpsDistanceObserver aObserver)
        {
            iObservers.Add(aObserver);
        }

        /// <summary>
        /// Acts only in GpsRecovered and only for the response whose cookie matches the current
        /// request; anything else, such as a late answer after the timeout, is ignored. The
        /// straight-line distance is the default. The route distance replaces it only if both
        /// response values are non-negative and pass the plausibility test below.
        /// </summary>
        public void OnRouteCalculated(RouteCalculationResponse aResponse)
        {
            if (iState == State.GpsRecovered && iRouteCalculationRequest != null && aResponse.Cookie == iRouteCalculationRequest.Cookie)
            {
                UInt64 distance = iRouteCalculationRequest.StraightLineDistanceCm;

                // Use the route calc if valid and realistic
                if (aResponse.DistanceCm >= 0 && aResponse.TimeSeconds >= 0)
                {
                    int tickCount = Environment.TickCount - iGpsLostTime;
                    UInt64 routeCalcDistance = (UInt64)(aResponse.DistanceCm);
                    // The route must be shorter than twice the straight line, and its time in
                    // seconds below elapsed milliseconds / 500, which is twice the elapsed
                    // seconds. Example: lost for 60000 ms gives a limit of 120 s; with a 50000 cm
                    // straight line, a 90000 cm, 100 s route is used, but a 110000 cm route is
                    // not.
                    if (routeCalcDistance < (distance * 2) && aResponse.TimeSeconds < (tickCount / 500))
                    {
                        distance = routeCalcDistance;
                    }
                }

                // The state leaves GpsRecovered before observers are told, so a repeated response
                // or the timeout check no longer matches. The distance held back during the wait
                // is added on top.
                iState = State.GpsValid;
                OnGpsRecovered(distance + iGpsRecoveredDistance);
            }
        }
        
        /// <summary>
        /// The speedometer ticks first, so any DistanceTravelled it raises is handled before the
        /// timeout check. A timeout response of -1/-1 fails the validity test, so the straight-line
        /// distance is used. Observers tick last.
        /// </summary>
        public void OnTick()
        {
            iSpeedometer.OnTick();

            if (State.GpsRecovered == iState && iRouteCalculationRequest != null && Environment.TickCount - iRouteCalculationRequest.Time > kRouteCalculationTimeout)
            {
                OnRouteCalculated(new RouteCalculationResponse(iRouteCalculationRequest.Cookie, -1, -1));
            }

            foreach (IGpsDistanceObserver observer in iObservers)
            {
                observer.OnTick();
            }
        }

        /// <summary>
        /// Replays a loss from the given sample through the same path as a live loss: a sample
        /// without a valid fix sets None instead.
        /// </summary>
        public void RecoverGpsLost(GpsSample aLocation)
        {
            HandleGpsLost(aLocation);
        }

        /// <summary>
        /// Reports the given distance as a recovery directly, with no route calculation. The 20000
        /// floor in OnGpsRecovered still applies.
        /// </summary>
        public void RecoverGpsRecovered(UInt64 aDistance)
        {
            iState = State.GpsValid;
            OnGpsRecovered(aDistance);
        }

        /// <summary>
        /// Runs the state-change handler again with the speedometer's current GpsState, as if the
        /// event had just fired.
        /// </summary>
        public void UpdateGpsState()
        {
            OnSpeedometerGpsStateChanged(iSpeedometer.GpsState);
        }

        private void OnDistanceTravelled(UInt64 aDistance)
        {
            foreach (IGpsDistanceObserver observer in iObservers)
            {
                observer.OnDistanceTravelled(aDistance);
            }
        }

        private void OnGpsLost()
        {
            foreach (IGpsDistanceObserver observer in iObservers)
            {
                observer.OnGpsLost();
            }
        }

        /// <summary>
        /// Totals below 20000 are reported as 0; route distances are in centimetres, so this drops
        /// gaps under 200 m. Example: 15000 becomes 0, while 20000 is passed on unchanged.
        /// </summary>
        private void OnGpsRecovered(UInt64 aDistance)
        {
            if (aDistance < 20000)
            {
                aDistance = 0;
            }

            foreach (IGpsDistanceObserver observer in iObservers)
            {
                observer.OnGpsRecovered(aDistance);
            }
        }

        /// <summary>
        /// Returns true at the first observer that needs a route calculation; with no observers the
        /// result is false.
        /// </summary>
        private bool IsRouteCalculationRequired()
        {
            foreach (IGpsDistanceObserver observer in iObservers)
            {
                if (observer.IsRouteCalcRequired())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// While a route calculation is pending, distance is held back so observers do not get it
        /// twice once the gap distance is reported.
        /// </summary>
        private void OnSpeedometerDistanceTravelled(UInt64 aDistance)
        {
            if (iState == State.GpsRecovered)
            {
                iGpsRecoveredDistance += aDistance;
            }
            else
            {
                OnDistanceTravelled(aDistance);
            }
        }

        /// <summary>
        /// Lost from GpsValid records the loss. Lost from GpsRecovered drops the held-back distance
        /// and returns to GpsLost, so a late response for the old request is ignored. Lost in None
        /// or GpsLost changes nothing. A good state from None reports recovery with zero distance.
        /// From GpsLost it either starts a route calculation or reports zero. In GpsValid or
        /// GpsRecovered it is ignored.
        /// </summary>
        private void OnSpeedometerGpsStateChanged(GpsSpeedometerStateArgs aArgs)
        {
            if (aArgs.State == GpsSpeedometerState.Lost)
            {
                switch (iState)
                {
                    case State.GpsValid:
                        HandleGpsLost(aArgs.Location);
                        break;

                    case State.GpsRecovered:
                        iGpsRecoveredDistance = 0;
                        iState = State.GpsLost;
                        CancelRouteCalc();
                        break;

                    default:
                        break;
                }
            }
            else
            {
                switch (iState)
                {
                    case State.None:
                        iState = State.GpsValid;
                        OnGpsRecovered(0UL);
                        break;

                    case State.GpsLost:

                        // Check whether a Route Calculation is required.
                        if (iGpsLostLocation != null && aArgs.Location != null && IsRouteCalculationRequired())
                        {
                            // Request a Route Calculation.
                            int cookie = (iRouteCalculationRequest == null ? 1 : iRouteCalculationRequest.Cookie + 1);
                            // The route runs from the stored lost location to the current fix. The
                            // first cookie is 1, and each later request adds one to the previous
                            // cookie.
                            iRouteCalculationRequest = new RouteCalculationRequest(
                                iGpsLostLocation.Latitude, iGpsLostLocation.Longitude,
                                aArgs.Location.Latitude, aArgs.Location.Longitude,
                                cookie);

                            // The state is set before the request is sent, so a response delivered
                            // during RequestRouteCalculation itself still finds GpsRecovered and
                            // the matching cookie.
                            iState = State.GpsRecovered;
                            iRouteCalculation.RequestRouteCalculation(iRouteCalculationRequest);
                        }
                        else
                        {
                            iState = State.GpsValid;
                            OnGpsRecovered(0UL);
                        }
                        break;

                    default:
                        break;
                 }
             }
         }

        /// <summary>
        /// A missing sample or one without a valid fix sets None, and observers are not told of any
        /// loss. Otherwise the fix and time are stored, held-back distance is cleared, and
        /// observers get OnGpsLost.
        /// </summary>
        private void HandleGpsLost(GpsSample aLocation)
        {
            if (aLocation == null || aLocation.ValidFix == false)
            {
                iState = State.None;
            }
            else
            {
                iGpsLostLocation = aLocation;
                iGpsLostTime = Environment.TickCount;
                iGpsRecoveredDistance = 0;
                iState = State.GpsLost;
                OnGpsLost();
            }
        }

        private void CancelRouteCalc()
        {
        }
    }
}
