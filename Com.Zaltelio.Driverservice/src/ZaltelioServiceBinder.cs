/*
 * Connects a client observer to the service-side taxi data layer in both directions. The client
 * calls the explicit IZaltelioService members to read state and issue commands. These mostly
 * forward to TaxiDataSource.Current, and many re-enter themselves through Synchroniser when called
 * off its thread. The data layer calls the explicit IUserInterface members, which turn internal
 * rows and messages into client types and pass them to iObserver. Start-up begins when
 * Device.Current.Power raises Restarted: OnRestarted clears the stage flags and StartupThread sets
 * them again in order, while GetInitState reads them back as one stage. Job offers share
 * iOfferingJob and iJobRejectAttempts, and payments share iPaymentTransactionHolder, matched by
 * sequence number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Zaltelio.Core.Bluetooth;
using Zaltelio.Core.Gps;
using ZaltelioThread = Zaltelio.Core.Threading.ZaltelioThread;
using Zaltelio.Core.Utility;
using Zaltelio.Data;
using Zaltelio.Devices;
using Zaltelio.Locales;
using Zaltelio.Metrology;
using Zaltelio.Metrology.CalculatorTask;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Bluetooth;
using Zaltelio.Parameters.Network;
using Zaltelio.Parameters.SpecialServices;
using Zaltelio.Parameters.SpeedDistance;
using Zaltelio.Parameters.SwipeParameters;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Addresses;
using Zaltelio.Taxi.Data.BluetoothTypes;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.CreditCard;
using Zaltelio.Taxi.Data.DriverMessages;
using Zaltelio.Taxi.Data.Fare;
using Zaltelio.Taxi.Data.Jobs;
using Zaltelio.Taxi.Data.Messages;
using Zaltelio.Taxi.Data.Meter;
using Zaltelio.Taxi.Data.Mobile;
using Zaltelio.Taxi.Data.Parameters;
using Zaltelio.Taxi.Data.SpeedDistance;
using Zaltelio.Taxi.Data.Zones;
using Zaltelio.Taxi.Data.ZoneLocating;
using static Zaltelio.UI.Controls.Window;
using Zaltelio.UI.Gdi;
using Zaltelio.UI.Utilites;
using Zaltelio.Versioning;
using Java.Util;

namespace Com.Zaltelio.Driverservice
{
    //
    // Service binder class
    //

    class ZaltelioServiceBinder : Java.Lang.Object, IZaltelioService, IUserInterface
    {
        /// <summary>
        /// The start-up thread is created only in OnRestarted, so no data source exists until the
        /// first Restarted event after this subscription. Creating the Kmp binder here means
        /// KmpService and GetKmpInterface hand out the same instance for the whole life of this
        /// binder.
        /// </summary>
        public ZaltelioServiceBinder() 
        {
            Device.Current.Power.Restarted += OnRestarted;
            iKmpServiceBinder = new KmpServiceBinder();
        }

        /// <summary>
        /// Only the observer is dropped; stage flags, offer state and the payment holder stay as
        /// they are. A later SetObserver therefore gets the current stage straight away. Callbacks
        /// that check iObserver for null stop reaching the client until then.
        /// </summary>
        public void Reset()
        {
            iObserver = null;
        }

        public void SendInitState()
        {
            // The observer is read once into a local, so the null check and the calls below use
            // the same reference even if Reset clears the field on another thread in between.
            var observer = this.iObserver;
            if (observer != null)
            {
                var initState = GetInitState();
                observer.OnInitProgress(initState);
                // The activation flags are logged next to the stage because GetInitState reports
                // iActivationError whenever iActivationRequired or iActivating is set. This line
                // shows which flag held the stage there.
                iKmpServiceBinder.Log("Sent init state -> " + (initState!=null? initState.ToString():null) + " iActivationRequired  -> " + iActivationRequired.ToString()
                    + " activationComplete  -> " + DeviceSecurity.Current.ActivationComplete.ToString() 
                    + " " + DeviceSecurity.Current.iActivationComplete.ToString());
            }
        }

        /// <summary>
        /// Unsubscribing and shutting down only happen on explicit disposal, where aDisposing is
        /// true. The finaliser path only calls the base, following the usual .NET dispose pattern,
        /// because other managed objects may already have been collected.
        /// </summary>
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                Device.Current.Power.Restarted -= OnRestarted;
                // Passing false asks the data layer to shut down without a restart, unlike
                // IZaltelioService.Restart, which passes true.
                ShutDown(false);
            }
            
            base.Dispose(aDisposing);
        }

        #region Service ICallback interface implementation

        // Note: always called on the thread with looper in the main process
        // 

        ZaltelioConfig IZaltelioService.Config
        {
            // GetConfig does its own marshalling through Synchroniser, so this getter can be read
            // from any thread.
            get { return GetConfig(); }
        }

        int IZaltelioService.UserWarnings
        {
            // The mask is only refreshed by OnBackgroundTick, so this returns the value seen at
            // the last tick rather than recomputing the warnings.
            get { return iCurrentWarningsMask; }
        }

        ZaltelioMeterState IZaltelioService.InternalMeterState
        {
            get
            {
                // DoGetMeterState reads several MeterData fields in a row. Running it on the
                // synchroniser thread keeps those reads together on that thread; Invoke's object
                // result is cast back to the meter state type.
                return Synchroniser.InvokeRequired ?
                    (ZaltelioMeterState) Synchroniser.Invoke(new Func<ZaltelioMeterState>(DoGetMeterState)) :
                    DoGetMeterState();
            }
        }

        ZaltelioServiceExternalMeterState IZaltelioService.ExternalMeterState
        {
            get
            {
                // A null external state, and any state other than On or OffPending, both report
                // Off.
                var externalState = TaxiDataSource.Current.ExternalMeterState;
                if (externalState != null)
                {
                    switch( externalState.MeterState)
                    {
                        case ExternalMeterState.State.On:
                            return ZaltelioServiceExternalMeterState.On;
                        case ExternalMeterState.State.OffPending:
                            return ZaltelioServiceExternalMeterState.OffPending;
                    }
                }
               
                return ZaltelioServiceExternalMeterState.Off;
            }
        }

        bool IZaltelioService.IsMeterActive
        {
            get { return TaxiDataSource.Current.MeterActive; }
        }

        IList<string> IZaltelioService.AvailableTariffNames
        {
            get
            {
                // The tariff list is read on the synchroniser thread when needed, in the same way
                // as the meter state above.
                return Synchroniser.InvokeRequired ?
                    (IList<string>) Synchroniser.Invoke(new Func<IList<string>>(TaxiDataSource.Current.MeterData.GetTariffNames)) :
                    TaxiDataSource.Current.MeterData.GetTariffNames();
            }
        }

        ZaltelioOdometerState IZaltelioService.JourneyDistance
        {
            get
            {
                // Passing true makes UpdateJourneyDistance refresh its cache unconditionally and
                // skip the observer notification, because the caller gets the value directly.
                return UpdateJourneyDistance(true);
            }
        }

        IList<ZaltelioBluetoothDevice> IZaltelioService.ConnectedBluetoothDevices
        {
            get
            {
                // Only devices whose Started flag is set are reported. Each type goes through
                // ConvertBluetoothType, so any type that function does not list appears as
                // GpsReceiver.
                var devices = new List<ZaltelioBluetoothDevice>();

                foreach (var device in TaxiDataSource.Current.GetCurrentBluetoothDevices())
                {
                    if (device.Started)
                    {
                        devices.Add(new ZaltelioBluetoothDevice(ConvertBluetoothType(device.Type), 
                            device.Name, device.Address));
                    }
                }

                return devices;
            }
        }

        bool IZaltelioService.IsPrinterAvailable
        {
            get { return TaxiDataSource.Current.PrinterAvailable; }
        }

        ZaltelioPaymentTotals IZaltelioService.PaymentTotals
        {
            get 
            {
                // Both totals are cast to int, so the client sees them in the same units as the
                // stored totals.
                return new ZaltelioPaymentTotals(
                    (int)MdtStatus.Instance.ExternalCardPaymentTotalFare,
                    (int)MdtStatus.Instance.ExternalCardPaymentTotalGratuity); 
            }
        }

        long IZaltelioService.TotalManagedMemory
        {
            get
            {
                // GC.GetTotalMemory(false) returns the runtime's current estimate without forcing
                // a collection first, so calling it does not block on the garbage collector.
                return GC.GetTotalMemory(false);
            }
        }

        /// <summary>
        /// The software version is stored on the device before the stage is returned.
        /// OnUpdateFinished later parses it to compare against the required, minimum and store
        /// versions. Returning the stage spares the client from waiting for the first
        /// OnInitProgress callback.
        /// </summary>
        ZaltelioInitState IZaltelioService.SetObserver(IZaltelioServiceObserver aObserver, string aSoftwareVersion)
        {
            iObserver = aObserver;
            global::Zaltelio.Devices.Device.Current.SoftwareVersion = aSoftwareVersion;
            return GetInitState();
        }

        IKmpService IZaltelioService.KmpService 
        { 
            get 
            {
                return iKmpServiceBinder;
            }
        }

        void IZaltelioService.SetPowerSaving(bool aPowerSaving)
        {
            // The request is handed to Synchroniser.BeginInvoke and this method returns at once,
            // without waiting for the data layer.
            Synchroniser.BeginInvoke(new Action<bool>(TaxiDataSource.Current.SetPowerSaving), aPowerSaving);
        }

        void IZaltelioService.Restart()
        {
            // ShutDown(true) unsubscribes from the data layer events and forwards the restart
            // request to TaxiDataSource.ShutDown.
            Synchroniser.BeginInvoke(new Action<bool>(ShutDown), true);
        }

        void IZaltelioService.DisclaimerAccepted()
        {
            // The flag is set only once, so repeated calls do nothing. OnStartupEvent closes the
            // splash screen only when iStarted is also set. If start-up has not finished yet, the
            // OnStartupEvent queued at the end of StartupThread does it instead.
            if (!iDisclaimerAccepted)
            {
                iDisclaimerAccepted = true;
                Synchroniser.BeginInvoke(new SimpleAction(OnStartupEvent));
            }
        }

        void IZaltelioService.SetShowLoggedOffMessages(bool aShow)
        {
            TaxiDataSource.Current.ShowLoggedOffMessages = aShow;
        }

        void IZaltelioService.SetWebApiUnreachable(bool aUnreachable)
        {
            TaxiDataSource.Current.WebApiUnreachable = aUnreachable;
        }

        bool IZaltelioService.SendFare(int aFare, int aDistanceTenths,
            int aWaitingTimeMinutes, int aDocketNumber, int aExtras,
            int aGratuity, bool aUseGratuity)
        {
            // Off the synchroniser thread, the call re-enters itself through Invoke with the same
            // arguments and returns that call's result.
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(new Func<int, int, int, int, int, int, bool, bool>(
                    ((IZaltelioService)this).SendFare), aFare, aDistanceTenths, 
                    aWaitingTimeMinutes, aDocketNumber, aExtras, aGratuity, aUseGratuity);
            }

            // The shared fare record is changed in place and then sent, so these fields remain on
            // it after the call.
            var fareData = TaxiDataSource.Current.FareInformation;

            fareData.UseGratuity = aUseGratuity;
            // The int arguments are cast to uint, so a negative value wraps; for example, a fare
            // of -1 becomes 4294967295. The gratuity is passed as an int unchanged.
            fareData.SetFare((uint)aFare, (uint)aDistanceTenths,
                (uint)aWaitingTimeMinutes, aGratuity);
            fareData.SetExtras((uint)aDocketNumber, (uint)aExtras);

            return TaxiDataSource.Current.SendFare();
        }

        bool IZaltelioService.SendLoginPin(string aPin)
        {
            // Unlike the neighbouring send methods, this one is not marshalled and runs on the
            // caller's thread.
            return TaxiDataSource.Current.SendLoginPin(aPin);
        }

        bool IZaltelioService.SendLoyaltyCard(string aCardNumber, string aPin)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(new Func<string, string, bool>(
                    ((IZaltelioService)this).SendLoyaltyCard), aCardNumber, aPin);
            }

            var cardData = TaxiDataSource.Current.CreditCardInformation;

            // Resetting first keeps fields from an earlier swipe from going out with the loyalty
            // message. The PIN is passed to the send call and not stored on the card record.
            cardData.Reset();
            cardData.CardNumber = aCardNumber;

            return TaxiDataSource.Current.SendLoyaltyCardMessage(aPin);
        }

        void IZaltelioService.SetRejectNonCodeBookings(bool aReject)
        {
            TaxiDataSource.Current.RejectNonCodeBookings = aReject;
        }

        bool IZaltelioService.AcceptOrRejectJob(sbyte aSequenceNumber, ZaltelioServiceAcceptOrReject aAccept)
        {
            // false return value means the job has just been cancelled

            if (iOfferingJob && iJobRejectAttempts == 0 &&
                (sbyte)TaxiDataSource.Current.MdtJobSequenceNum == aSequenceNumber)
            {
                if (aAccept == ZaltelioServiceAcceptOrReject.Accept)
                {
                    // Clearing iOfferingJob on accept makes any later accept or reject for this
                    // offer return false.
                    iOfferingJob = false;
                    TaxiDataSource.Current.AcceptJob();
                }
                else
                {
                    // The attempt counter moves to 1 and iOfferingJob stays set. That lets
                    // OnRejectJobAckorNak handle the reply, and it makes a second call from the
                    // client return false while the reject is pending.
                    iJobRejectAttempts++;
                    // Only ManualReject passes true to RejectJob; any other non-accept value
                    // passes false.
                    TaxiDataSource.Current.RejectJob(aAccept == ZaltelioServiceAcceptOrReject.ManualReject);
                }

                return true;
            }

            return false;
        }

        bool IZaltelioService.SelectAddress(ZaltelioDestination aAddress, sbyte aJobStage)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(
                    new Func<ZaltelioDestination, sbyte, bool>(((IZaltelioService)this).SelectAddress), 
                    aAddress, aJobStage);
            }

            // The job stage is cast from sbyte to byte, so -1 arrives as 255.
            return TaxiDataSource.Current.SelectAddress(ConvertDestination(aAddress), (byte)aJobStage);
        }

        bool IZaltelioService.SelectDestination(ZaltelioDestination aDestination)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(
                    new Func<ZaltelioDestination, bool>(((IZaltelioService)this).SelectDestination),
                    aDestination);
            }

            return TaxiDataSource.Current.SelectDestination(ConvertDestination(aDestination));
        }

        bool IZaltelioService.SetSignature(IList<ZaltelioSignatureVertex> aSignature)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(
                    new Func<IList<ZaltelioSignatureVertex>, bool>(((IZaltelioService)this).SetSignature), aSignature);
            }

            // A null or empty vertex list returns false without touching the job or the signature
            // queue.
            bool result = false;

            if (aSignature != null && aSignature.Count > 0)
            {
                var currentJob = TaxiDataSource.Current.JobHistory.CurrentJob;

                // Only queue the signature if a job is current, and it is a signature job,
                // and the signature has not been sent yet.

                if (currentJob != null && currentJob.SignatureMode && 
                    currentJob.JobNumber != TaxiDataSource.Current.SignatureData.LastJobNumber)
                {
                    // Comparing against SignatureData.LastJobNumber stops a second signature from
                    // being queued for a job whose signature is already recorded there.
                    SignatureImage image = ConvertSignature(aSignature);
 
                    // The record carries the terminal's MdtId and the job number along with the
                    // binary image, so the queued entry is tied to this job.
                    var signatureRecord = new SignatureRecord(
                        Configuration.Current.Identity.MdtId,
                        currentJob.JobNumber, image.ToBinary());

                    TaxiDataSource.Current.SignatureData.AddToQueue(signatureRecord);
                    result = true;
                }
            }

            return result;
        }

        byte[] IZaltelioService.SignatureToBlob(IList<ZaltelioSignatureVertex> aSignature, string aName)
        {
            // The image is built in the same way as in SetSignature, but here the bytes are
            // returned under the given name instead of being queued. There is no job check and no
            // marshalling.
            SignatureImage image = ConvertSignature(aSignature);
            return image.ToBlob(aName);
        }

        short IZaltelioService.GetZoneContainingPoint(int aLatitude, int aLongitude)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (short)Synchroniser.Invoke(
                    new Func<int, int, short>(((IZaltelioService)this).GetZoneContainingPoint), aLatitude, aLongitude);
            }

            // The lookup runs on the synchroniser thread because ZoneLocator is otherwise only
            // used from there, for example in GetZonePolygons via GetConfig.
            return TaxiDataSource.Current.ZoneLocator.GetZoneContainingPoint(aLatitude, aLongitude);
        }

        string IZaltelioService.GetZoneName(short aZoneId)
        {
            return TaxiDataSource.Current.ZoneInformation.GetZoneName(aZoneId);
        }

        bool IZaltelioService.ReplaceChargingAreas(IList<ZaltelioChargingArea> aAreas, Date aLastModified)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(
                    new Func<IList<ZaltelioChargingArea>, Date, bool>(((IZaltelioService)this).ReplaceChargingAreas), aAreas, aLastModified);
            }

            // The whole set of areas is rebuilt and handed over in one ReplaceChargingAreas call,
            // together with the converted modification date.
            var areas = new List<ChargingArea>();

            foreach (var area in aAreas)
            {
                // An area with points becomes a polygon built from them in order. An area with no
                // points becomes a circle from Centre and Radius, and the radius is cast to ulong,
                // so a negative value wraps.
                if (area.PointCount > 0)
                {
                    List<MapPoint> points = new List<MapPoint>();

                    for (int i = 0; i < area.PointCount; i++)
                    {
                        var point = area.GetPoint(i);
                        points.Add(new MapPoint(point.Latitude, point.Longitude));
                    }

                    areas.Add(new ChargingArea(area.AreaId, points));
                }
                else
                {
                    MapPoint centrePoint = new MapPoint(area.Centre.Latitude, area.Centre.Longitude);
                    areas.Add(new ChargingArea(area.AreaId, centrePoint, (ulong)area.Radius));
                }
            }

            return TaxiDataSource.Current.ReplaceChargingAreas(
                new ChargingAreaDataSource(areas, ConvertDate(aLastModified)));
        }

        bool IZaltelioService.ReplaceZones(IList<ZaltelioZone> aZones, IList<ZaltelioZonePolygon> aPolygons, short aZonesDisplayed)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(
                    new Func<IList<ZaltelioZone>, IList<ZaltelioZonePolygon>, short, bool>(
                    ((IZaltelioService)this).ReplaceZones), aZones, aPolygons, aZonesDisplayed);
            }

            // Zones are keyed by id, so if the same id appears twice, the later entry replaces the
            // earlier one. NumberOfPoints starts at 0 and is set from the polygons below.
            Dictionary<short, ZoneDataRow> zones = new Dictionary<short, ZoneDataRow>();
            ZonePolygons polygons = new ZonePolygons();

            foreach (var zone in aZones)
            {
                zones[zone.ZoneId] = new ZoneDataRow(zone.ZoneId, zone.Name, 0);
            }

            foreach (var polygon in aPolygons)
            {
                ZonePolygon zonePolygon = new ZonePolygon(polygon.ZoneId);

                // Null points are skipped, and each point id is cast to byte, so the polygon may
                // hold fewer points than PointCount.
                for (int i = 0; i < polygon.PointCount; i++)
                {
                    var point = polygon.GetPoint(i);

                    if (point != null)
                    {
                        zonePolygon.UpdatePoint((byte)point.Id,
                            point.Latitude, point.Longitude, 0);
                    }
                }

                // A polygon is added even if no zone row has its id; only the point count update
                // below depends on a match.
                polygons.Add(zonePolygon);

                ZoneDataRow zone;

                if (zones.TryGetValue(polygon.ZoneId, out zone))
                {
                    // If several polygons share a zone id, the row ends up with the point count of
                    // the last one processed.
                    zone.NumberOfPoints = (byte)zonePolygon.Points.Count;
                }
            }

            return TaxiDataSource.Current.ReplaceZones(zones.Values, polygons, aZonesDisplayed);
        }

        ZaltelioJob IZaltelioService.GetHistoryJob(int aIndex)
        {
            // Before the programmer data has loaded, and for an index with no row, null is
            // returned. History jobs are converted with sequence number 0, since they are not
            // offers.
            if (iProgramLoaded)
            {
                var jobRow = TaxiDataSource.Current.JobHistory[aIndex];

                if (jobRow != null)
                {
                    return ConvertJob(jobRow, 0);
                }
            }

            return null;
        }

        bool IZaltelioService.RequestMeterTimetable()
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool)Synchroniser.Invoke(
                    new Func<bool>(((IZaltelioService)this).RequestMeterTimetable));
            }

            return TaxiDataSource.Current.SendDownloadMeterRequest();
        }

        bool IZaltelioService.SetMeterState(ZaltelioMeterState.Mode aState)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(
                    new Func<ZaltelioMeterState.Mode, bool>(((IZaltelioService) this).SetMeterState), aState);
            }

            bool result = false;

            // Nothing happens unless the internal meter is configured, and the result then stays
            // false.
            if (Configuration.Current.Meter.UsingMeter)
            {
                // Resuming an active meter leaves result false even when it works; only HireMeter
                // reports success in the Hired case.
                if (aState == ZaltelioMeterState.Mode.Hired)
                {
                    if (TaxiDataSource.Current.InternalMeterActive)
                    {
                        TaxiDataSource.Current.MeterData.ResumeMeter();
                    }
                    else
                    {
                        result = TaxiDataSource.Current.HireMeter();
                    }
                }
                else if (aState == ZaltelioMeterState.Mode.Stopped ||
                    aState == ZaltelioMeterState.Mode.StoppedNoMinimum)
                {
                    if (TaxiDataSource.Current.InternalMeterActive)
                    {
                        // Stopped passes true and StoppedNoMinimum passes false to PauseMeter. If
                        // the meter is not active, nothing happens and false is returned.
                        TaxiDataSource.Current.MeterData.PauseMeter(aState == ZaltelioMeterState.Mode.Stopped);
                    }
                }
                else 
                {
                    // aState == ZaltelioMeterState.Mode.ForHire
                    if (TaxiDataSource.Current.InternalMeterActive)
                    {
                        // Official guidance says that if a driver attempts to clear data whilst meter is
                        // hired or stopped, this should not be allowed.     

                        if (!Device.Current.HardwareInputMonitor.IsSeatSensorOn())
                        {   // seat switch is off
                            // With the seat sensor on, the hire is not ended and false is
                            // returned.
                            result = TaxiDataSource.Current.EndHireMeter();
                        }
                    }
                    else
                    {
                        // Any mode other than Hired, Stopped or StoppedNoMinimum reaches this
                        // branch. With no active meter, the request to clear becomes a request to
                        // show the fare.
                        result = TaxiDataSource.Current.ShoutInternalMeterFare();
                    }
                }
            }

            return result;
        }

        void IZaltelioService.SelectManualTariff()
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.BeginInvoke(new SimpleAction(((IZaltelioService)this).SelectManualTariff));
                return;
            }

            var meterData = TaxiDataSource.Current.MeterData;

            // The tariff download is requested only when the selection actually moved to another
            // manual tariff.
            if (meterData.SelectNextManualTariff())
            {
                TaxiDataSource.Current.SendDownloadMeterTariffRequest(false);
            }
        }

        void IZaltelioService.SelectTariffByName(string aTariffName)
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.BeginInvoke(
                    new Action<string>(((IZaltelioService)this).SelectTariffByName), aTariffName);
                return;
            }

            var meterData = TaxiDataSource.Current.MeterData;

            // An unknown name leaves the tariff as it was and sends no request.
            if (meterData.SelectTariffByName(aTariffName))
            {
                TaxiDataSource.Current.SendDownloadMeterTariffRequest(false);
            }
        }


        void IZaltelioService.MeterStartWaiting()
        {
            if (Synchroniser.InvokeRequired)
            {
                // From another thread the call is queued and the method returns without waiting,
                // unlike the value-returning members that use Invoke.
                Synchroniser.BeginInvoke(new SimpleAction(((IZaltelioService)this).MeterStartWaiting));
                return;
            }

            TaxiDataSource.Current.MeterData.EnableWaitingTime();
        }

        void IZaltelioService.SetMeterExtras(int aExtras, int aTolls)
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.BeginInvoke(
                    new Action<int, int>(((IZaltelioService)this).SetMeterExtras), aExtras, aTolls);
                return;
            }

            // Both values are cast to uint, so negative input wraps to a large value.
            TaxiDataSource.Current.SetMeterExtras((uint)aExtras, (uint)aTolls);
        }

        void IZaltelioService.SetMeterGratuity(int aGratuity)
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.BeginInvoke(
                    new Action<int>(((IZaltelioService)this).SetMeterGratuity), aGratuity);
                return;
            }

            TaxiDataSource.Current.SetMeterGratuity(aGratuity);
        }

        void IZaltelioService.SetMeterCompanionFare(int aFare, int aExtras, int aGratuity, int aWaitingTimeMinutes, int aDistanceTenths)
        {
            // This call is not marshalled and runs on the caller's thread. Fare, extras and
            // distance are cast to uint, while gratuity and waiting time stay int.
            TaxiDataSource.Current.SetMeterCompanionFare((uint) aFare, (uint) aExtras, aGratuity, aWaitingTimeMinutes, (uint) aDistanceTenths);
        }

        void IZaltelioService.SetMeterCompanionState(bool aHired, bool aStopped)
        {
            TaxiDataSource.Current.SetMeterCompanionState(aHired, aStopped);
        }

        void IZaltelioService.ResetShiftTotals()
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.BeginInvoke(new SimpleAction(((IZaltelioService)this).ResetShiftTotals));
            }
            else
            {
                TaxiDataSource.Current.ResetShiftMeterTotals();
            }
        }

        ZaltelioMeterTotals IZaltelioService.GetMeterTotals(bool aCurrentShift)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (ZaltelioMeterTotals)Synchroniser.Invoke(
                    new Func<bool, ZaltelioMeterTotals>(((IZaltelioService)this).GetMeterTotals), aCurrentShift);
            }

            // aCurrentShift picks the current shift's totals or the other set that the totaliser
            // keeps. Every figure is then narrowed by cast to the client's long or int fields.
            var totals = TaxiDataSource.Current.GetMeterTotalizer().GetTotals(aCurrentShift);

            return new ZaltelioMeterTotals { NotHiredDistance=(long)totals.NotHiredDistance,
                HiredDistance=(long)totals.HiredDistance,NumberOfHirings=(int)totals.NumberOfHirings, 
                Extras=(long)totals.Extras, Fares=(long)totals.Fares};
        }

        void IZaltelioService.SendExternalMeterFare()
        {
            TaxiDataSource.Current.SendExternalMeterFare();
        }

        void IZaltelioService.RequestExternalMeterFare()
        {
            TaxiDataSource.Current.RequestExternalMeterFare();
        }

        void IZaltelioService.ChangeOdometer(ZaltelioServiceOdometerCommand aCommand)
        {
            // Any command other than Stop, Resume or StartWaiting is ignored.
            if (aCommand == ZaltelioServiceOdometerCommand.Stop)
            {
                Odometer.Instance.SetStopped(true);
            }
            else if (aCommand == ZaltelioServiceOdometerCommand.Resume)
            {
                Odometer.Instance.SetStopped(false);
            }
            else if (aCommand == ZaltelioServiceOdometerCommand.StartWaiting)
            {
                Odometer.Instance.EnableWaitingTime();
            }
        }

        void IZaltelioService.OnRouteCalculated(int aCookie, long aDistanceCm, int aTimeSeconds)
        {
            // The cookie is passed back with the result so the data layer can match it to the
            // request it sent through RequestRouteCalculation.
            TaxiDataSource.Current.OnRouteCalculated(new RouteCalculationResponse(aCookie, aDistanceCm, aTimeSeconds));
        }

        bool IZaltelioService.InitialisePayment()
        {
            return TaxiDataSource.Current.DriverAppRequestExternalCreditCardParameters();
        }

        void IZaltelioService.SetCardReaderConnected(bool aConnected)
        {
            TaxiDataSource.Current.SetExternalCardHandlerAvailable(aConnected);
        }

        void IZaltelioService.SetDriverVehicleInfo(string aCardReaderDriverID)
        {
            TaxiDataSource.Current.SetDriverVehicleInfo(aCardReaderDriverID);
        }
        
        ZaltelioPaymentTransaction IZaltelioService.CreatePaymentTransaction(int aFare, string aDriverCallsign, bool aDriverPayment)
        {
            // A negative fare, or a null transaction from the data layer, returns null. Each
            // successful call replaces iPaymentTransactionHolder, so BeginTransaction,
            // EndTransaction and AbortTransaction only accept the sequence number of the newest
            // transaction.
            if (aFare >= 0)
            {
                // aDriverPayment chooses the DriverPayment mode; otherwise an ordinary Payment
                // transaction is created.
                var mode = aDriverPayment ? global::Zaltelio.Devices.ExternalCardTransaction.Mode.DriverPayment : global::Zaltelio.Devices.ExternalCardTransaction.Mode.Payment;
                bool startImmediately;
                var transaction = TaxiDataSource.Current.NewExternalCardTransaction(mode,(uint)aFare, aDriverCallsign, out startImmediately);
                     
                if (transaction != null)
                {
                    iPaymentTransactionHolder = new PaymentTransactionHolder(transaction);
                    return iPaymentTransactionHolder.ConvertTransaction();
                }
            }

            return null;
        }

        bool IZaltelioService.CanBeginTransaction()
        {
            return TaxiDataSource.Current.CanStartExternalCardTransaction();
        }

        bool IZaltelioService.BeginTransaction(ZaltelioPaymentTransaction aTransaction)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(new Func<ZaltelioPaymentTransaction, bool>(
                    ((IZaltelioService) this).BeginTransaction), aTransaction);
            }

            // The transaction is started only if its sequence number matches the stored holder and
            // it is not already in progress; otherwise false is returned.
            if (iPaymentTransactionHolder != null && aTransaction.SequenceNumber == iPaymentTransactionHolder.SequenceNumber)
            {
                var transaction = iPaymentTransactionHolder.Transaction;

                if (!transaction.InProgress)
                {
                    // The client's transaction id is stored as the gateway reference, and the
                    // gratuity is cast to uint, so a negative value wraps.
                    transaction.GatewayReference = aTransaction.TransactionId;
                    transaction.Gratuity = (uint) aTransaction.Gratuity;

                    // When the app handles the card reader, the begin call always reports true.
                    // Otherwise the result of StartExternalCardTransaction is returned.
                    if (Configuration.Current.Swipe.ExternalCardReaderHandledByApp)
                    {
                        TaxiDataSource.Current.BeginExternalCardTransaction(transaction);
                        return true;
                    }
                    else
                    {
                        return TaxiDataSource.Current.StartExternalCardTransaction(transaction);
                    }
                }
            }

            return false;
        }

        bool IZaltelioService.EndTransaction(ZaltelioPaymentTransaction aTransaction)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(new Func<ZaltelioPaymentTransaction, bool>(
                    ((IZaltelioService) this).EndTransaction), aTransaction);
            }

            // Ending needs a matching sequence number and a transaction that is already in
            // progress, so an end that arrives before a begin returns false.
            if (iPaymentTransactionHolder != null && aTransaction.SequenceNumber == iPaymentTransactionHolder.SequenceNumber)
            {
                var transaction = iPaymentTransactionHolder.Transaction;

                if (transaction.InProgress)
                {
                    // Each known client result maps to the card status of the same name. Any other
                    // result is recorded as UnusableNotAuthorised.
                    if (ZaltelioPaymentTransaction.Status.NotStarted == aTransaction.Result)
                    {
                        transaction.Status = global::Zaltelio.Devices.ExternalCardHandler.CardStatus.NotStarted;
                    }
                    else if (ZaltelioPaymentTransaction.Status.Authorised == aTransaction.Result)
                    {
                        transaction.Status = global::Zaltelio.Devices.ExternalCardHandler.CardStatus.Authorised;
                    }
                    else if (ZaltelioPaymentTransaction.Status.NotAuthorised == aTransaction.Result)
                    {
                        transaction.Status = global::Zaltelio.Devices.ExternalCardHandler.CardStatus.NotAuthorised;
                    }
                    else if (ZaltelioPaymentTransaction.Status.OfflineNotAuthorised == aTransaction.Result)
                    {
                        transaction.Status = global::Zaltelio.Devices.ExternalCardHandler.CardStatus.OfflineNotAuthorised;
                    }
                    else
                    {
                        transaction.Status = global::Zaltelio.Devices.ExternalCardHandler.CardStatus.UnusableNotAuthorised;
                    }

                    // A negative gratuity keeps the value set in BeginTransaction; for example, -1
                    // leaves an earlier gratuity of 250 in place.
                    if (aTransaction.Gratuity >= 0)
                    {
                        transaction.Gratuity = (uint)aTransaction.Gratuity;
                    }

                    transaction.SetCardNumber(aTransaction.PartialPan);
                    transaction.AuthCode = aTransaction.TransactionId;
                    transaction.ReceiptNumber = aTransaction.PaymentReference;
                    transaction.CardIssuer = (byte)aTransaction.CardIssuer;

                    // The transaction is completed, then ended, and only then is CloneTransaction
                    // called on the holder, the same order used in OnPaymentTransactionEnd.
                    TaxiDataSource.Current.CompleteExternalCardTransaction(transaction,false);
                    TaxiDataSource.Current.EndExternalCardTransaction();
                    iPaymentTransactionHolder.CloneTransaction();
                    return true;
                }
            }

            return false;
        }

        void IZaltelioService.AbortTransaction(ZaltelioPaymentTransaction aTransaction)
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.Invoke(new Action<ZaltelioPaymentTransaction>(
                    ((IZaltelioService)this).AbortTransaction), aTransaction);
                return;
            }

            // An abort with a sequence number other than the stored one is ignored silently.
            if (iPaymentTransactionHolder != null && aTransaction.SequenceNumber == iPaymentTransactionHolder.SequenceNumber)
            {
                TaxiDataSource.Current.AbortExternalCardTransaction();
            }
        }

        bool IZaltelioService.ConnectBluetoothDevice(ZaltelioBluetoothDevice aDevice)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(new Func<ZaltelioBluetoothDevice, bool>(
                    ((IZaltelioService) this).ConnectBluetoothDevice), aDevice);
            }

            BluetoothPort.BluetoothDeviceType type;

            // This mapping is the reverse of ConvertBluetoothType. A client type with no entry
            // here returns false without starting a device test.
            if (ZaltelioBluetoothDevice.Type.BtPia == aDevice.DeviceType)
            {
                type = BluetoothPort.BluetoothDeviceType.DriverConnect;
            }
            else if (ZaltelioBluetoothDevice.Type.GpsReceiver == aDevice.DeviceType)
            {
                type = BluetoothPort.BluetoothDeviceType.GpsReceiver;
            }
            else if (ZaltelioBluetoothDevice.Type.Meter == aDevice.DeviceType)
            {
                type = BluetoothPort.BluetoothDeviceType.ExternalMeter;
            }
            else if (ZaltelioBluetoothDevice.Type.Printer == aDevice.DeviceType)
            {
                type = BluetoothPort.BluetoothDeviceType.ExternalPrinter;
            }
            else if (ZaltelioBluetoothDevice.Type.CardReader == aDevice.DeviceType)
            {
                type = BluetoothPort.BluetoothDeviceType.ExternalCardReader;
            }
            else
            {
                return false;
            }

            return TaxiDataSource.Current.RunBluetoothDeviceTest(
                new global::Zaltelio.Core.Bluetooth.BluetoothDevice(aDevice.Name, aDevice.Address, type));
        }

        bool IZaltelioService.DisconnectBluetoothDevice(ZaltelioBluetoothDevice.Type aType)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(new Func<ZaltelioBluetoothDevice.Type, bool>(
                    ((IZaltelioService) this).DisconnectBluetoothDevice), aType);
            }

            // The first connected device whose converted type matches is removed. Because unlisted
            // internal types convert to GpsReceiver, asking for GpsReceiver can match one of
            // those.
            foreach(var device in TaxiDataSource.Current.GetCurrentBluetoothDevices())
            {
                if (ConvertBluetoothType(device.Type) == aType)
                {
                    return TaxiDataSource.Current.RemoveBluetoothDevice(device.Type);
                }
            }

            return false;
        }

        void IZaltelioService.SetReceiptTemplate(string aTemplate, byte[] aLogoBitmap)
        {
            if (Synchroniser.InvokeRequired)
            {
                Synchroniser.Invoke(new Action<string, byte[]>(
                    ((IZaltelioService) this).SetReceiptTemplate), aTemplate, aLogoBitmap);
                return;
            }

            // Storing runs on the synchroniser thread, and the caller waits for it through Invoke.
            TaxiDataSource.Current.StoreReceiptTemplate(aTemplate, aLogoBitmap);
        }

        void IZaltelioService.BuildReceipt(int aDistance, int aWaitingTime, 
            int aFare, int aExtras, int aGratuity, bool aInternalMeter)
        {
            // This call is not marshalled. Distance, waiting time, fare and extras are cast to
            // uint, while gratuity stays int.
            TaxiDataSource.Current.BuildReceipt((uint) aDistance, 
                (uint) aWaitingTime, (uint) aFare, (uint) aExtras, aGratuity, aInternalMeter);
        }

        bool IZaltelioService.HaveReceipt()
        {
            if (Synchroniser.InvokeRequired)
            {
                return (bool) Synchroniser.Invoke(
                    new Func<bool>(((IZaltelioService) this).HaveReceipt));
            }

            return TaxiDataSource.Current.HaveReceipt;
        }

        void IZaltelioService.PrintReceipt()
        {
            // Printing is posted to the Android UI thread through AndroidAppContext rather than
            // through Synchroniser.
            AndroidAppContext.RunOnUiThread(() =>
                {
                    TaxiDataSource.Current.PrintReceipt();
                }
            );
        }

        public IList<string> Receipt
        {
            // This is a public property, not an explicit interface member, and it reads the
            // receipt lines without marshalling.
            get { return TaxiDataSource.Current.GetReceipt(); }
        }

        void IZaltelioService.AbortPrinting()
        {
            TaxiDataSource.Current.AbortPrinting();
        }

        void IZaltelioService.ConfirmPrint(bool aPrintAgain)
        {
            // The answer is passed to PrintConfirmed through BeginInvoke, so this returns before
            // the data layer acts on it.
            Synchroniser.BeginInvoke(new Action<bool>(TaxiDataSource.Current.PrintConfirmed), aPrintAgain);
        }

        #endregion

        #region IUserInterface implementation

        IKmpInterface IUserInterface.GetKmpInterface()
        {
            // The data layer gets the same binder object that clients reach through
            // IZaltelioService.KmpService.
            return iKmpServiceBinder;
        }

        public void SetPayByLinkUrl(string aUrl)
        {
            // The stored URL lets OnPayByLinkUrlReceived skip a URL the client already has.
            iPayByLinkUrl = aUrl;
        }

        void IUserInterface.BringToFront()
        {
            // not required
        }

        void IUserInterface.OnCommsChannelsReady()
        {
            // Comms readiness is the last gate GetInitState checks before it reports Ready, so the
            // new stage is pushed at once.
            iCommsReady = true;
            SendInitState();
        }

        void IUserInterface.OnUpdateFinished(bool aActivation, UpdateResult aResult)
        {
            // iActivating is recorded before the observer check, so GetInitState changes even when
            // no client is attached.
            iActivating = aActivation;
            
            var observer = iObserver;
            if (observer == null)
            {
                return;
            }

            if (aActivation)
            {
                if (DeviceSecurity.Current.ActivationComplete)
                {
                    // Once activation is complete, a required activation or a RestartRequired
                    // result leaves iActivating set with RestartRequired as the error, so
                    // GetInitState keeps returning RestartRequired. Any result other than
                    // ConsiderUpdate ends the activating state.
                    if (iActivationRequired || aResult == UpdateResult.RestartRequired)
                    {
                        iActivationError = ZaltelioInitState.RestartRequired;
                    }
                    else if (aResult != UpdateResult.ConsiderUpdate)
                    {
                        iActivating = false;
                    }
                }

                SendInitState();
            }
            else
            {
                var updater = new SoftwareUpdater();
                // The version string set by SetObserver is parsed here to compare with the
                // updater's required, minimum and store versions.
                int currentVersion = VersionUtility.SoftwareVersionFromString(global::Zaltelio.Devices.Device.Current.SoftwareVersion);
                // this should never be required unless there is a bug!
                bool activationRequired = aResult == UpdateResult.RestartRequired || !DeviceSecurity.Current.ActivationComplete;

                int[] requiredComponents = VersionUtility.SoftwareVersionToComponents(updater.RequiredVersion);
                int[] minComponents = VersionUtility.SoftwareVersionToComponents(updater.MinimumVersion);
                int[] storeComponents = VersionUtility.SoftwareVersionToComponents(updater.StoreVersion);
                int[] versionComponents = VersionUtility.SoftwareVersionToComponents(currentVersion);

                // The client is told about the update when activation is needed or the running
                // version is below any of the three. For example, running 1.2.3 with required
                // 1.3.0 compares as lower, so the observer is called with all three version
                // triples.
                if (activationRequired || VersionUtility.CompareVersions(versionComponents, requiredComponents) < 0 ||
                    VersionUtility.CompareVersions(versionComponents, minComponents) < 0 ||
                    VersionUtility.CompareVersions(versionComponents, storeComponents) < 0)
                {
                    observer.OnUpdateFinished(activationRequired,
                        requiredComponents[0], requiredComponents[1], requiredComponents[2],
                        minComponents[0], minComponents[1], minComponents[2],
                        storeComponents[0], storeComponents[1], storeComponents[2]);
                }

                // Endpoint lists are pushed after every non-activation update, because
                // GetWebApiEndPoints and GetDataChannelEndPoints depend on the activation state.
                OnRemoteHostChanged();
            }
        }

        void IUserInterface.SetActivationError(ZaltelioInitState aStatus)
        {
            // The stored status is what GetInitState reports while activation is required or in
            // progress.
            iActivationError = aStatus;
        }

        void IUserInterface.OnStartupReceived(StartUpMessage aStartUp, bool aRestartRequired)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // The start-up message itself is not forwarded; settings are read again from
                // configuration with GetSettings.
                observer.OnSettingsChanged(aRestartRequired, GetSettings());
            }
        }

        void IUserInterface.OnLocaleChanged()
        {
            var observer = iObserver;
            // Locale changes are not forwarded before the programmer data has loaded.
            if (observer != null && iProgramLoaded)
            {
                observer.OnLocaleChanged(GetLocale());
            }
        }

        void IUserInterface.OnJobReceived(JobDataRow aJob)
        {
            // The offer state is reset before the observer check, so a new offer clears any
            // pending reject count even with no client attached.
            iOfferingJob = true;
            iJobRejectAttempts = 0;

            var observer = iObserver;
            if (observer != null)
            {
                var offerTimeout = aJob.OfferTimeout;
                // When the job has no timeout of its own, the configured AcceptJobTimeout is
                // divided by 1000 and extended only by values from 1 to 299. For example, 20000
                // with an extension of 10 gives 30, while an extension of 300 is ignored and gives
                // 20.
                if (offerTimeout <= 0)
                {
                    offerTimeout = Configuration.Current.Job.AcceptJobTimeout / 1000;

                    if (aJob.ExtendOfferTimeBy > 0 && aJob.ExtendOfferTimeBy < 300)
                    {
                        offerTimeout += aJob.ExtendOfferTimeBy;
                    }
                }
                
                observer.OnJobReceived(ConvertJob(aJob, TaxiDataSource.Current.MdtJobSequenceNum), offerTimeout);
            }
        }

        void IUserInterface.OnJobModified(IEnumerable<JobInfoItem> aChanges, bool aAlert)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // The job converted here is the history's selected item, not a row passed in,
                // paired with the current job sequence number.
                var jobRow = TaxiDataSource.Current.JobHistory.SelectedItem;

                var changes = new List<ZaltelioJob.Info>();

                foreach (var change in aChanges)
                {
                    var info = new ZaltelioJob.Info();

                    // Each change becomes an info entry whose tag is the field id cast to sbyte,
                    // the same form ConvertJob uses for unhandled job fields.
                    info.Tag = (sbyte) change.FieldId;
                    info.Value = change.Text;
                    info.ShowBeforeAccept = change.ShowBeforeAccept;
                    changes.Add(info);
                }

                observer.OnJobModified(ConvertJob(jobRow, TaxiDataSource.Current.MdtJobSequenceNum), changes, aAlert);
            }
        }

        void IUserInterface.AcceptJob()
        {
            // not required
        }

        bool IUserInterface.RejectJob()
        {
            // This follows the same gate as AcceptOrRejectJob, but with no sequence number check,
            // and it always sends the reject with true.
            if (iOfferingJob && iJobRejectAttempts == 0)
            {
                iJobRejectAttempts++;
                TaxiDataSource.Current.RejectJob(true);

                var observer = iObserver;
                if (observer != null)
                {
                    observer.OnJobRejecting();
                }

                return true;
            }

            return false;
        }

        void IUserInterface.OnRejectJobAckorNak(bool aAck)
        {
            // Replies are handled only while an offer is open and a reject has been sent, and only
            // when an observer is attached; otherwise the counters are left as they are.
            if (iOfferingJob && iJobRejectAttempts > 0)
            {
                var observer = iObserver;
                if (observer != null)
                {
                    if (aAck)
                    {
                        iOfferingJob = false;

                        TaxiDataSource.Current.RejectedJob();
                        observer.OnJobRejected(true);
                    }
                    else
                    {
                        // Each nak re-sends the reject until the count passes RejectRetryCount,
                        // and then the job is accepted. For example, with RejectRetryCount 2 the
                        // counter goes 1, 2, 3 over two retries, and the third nak accepts the
                        // job.
                        if (iJobRejectAttempts > Configuration.Current.Job.RejectRetryCount)
                        {
                            // tell the system that the driver has accepted the job

                            iOfferingJob = false;
                            TaxiDataSource.Current.AcceptJob();

                            observer.OnJobRejected(false);
                        }
                        else
                        {
                            iJobRejectAttempts++;
                            TaxiDataSource.Current.RetryRejectJob();
                        }
                    }
                }
            }
        }

        void IUserInterface.OnMdtReject(byte aReason)
        {
            if (Synchroniser.InvokeRequired)
            {
                // The call is queued to the synchroniser thread, and the byte reason is cast to
                // sbyte, so 200 arrives as -56.
                Synchroniser.BeginInvoke(new Action<byte>(((IUserInterface) this).OnMdtReject), aReason);
                return;
            }

            var observer = iObserver;
            if (observer != null)
            {
                observer.OnMdtReject((sbyte) aReason);
            }
        }

        void IUserInterface.OnJobDataChanged(JobDataRow aCurrentJob)
        {
            // not required
        }

        void IUserInterface.OnJobStageCompleted(JobDataRow aJob)
        {
            // not required
        }

        void IUserInterface.OnFareUpdated(FareUpdateMessage aMessage)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // A missing fare or gratuity is passed as a null Java Integer, so the client can
                // tell absent values from zero.
                observer.OnFareUpdated(
                   aMessage.HaveFare ? Java.Lang.Integer.ValueOf((int)aMessage.Fare) : null,
                   aMessage.HaveGratuity ? Java.Lang.Integer.ValueOf((int)aMessage.Gratuity) : null,
                   aMessage.FareIsCost, aMessage.FareFixed);
            }
        }

        string IUserInterface.FormatPassengerMessage(string aMessage, MapPoint aLocation, bool aHadLocation)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // aHadLocation is not forwarded. The location goes to the client as milliarcsecond
                // latitude and longitude, and with no observer the result is null.
                return observer.FormatPassengerMessage(aMessage, aLocation.LatitudeMilliArcSeconds,
                    aLocation.LongitudeMilliArcSeconds);
            }

            return null;
        }

        void IUserInterface.ShowUserMessage(MessageDataRow aMessage, UserMessagePopupMode aMode)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // The style combines one bit from the message type with one bit from the popup
                // mode. For example, a Warning in Priority mode gives 4 | 16 = 20, and a type not
                // listed contributes 0.
                int popupStyle = 0;

                switch (aMessage.Type)
                {
                    case MessageDataRow.MessageType.Note: popupStyle = 2; break;
                    case MessageDataRow.MessageType.Warning: popupStyle = 4; break;
                    case MessageDataRow.MessageType.Urgent: popupStyle = 1; break;
                }

                switch (aMode)
                {
                    case UserMessagePopupMode.Normal: popupStyle |= 8; break;
                    case UserMessagePopupMode.Priority: popupStyle |= 16; break;
                    case UserMessagePopupMode.Immediate: popupStyle |= 32; break;
                    case UserMessagePopupMode.Replace:
                        popupStyle |= 64;
                        // A Replace popup also closes the open job offer, so a later
                        // AcceptOrRejectJob for it returns false.
                        iOfferingJob = false;
                        break;
                    case UserMessagePopupMode.Banner: popupStyle |= 128; break;
                }

                observer.OnUserMessage(aMessage.Message, popupStyle);
            }
        }

        bool IUserInterface.CanSendCommand(int aLastCommandAckTime)
        {
            // only used by the legacy interface
            return true;
        }

        void IUserInterface.ShowAwaitResponse(MessageSource aSource)
        {
            ((IUserInterface)this).GetKmpInterface().Log(String.Format("Showing await response {0}", aSource));
            // iAwaitingAck lets HideAwaitResponse report Cancel only while no ack or nak has come
            // back for the command.
            iAwaitingAck = true; 
            iObserver.OnCommandSending((int)aSource);
        }

        void IUserInterface.HideAwaitResponse(MessageSource aSource)
        {
            ((IUserInterface)this).GetKmpInterface().Log(String.Format("Hiding await response {0}", aSource));

            // After OnSystemAck or OnSystemNak has cleared the flag, hiding is silent, so the
            // client gets a single result per command.
            if (iAwaitingAck)
            {
                iAwaitingAck = false;
                iObserver.OnCommandSent(ZaltelioServiceObserverCommsResult.Cancel, (int)aSource);
            }
        }

        bool IUserInterface.OnSystemAck(MessageSource aSource)
        {
            iAwaitingAck = false;
            iObserver.OnCommandSent(ZaltelioServiceObserverCommsResult.Ack, (int)aSource);
            // An ack returns false while a nak returns true; the observer is told Ack either way.
            return false;
        }

        bool IUserInterface.OnSystemNak(ActivationState aActivationState, MessageSource aSource)
        {
            ((IUserInterface)this).GetKmpInterface().Log("SystemNak");
            ZaltelioServiceObserverCommsResult reason = ZaltelioServiceObserverCommsResult.Nak;

            // The activation states listed each get their own result; every other state is
            // reported as a plain Nak.
            switch (aActivationState)
            {
                case ActivationState.MdtNotAuthorised: 
                    reason = ZaltelioServiceObserverCommsResult.MdtNotAuthorised; break;
                case ActivationState.RegistrationUnavailable: 
                    reason = ZaltelioServiceObserverCommsResult.RegistrationUnavailable; break;
                case ActivationState.WrongSystem: 
                    reason = ZaltelioServiceObserverCommsResult.WrongSystem; break;
            }

            iAwaitingAck = false;
            iObserver.OnCommandSent(reason, (int)aSource);
            return true;
        }

        void IUserInterface.OnDataTimeout(AwaitDataMode aMode)
        {
            // not required
        }

        void IUserInterface.OnStartDenied(long aVehicleId, int aReason)
        {
            // The vehicle id and reason are passed on unchanged.
            var observer = iObserver;
            if (observer != null)
            {
                observer.OnStartDenied(aVehicleId, aReason);
            }
        }

        void IUserInterface.OnLoginPinRequest(int aPinLength)
        {
            iObserver.OnLoginPinRequest(aPinLength);
        }

        void IUserInterface.OnAutoApproveDriverQuery(AutoApproveDriverQueryMessage aMessage)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // The flags are cast to sbyte; the question, responses and photo and signature
                // requests pass through as they are.
                observer.OnAutoApproveDriverQuery(aMessage.Question, aMessage.CommonResponses,
                    aMessage.PhotoRequest, aMessage.SignatureRequest, (sbyte)aMessage.Flags);
            }
        }

        void IUserInterface.OnUserEnquiryReceived(EnquiryMessage aEnquiry)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // The enquiry's sequence number is forwarded so the client can match a later
                // CancelUserEnquiry to it.
                observer.OnUserEnquiry(aEnquiry.SequenceNumber, aEnquiry.Timeout, (sbyte)aEnquiry.EnquiryType, aEnquiry.Title, aEnquiry.Text );
            }
        }

        void IUserInterface.OnCancelUserEnquiry(int aSequenceNumber)
        {
            var observer = iObserver;
            if (observer != null)
            {
                observer.CancelUserEnquiry(aSequenceNumber);
            }
        }

        void IUserInterface.OnFobOffer(int aSequenceNumber, int aTimeout, long aBookingID)
        {
            var observer = iObserver;
            if (observer != null)
            {
                observer.OnFobOffer(aSequenceNumber, aTimeout, aBookingID);
            }
        }

        void IUserInterface.OnNotification(byte aSubtype)
        {
            var observer = iObserver;
            if (observer != null)
            {
                observer.OnNotification((sbyte)aSubtype);
            }
        }

        void IUserInterface.OnBookingNotification(byte aSubtype, long aBookingID)
        {
            var observer = iObserver;
            if (observer != null)
            {
                observer.OnBookingNotification((sbyte)aSubtype, aBookingID);
            }
        }

        bool IUserInterface.EnableVoiceMode(int aTimeout, byte aVoiceChannel, string aPhoneNumber)
        {
            var observer = iObserver;
            // A call is started only when a phone number is given; the voice channel is not used.
            // The method returns false in every case.
            if (observer != null && !string.IsNullOrEmpty(aPhoneNumber))
            {
                observer.StartVoiceCall(aPhoneNumber, aTimeout);
            }

            return false;
        }

        void IUserInterface.OnWallStatusUpdated(List<WallStatusItem> aStatus)
        {
            var observer = iObserver;
            if (observer != null)
            {
                var zones = new List<ZaltelioWallStatus>();

                foreach (var item in aStatus)
                {
                    // Each item's zone list is copied into an array together with its blocking,
                    // surging and surge percentage values.
                    zones.Add(new ZaltelioWallStatus(item.Zones.ToArray(), item.Blocking, item.Surging, item.SurgePercentage));
                }

                observer.OnWallStatusUpdated(zones);
            }
        }

        void IUserInterface.OnZonesUpdated(ZoneUpdateType aZoneUpdateType)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // GetZones(false) returns only rows marked modified and clears their flags as it
                // goes, so no update is sent when nothing changed.
                var zones = GetZones(false);
                
                if (zones.Count > 0)
                {
                    // Each update flag is set from the matching bit of aZoneUpdateType, and the
                    // zone broadcast version is attached.
                    var update = new ZaltelioZoneUpdate
                        {
                            Cars = aZoneUpdateType.HasFlag(ZoneUpdateType.Vehicles),
                            Jobs = aZoneUpdateType.HasFlag(ZoneUpdateType.Bookings),
                            AdvancedBookings1 = aZoneUpdateType.HasFlag(ZoneUpdateType.AdvancedBookings1),
                            AdvancedBookings2 = aZoneUpdateType.HasFlag(ZoneUpdateType.AdvancedBookings2),
                            Version = TaxiDataSource.Current.ZoneInformation.BroadcastVersion
                        };

                    observer.OnZoneUpdate(zones, update);
                }
            }
        }

        void IUserInterface.OnZoneDataDetailReceived(ZoneDataDetail aDetail)
        {
            var observer = iObserver;
            if (observer != null)
            {
                ZaltelioZoneDetail detail = new ZaltelioZoneDetail();

                detail.ZoneId = aDetail.ZoneNumber;
                   
                foreach(var page in aDetail.Pages)
                {
                    // Each page's counts are cast to sbyte.
                    detail.Pages.Add(new ZaltelioZoneDetail.Page { Bookings = (sbyte) page.Active,
                        AdvancedBookings1 = (sbyte) page.Advanced1, AdvancedBookings2 =(sbyte) page.Advanced2,
                         Vehicles = (sbyte)page.Vehicles  });
                }

                observer.OnZoneDataDetail(detail);
            }
        }

        void IUserInterface.OnMeterTimetableReceived(bool aMeterEnabled)
        {
            var observer = iObserver;
            if (observer != null)
            {
                MeterData meter = TaxiDataSource.Current.MeterData;

                // aMeterEnabled is not used; the timetable flags are forwarded only once MeterData
                // reports a received timetable.
                if (meter != null && meter.TimetableReceived)
                {
                    observer.OnMeterTimetableChanged(meter.ManualTariffChangeEnabled,
                        meter.AllowManualTariffChangeWhileHired, meter.UseMiles);
                }
            }
        }

        void IUserInterface.OnMeterTariffReceived()
        {
            OnMeterTariffChanged();
        }

        void IUserInterface.OnMeterHired()
        {
            var observer = iObserver;
            if (observer != null)
            {
                observer.OnMeterDisplayChanged();
            }
        }

        void IUserInterface.OnMeterForHire()
        {
            // not required
        }

        bool IUserInterface.RequestRouteCalculation(RouteCalculationRequest aRequest)
        {
            // With no observer, the request is refused with false, so the data layer does not wait
            // for OnRouteCalculated.
            return iObserver != null && iObserver.RequestRouteCalculation(aRequest.StartLatitude, aRequest.StartLongitude,
                aRequest.EndLatitude, aRequest.EndLongitude, aRequest.Cookie);
        }

        void IUserInterface.UpdateFareFromMeter(int aFare, int aExtras)
        {
            if (iObserver != null)
            {
                iObserver.UpdateFareFromExternalMeter(aFare, aExtras);
            }
        }

        void IUserInterface.OnPayByLinkUrlReceived(string aUrl)
        {
            var observer = iObserver;
            // A null URL, or the same URL as last time, is not sent again; the stored URL is
            // updated only when an observer is attached.
            if (observer != null && aUrl != null && aUrl != iPayByLinkUrl)
            {
                observer.OnPayByLink(aUrl);
                iPayByLinkUrl = aUrl;
            }
        }

        void IUserInterface.OnPaymentInitialised(bool aPaymentAllowed, ExternalCardParameters aExternalCardParameters)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // With no external card parameters the minimum is 0, and otherwise OverallMinimum
                // is cast to int.
                int minimumPayment = (int) (aExternalCardParameters == null ? 0 : aExternalCardParameters.OverallMinimum);
                observer.OnPaymentInitialised(aPaymentAllowed, minimumPayment);
            }
        }

        void IUserInterface.OnPaymentStatusChanged(global::Zaltelio.Devices.ExternalCardHandler.HandlerStatus aStatus)
        {
            var observer = iObserver;
            if (observer != null)
            {
                // The client only learns whether the handler reached Completed; every other status
                // is reported as false.
                observer.OnPaymentStatusChanged(aStatus == global::Zaltelio.Devices.ExternalCardHandler.HandlerStatus.Completed);
            }
        }

        void IUserInterface.OnPaymentProgressMessage(string aText, bool aTranslate)
        {
            var observer = iObserver;
            if (observer != null)
            {
                observer.OnPaymentProgressMessage(aText, aTranslate);
            }
        }

        void IUserInterface.OnPaymentTransactionEnd(ExternalCardTransaction aTransaction,bool aPassive)
        {
            var observer = iObserver;

            if (observer != null)
            {
                // A passive end wraps the given transaction in a new holder and leaves
                // iPaymentTransactionHolder alone. An active end converts the stored transaction
                // first, then ends and clones, and only then notifies.
                if (aPassive)
                {
                    var transactionHolder = new PaymentTransactionHolder(aTransaction);
                    observer.OnPaymentTransactionEnd(transactionHolder.ConvertTransaction(), aPassive);
                }
                else
                {
                    if (iPaymentTransactionHolder != null)
                    {
                        var payment = iPaymentTransactionHolder.ConvertTransaction();
                        TaxiDataSource.Current.EndExternalCardTransaction();
                        iPaymentTransactionHolder.CloneTransaction();

                        observer.OnPaymentTransactionEnd(payment, aPassive);
                    }
                }
            }
        }

        void IUserInterface.OnPrintingComplete()
        {
            if (iObserver != null)
            {
                iObserver.OnPrintingComplete();
            }
        }

        void IUserInterface.OnBluetoothConnectionComplete(bool aSuccess, BluetoothPort.BluetoothDeviceType aType)
        {
            if (iObserver != null)
            {
                iObserver.OnBluetoothConnectionComplete(aSuccess);
            }
        }

        void IUserInterface.OnCardSwiped(bool aSuccessfulRead)
        {
            // Swipes are not reported while a job offer is open.
            if (iObserver != null && !iOfferingJob)
            {
                iObserver.OnCardSwiped(aSuccessfulRead, TaxiDataSource.Current.CreditCardInformation.CardNumber);
            }
        }

        void IUserInterface.OnBackgroundTick()
        {
            // The warnings are polled on each tick, and the observer hears only when the mask
            // changes. The mask is updated even with no observer, so SetObserver clients read it
            // through UserWarnings.
            int warnings = (int)TaxiDataSource.Current.GetCurrentWarnings();

            if (iCurrentWarningsMask != warnings)
            {
                iCurrentWarningsMask = warnings;

                if (iObserver != null)
                {
                    iObserver.OnUserWarningsChanged(warnings);
                }
            }
        }

        void IUserInterface.OnChallengeNotification(byte aSubtype, long aChallengeID)
        {
            if (iObserver != null)
            {
                iObserver.OnChallengeNotification((sbyte)aSubtype, aChallengeID);
            }
        }

        void IUserInterface.OnChallengeDeleted(long aChallengeID, int aPointsAward, int aPointsImage, int aPerkImage, int aCurrentProgress, int aMaxProgress, string aReason)
        {
            if (iObserver != null)
            {
                iObserver.OnChallengeDeleted(aChallengeID, aPointsAward, aPointsImage, aPerkImage, aCurrentProgress, aMaxProgress, aReason);
            }
        }

        void IUserInterface.OnBookingComplete(BookingCompleteMessage aMessage)
        {
            if (iObserver != null)
            {
                // The three lists are filled from the message with enum images cast to int or
                // short, and sent with the booking's points and streak in one call.
                var perksEarned = new List<ZaltelioPerkEarned>();
                var perksNotEarned = new List<ZaltelioPerkNotEarned>();
                var progress = new List<ZaltelioChallengeProgress>();

                foreach (var perk in aMessage.PerksEarned)
                {
                    perksEarned.Add(new ZaltelioPerkEarned((int)perk.Image, perk.PerkName, perk.SourceName, perk.PointsEarned, perk.CashBonus));
                }

                foreach (var perk in aMessage.PerksNotEarned)
                {
                    perksNotEarned.Add(new ZaltelioPerkNotEarned((int)perk.Image,
                        perk.PerkName, perk.SourceName, perk.PointsEarned, perk.CashBonus, perk.Held));
                }

                foreach (var item in aMessage.ChallengeProgress)
                {
                    progress.Add(new ZaltelioChallengeProgress((short)item.Image,
                        item.PerkName, item.SourceName, item.Progress, 
                        item.BookingsRequired, item.SecondsUntilProgressReset));
                }

                iObserver.OnBookingComplete(aMessage.PointsEarned, (int)aMessage.PointsImage,
                    aMessage.StreakProgress, perksEarned, perksNotEarned, progress);
            }
        }

        void IUserInterface.UpdateGprsStatus(GprsConnectionState aState)
        {
            if (iObserver != null)
            {
                ZaltelioServiceObserverGprsConnectionState status = ZaltelioServiceObserverGprsConnectionState.Off;

                // A state not listed here reports Off, and a WiFi connection is reported as
                // ConnectedToBase.
                switch (aState)
                {
                    case GprsConnectionState.Initialising:
                        status = ZaltelioServiceObserverGprsConnectionState.Initialising;
                        break;

                    case GprsConnectionState.WaitConnected:
                    case GprsConnectionState.Connecting:
                    case GprsConnectionState.PppFe:
                        status = ZaltelioServiceObserverGprsConnectionState.Connecting;
                        break;

                    case GprsConnectionState.ConnectionFailed:
                    case GprsConnectionState.BaseConnectionFailed:
                    case GprsConnectionState.ConnectionRejected:
                        status = ZaltelioServiceObserverGprsConnectionState.ConnectionFailed;
                        break;

                    case GprsConnectionState.ConnectedOnGprs:
                        status = ZaltelioServiceObserverGprsConnectionState.ConnectedOnGprs;
                        break;

                    case GprsConnectionState.ConnectedOnWiFi:
                        status = ZaltelioServiceObserverGprsConnectionState.ConnectedToBase;
                        break;

                    case GprsConnectionState.NoSimDetected:
                        status = ZaltelioServiceObserverGprsConnectionState.NoSimDetected;
                        break;
                }

                iObserver.OnGprsStateChanged(status);
            }
        }
        
       #endregion

        #region Private methods

        /// <summary>
        /// The checks run in a fixed order and the first unmet one decides the stage. For example,
        /// with loading, start-up and activation done and no security error, an unaccepted
        /// disclaimer gives ProgramValid even if comms are already ready.
        /// </summary>
        private ZaltelioInitState GetInitState()
        {
            if (!iProgramLoaded)
            {
                return ZaltelioInitState.Loading;
            }

            if (!iStarted)
            {
                return ZaltelioInitState.Starting;
            }

            if (iActivationRequired || iActivating)
            {
                return iActivationError;
            }

            if (TaxiDataSource.Current.ConfigSecurityError != ConfigSecurityError.None)
            {
                return ZaltelioInitState.NotProgrammed;
            }

            if (!iDisclaimerAccepted)
            {
                return ZaltelioInitState.ProgramValid;
            }

            if (!iCommsReady)
            {
                return ZaltelioInitState.InitialisingComms;
            }

            return ZaltelioInitState.Ready;
        }

        private void OnRestarted()
        {
            // NeedActivation is preset so that, if activation is required before
            // SetActivationError runs, GetInitState reports it. iDisclaimerAccepted is not
            // cleared, so an accepted disclaimer carries over across restarts.
            iActivationError = ZaltelioInitState.NeedActivation;
            iProgramLoaded = false;
            iCommsReady = false;
            iActivating = false;
            iStarted = false;
            iOfferingJob = false;
            iAwaitingAck = false;

            // Loading and data creation run on a separate thread, so this handler returns while
            // GetInitState still reports Loading.
            iStartupThread = new ZaltelioThread("Startup", StartupThread);
            iStartupThread.Start();
        }

        private void StartupThread()
        {
            ZaltelioThread.StartLogging();

            // The data source is created with this binder as its user interface, which routes its
            // callbacks to the IUserInterface members above.
            TaxiDataSource.Current = new TaxiDataSource(this);

            // Initialise all the parameter and programmer files

            TaxiDataSource.Current.LoadProgrammerData();
            // iProgramLoaded is set only after the programmer data has loaded, because GetConfig,
            // GetHistoryJob and OnLocaleChanged return empty results until it is set. The stage is
            // then queued to the client, moving it from Loading to Starting.
            iProgramLoaded = true;
            iActivationRequired = !DeviceSecurity.Current.ActivationComplete;

            Synchroniser.BeginInvoke(new SimpleAction(SendInitState));
            
             // Set up the TaxiDataSource

            TaxiDataSource.Current.CreateData();

            // Register interest in data source events

            Odometer.Instance.OdometerChanged += OnOdometerChanged;
            // These subscriptions mirror the removals in ShutDown; any event added here must be
            // removed there as well.
            TaxiDataSource.Current.RemoteHostChanged += OnRemoteHostChanged;
            TaxiDataSource.Current.MeterMessageChanged += OnMeterMessageChanged;
            TaxiDataSource.Current.MeterData.MeterTimetableChanged += OnMeterTariffChanged;
            TaxiDataSource.Current.MeterData.MeterDisplayChanged += OnMeterDisplayChanged;

            TaxiDataSource.Current.DriverMessages.RegisterInterface(
                new DataSourceWatcher(OnDriverMessageUpdate));

            if (Configuration.Current.Meter.UsingMeterOrFareCalculator)
            {
                // A recovered meter state is handled through Invoke, so the caller waits for it on
                // the synchroniser thread before iStarted is set.
                Synchroniser.Invoke(new SimpleAction(HandleRecoveredMeterState));
            }

            // iStarted is set last, after all data and subscriptions are in place. Only then is
            // the Kmp binder marked ready, and OnStartupEvent queued to close the splash screen if
            // the disclaimer has been accepted.
            iStarted = true;
            iKmpServiceBinder.SetServiceReady(true);
            Synchroniser.BeginInvoke(new SimpleAction(OnStartupEvent));
        }

        void IUserInterface.SetServiceReady(bool aServiceReady)
        {
            iKmpServiceBinder.SetServiceReady(aServiceReady);
        }

        private void ShutDown(bool aRestart)
        {
            // Without a data source there is nothing to unsubscribe and the call does nothing.
            // TaxiDataSource.Current is not cleared here.
            if (TaxiDataSource.Current != null)
            {
                Odometer.Instance.OdometerChanged -= OnOdometerChanged;
                TaxiDataSource.Current.RemoteHostChanged -= OnRemoteHostChanged;
                TaxiDataSource.Current.MeterMessageChanged -= OnMeterMessageChanged;
                TaxiDataSource.Current.MeterData.MeterTimetableChanged -= OnMeterTariffChanged;
                TaxiDataSource.Current.MeterData.MeterDisplayChanged -= OnMeterDisplayChanged;

                TaxiDataSource.Current.DriverMessages.UnregisterAllInterfaces();
                TaxiDataSource.Current.ShutDown(aRestart);
            }
        }

        private void OnStartupEvent()
        {
            // OnStartupEvent is queued both from DisclaimerAccepted and from the end of
            // StartupThread, so whichever of the two happens second closes the splash screen.
            if (iDisclaimerAccepted && iStarted)
            {
                TaxiDataSource.Current.OnSplashScreenClosed();
            }

            SendInitState();
        }

        private void OnOdometerChanged()
        {
            // Odometer changes are only pushed once MdtStatus is initialised, and they go through
            // UpdateJourneyDistance, which filters out changes the client would not see.
            if (iObserver != null && 
                 MdtStatus.Instance.Initialised)
            {
                UpdateJourneyDistance(false);
            }
        }

        private void OnRemoteHostChanged()
        {
            if (iObserver != null)
            {
                // Before activation is complete, both endpoint lists are empty.
                iObserver.OnApiHostChanged(GetWebApiEndPoints(), 
                    GetDataChannelEndPoints(), DeviceSecurity.Current.WebApiHttps);
            }
        }

        private void OnDriverMessageUpdate(TableDataRow aUpdateRow)
        {
            if (iObserver != null)
            {
                // A null row means the whole table changed, so the full list is sent with true.
                // Otherwise the single row is cast and sent as a one-item list with false.
                if (aUpdateRow == null)
                {
                    iObserver.OnDriverMessageUpdate(GetDriverMessages(), true);
                }
                else
                {
                    var driverMessages = new List<ZaltelioDriverMessage>();
                    var row = (DriverMessageDataRow)aUpdateRow;

                    driverMessages.Add(new ZaltelioDriverMessage { Number = row.MessageNumber,
                        Message = row.Message, MaxResponseLength = (short)row.MaxResponseLength});

                    iObserver.OnDriverMessageUpdate(driverMessages, false);
                }
            }
        }

        private void HandleRecoveredMeterState()
        {
            if (TaxiDataSource.Current.MeterData.HandleRecoveredMeterState())
            {
                // The meter was initialised using a recovered timetable
                // so emulate the arrival of the timetable and the current tariff

                ((IUserInterface)this).OnMeterTimetableReceived(true);
                OnMeterTariffChanged();
            }
        }

        private void OnMeterMessageChanged()
        {
            if (iObserver != null)
            {
                iObserver.OnMeterDisplayChanged();
            }
        }

        private void OnMeterTariffChanged()
        {
            var meterData = TaxiDataSource.Current.MeterData;

            if (iObserver != null && meterData.CurrentTariffReceived)
            {
                // If the cast to int gives a negative value, the limit is reported as
                // int.MaxValue.
                int maxExtras = (int) meterData.MaxExtras;

                if (maxExtras < 0)
                {
                    maxExtras = int.MaxValue;
                }

                iObserver.OnMeterTariffChanged(meterData.TariffName, 
                    maxExtras, meterData.ManualWaitingTime);                    
            }
        }

        private void OnMeterDisplayChanged(MeterChangeFlags aFlags)
        {
            if (iObserver != null)
            {
                iObserver.OnMeterDisplayChanged();
            }
        }

        private ZaltelioBluetoothDevice.Type ConvertBluetoothType(BluetoothPort.BluetoothDeviceType aType)
        {
            // Internal types not listed, including GpsReceiver, map to GpsReceiver.
            switch(aType)
            {
                case BluetoothPort.BluetoothDeviceType.DriverConnect:
                    return ZaltelioBluetoothDevice.Type.BtPia;

                case BluetoothPort.BluetoothDeviceType.ExternalMeter:
                    return ZaltelioBluetoothDevice.Type.Meter;

                case BluetoothPort.BluetoothDeviceType.ExternalPrinter:
                    return ZaltelioBluetoothDevice.Type.Printer;

                case BluetoothPort.BluetoothDeviceType.ExternalCardReader:
                    return ZaltelioBluetoothDevice.Type.CardReader;
            }

            return ZaltelioBluetoothDevice.Type.GpsReceiver;            
        }

        private System.DateTime ConvertDate(Date aDate)
        {
            // Java Calendar months count from zero, hence the +1; for example, Calendar month 0
            // becomes .NET month 1. Milliseconds are dropped, and the fields are read in the
            // calendar's default time zone.
            using(var calendar = new GregorianCalendar())
            {
                calendar.Time = aDate;

                return new System.DateTime(calendar.Get(CalendarField.Year),
                    calendar.Get(CalendarField.Month) + 1, calendar.Get(CalendarField.DayOfMonth), 
                    calendar.Get(CalendarField.HourOfDay), calendar.Get(CalendarField.Minute), 
                    calendar.Get(CalendarField.Second));
            }
        }

        private Date ConvertDate(System.DateTime aDate)
        {
            // The month is shifted down by one for the Java calendar, and the sub-second part of
            // aDate is not passed in.
            using(var date = new GregorianCalendar(aDate.Year, aDate.Month - 1, aDate.Day, 
                aDate.Hour, aDate.Minute, aDate.Second))
            {
                return date.Time;
            }
        }

        private BitSet ConvertJobStages(byte[] aCompletedJobStages)
        {
            // Bits are read most significant first, so bit index i is bit 7 - (i mod 8) of byte i
            // / 8. For example, bytes 0xA0, 0x01 set indices 0, 2 and 15. A null array gives null,
            // and an empty one gives an empty set.
            if (aCompletedJobStages != null)
            {
                int numberOfBits = aCompletedJobStages.Length * 8;
                byte nextBit = 0x80;
                int index = 0;

                BitSet bitSet = new BitSet(numberOfBits);

                for (int i = 0; i < numberOfBits; i++)
                {
                    if ((aCompletedJobStages[index] & nextBit) != 0)
                    {
                        bitSet.Set(i);
                    }

                    nextBit >>= 1;

                    if (nextBit == 0)
                    {
                        index++;
                        nextBit = 0x80;
                    }
                }

                return bitSet;
            }

            return null;
        }

        private ZaltelioJob ConvertJob(JobDataRow aJob, ushort aSequenceNum)
        {
            var job = new ZaltelioJob();

            job.BookingID = aJob.JobNumber;
            job.PickupDateTime = ConvertDate(aJob.PickupDueDate);
            // The ushort sequence number is truncated to sbyte here, the same cast
            // AcceptOrRejectJob applies when it compares.
            job.SequenceNumber = (sbyte) aSequenceNum;
            job.DispatchType = (sbyte) aJob.DispatchType;
            job.Stages = new List<ZaltelioJob.Stage>();
            job.FavouriteDestinations = new List<ZaltelioDestination>();
            job.Gratuity = (int) aJob.Gratuity;
            job.Cost = (int) aJob.PriceInfo.Cost;
            job.Discount = (int) aJob.PriceInfo.Discount;
            job.DiscountPercentage = aJob.PriceInfo.DiscountPercentage;
            job.SurgePercentage = aJob.SurgePercentage;
            job.FareFlags = (int) aJob.PriceInfo.FareFlags;
            
            // The job's own fare is used when bit 0 of FareFlags is set or FixedPrice is
            // uint.MaxValue. Otherwise the fixed price is used and the two low flag bits are set.
            // For example, flags 0 with FixedPrice 1500 give Fare 1500 and flags 3.
            if ((aJob.PriceInfo.FareFlags & 1u) != 0 || 
                aJob.FixedPrice == uint.MaxValue)
            {
                job.Fare = (int) aJob.PriceInfo.Fare;
            }
            else
            {
                job.Fare = (int) aJob.FixedPrice;
                job.FareFlags |= 3;
            }

            job.ForcedTariff = (sbyte) aJob.ForcedTariff;
            job.SignatureRequired = aJob.SignatureMode;
            job.FareRecalculation = aJob.FareRecalculation;

            job.MiscFlags = (int) aJob.MiscFlags;
            job.RecoverPenaltyTime = aJob.RecoverPenaltyTime;
            job.RejectPenaltyTime = aJob.RejectPenaltyTime;
            job.DispatchSource = aJob.DispatchSource;

            job.DistanceMetres = aJob.DistanceMetres;
            job.DurationSeconds = aJob.DurationSeconds;
            job.ShowDistanceBeforeAccept = aJob.ShowDistanceBeforeAccept;

            foreach (var page in aJob.Pages)
            {
                // Empty pages are skipped. Each other page starts a stage with the page's
                // coordinate and passenger flags, and later items fill in its address and type.
                if (page.Count > 0)
                {
                    var stage = new ZaltelioJob.Stage();
                    var coordinate = page.GetMapPoint(CurrentJobActions.JobActionScreen.None);
                    stage.Latitude = coordinate.LatitudeMilliArcSeconds;
                    stage.Longitude = coordinate.LongitudeMilliArcSeconds;
                    stage.PassengerFlags = (int)aJob.GetPassengerFlags(page.Passenger);

                    foreach (var item in page.Items)
                    {
                        switch (item.FieldId)
                        {
                            case JobInfoField.Address:
                            case JobInfoField.AddressNoFares:
                                stage.Address = item.Text;
                                stage.Type = ZaltelioJob.StageType.Pickup;
                                stage.ShowAddressBeforeAccept = item.ShowBeforeAccept;
                                break;

                            case JobInfoField.DestinationAddress:
                            case JobInfoField.DestinationAddressNoFares:
                                stage.Address = item.Text;
                                stage.Type = ZaltelioJob.StageType.Via;
                                stage.ShowAddressBeforeAccept = item.ShowBeforeAccept;
                                // A destination address clears the passenger flags that were
                                // copied from the page.
                                stage.PassengerFlags = 0;
                                break;

                            case JobInfoField.Stage:
                                // A Stage item closes the current stage and opens a new Via stage
                                // with no coordinate or passenger flags. For example, the items
                                // Address, Stage, Destination give a Pickup stage followed by a
                                // Destination stage holding the destination text.
                                job.Stages.Add(stage);

                                stage = new ZaltelioJob.Stage();
                                stage.Address = item.Text;
                                stage.Type = ZaltelioJob.StageType.Via;
                                stage.ShowAddressBeforeAccept = item.ShowBeforeAccept;
                                break;

                            case JobInfoField.Destination:
                            case JobInfoField.DestinationNoFares:
                                stage.Address = item.Text;
                                stage.Type = ZaltelioJob.StageType.Destination;
                                stage.ShowAddressBeforeAccept = item.ShowBeforeAccept;
                                break;

                            default:
                                var info = new ZaltelioJob.Info();

                                info.Tag = (sbyte) item.FieldId;
                                info.Value = item.Text;
                                info.ShowBeforeAccept = item.ShowBeforeAccept;

                                // Any field not handled above becomes an info entry on whichever
                                // stage is current at that point.
                                stage.Data.Add(info);
                                break;
                        }
                    }

                    // The stage still open when the page's items run out is added here, so each
                    // non-empty page adds at least one stage.
                    job.Stages.Add(stage);
                }
            }

            // Favourite addresses, the incentive and the challenge progress are each optional;
            // when absent, those members of the job are not filled in.
            if (aJob.FavouriteAddresses != null)
            {
                foreach (var favouriteAddress in aJob.FavouriteAddresses)
                {
                    var destination = new ZaltelioDestination();

                    destination.Street = favouriteAddress.Street;
                    destination.Zone = favouriteAddress.Zone;
                    destination.Latitude = favouriteAddress.Coordinate.LatitudeMilliArcSeconds;
                    destination.Longitude = favouriteAddress.Coordinate.LongitudeMilliArcSeconds;

                    job.FavouriteDestinations.Add(destination);
                }
            }

            if (aJob.Incentive != null)
            {
                job.Incentive = new ZaltelioJob.DriverIncentive
                {
                    Amount = aJob.Incentive.Amount,
                    Progress = (short)aJob.Incentive.Progress,
                    Total = (short)aJob.Incentive.Total
                };
            }

            if (aJob.ChallengeProgress != null)
            {
                job.ChallengeProgress = new ZaltelioJob.ChallengeProgressInfo
                {
                    ChallengeName = aJob.ChallengeProgress.ChallengeName,
                    BookingsGoal = (short)aJob.ChallengeProgress.BookingsGoal,
                    CurrentProgress = (short)aJob.ChallengeProgress.CurrentBookingsCount,
                    IconIds = aJob.ChallengeProgress.IconIds.Select(
                        i => (short)i).ToArray()
                };
            }

            return job;   
        }

        private ZaltelioConfig GetConfig()
        {
            // Before the programmer data has loaded, an empty config is returned, so clients
            // should ask again after the stage passes Loading.
            if (Synchroniser.InvokeRequired)
            {
                return (ZaltelioConfig)Synchroniser.Invoke(new Func<ZaltelioConfig>(GetConfig));
            }

            var config = new ZaltelioConfig();

            if (iProgramLoaded)
            {
                config.TerminalUniqueId = Device.Current.GetSecurityUniqueIdString();
                config.TerminalUniqueIdBytes = Device.Current.GetSecurityUniqueId();

                config.ServiceVersion = VersionUtility.GetVersionString();

                config.MdtId = Configuration.Current.Identity.MdtId;
                config.SystemId = Configuration.Current.Identity.SystemId;
                config.Meter = GetMeterConnection();
                config.DoNotHideMeter = Configuration.Current.Meter.DoNotHideWhenHired;
                config.MeterMdtExtras = Configuration.Current.Meter.MeterMdtExtras;
                // Tolls are enabled only for the ExternalT meter type.
                config.MeterTolls = Configuration.Current.Meter.MeterType == MeterType.ExternalT;
                config.GhostMeter = Configuration.Current.Meter.UsingGhostMeter;
                config.PaymentCardReader = GetCardReaderType();

                config.UsingJobPreview = Configuration.Current.Misc.UsingJobPreview;
                config.UsingAirportBrowser = Configuration.Current.Misc.UsingAiportBrowser;
                config.AllowManualJobReject = Configuration.Current.Job.AllowManualReject;
                config.BidBeepMode = (sbyte)Configuration.Current.Misc.BidBeepMode;
                config.FareScreenMode = (sbyte)Configuration.Current.Command.FareScreenMode;
                config.NavigationObjective = (sbyte)Configuration.Current.Map.NavigationObjective;
                config.MaxMessagesStored = (short)Configuration.Current.Message.MaxMessagesStored;
                config.AirportFilter = Configuration.Current.Misc.AirportFilter;

                config.WebApiEndPoints = GetWebApiEndPoints();
                config.DataChannelEndPoints = GetDataChannelEndPoints();
                config.WebApiHttps = DeviceSecurity.Current.WebApiHttps;
                config.Locale = GetLocale();
                config.Settings = GetSettings();
                config.BluetoothTypes = GetBluetoothTypes();
                // Passing true sends every zone, but GetZones also clears each row's Modified
                // flag, so the next OnZonesUpdated sends only later changes.
                config.Zones = GetZones(true);
                config.ZonePolygons = GetZonePolygons();
                config.DriverMessages = GetDriverMessages();

                config.ChargingAreasLastModified = ConvertDate(TaxiDataSource.Current.ChargingAreasLastModified);

                // Bluetooth is required for a card reader that needs it, or for an external meter
                // that is not the meter companion type.
                config.BluetoothRequired = Configuration.Current.Swipe.ExternalCardReaderRequiresBluetooth ||
                    (TaxiDataSource.Current.HaveExternalMeter && Configuration.Current.Meter.MeterType != MeterType.MeterCompanion);
            }

            return config;
        }

        private ZaltelioLocale GetLocale()
        {
            ZaltelioLocale locale = new ZaltelioLocale();

            // The country code is cast to int; the currency and distance settings are copied as
            // they are from the current locale.
            locale.CountryCode = (int)global::Zaltelio.Locales.Locale.Current.CountryCodeId;
            locale.CurrencyDecimalPlaces = global::Zaltelio.Locales.Locale.Current.MoneyDecimalPlaceCount;
            locale.CurrencySymbol = global::Zaltelio.Locales.Locale.Current.CurrencySymbol;
            locale.UseMiles = global::Zaltelio.Locales.Locale.Current.UseMiles;

            return locale;
        }

        private ZaltelioSettings GetSettings()
        {
            ZaltelioSettings settings = new ZaltelioSettings();

            // The two advanced booking times come from the third and fourth zone column settings
            // and are cast to short.
            settings.AdvancedBookingTime1 = (short) Configuration.Current.Misc.ZoneCol3Time;
            settings.AdvancedBookingTime2 = (short) Configuration.Current.Misc.ZoneCol4Time;
            settings.MessageDisplayTime = Configuration.Current.Message.MessageDisplayTime;
            settings.LocationMode = (sbyte) Configuration.Current.Gps.LocationMode;
            // These values mix the configuration with the system settings held by DeviceSecurity,
            // so a change in either source can alter what the client sees.
            settings.AllowPickUpIfMeterDisconnected = DeviceSecurity.Current.SystemSettings.AllowPickUpIfMeterDisconnected;
            settings.AutomaticWaitingTime = DeviceSecurity.Current.SystemSettings.RecalculateFareAutomaticWaitingTime;
            settings.CardReaderSupportsGratuity = DeviceSecurity.Current.SystemSettings.CardReaderSupportsGratuity;
            settings.MeterOnImpliesPob = DeviceSecurity.Current.SystemSettings.MeterOnImpliesPob;
            settings.PhoneCustomerDirect = Configuration.Current.Misc.PhoneCustomerDirect;
            settings.PrinterSupportsSwipe = Configuration.Current.Swipe.SwipeFromPrinter;
            settings.RejectJobIfNoCardReader = DeviceSecurity.Current.SystemSettings.RejectJobNoCardReader;
            settings.RequireLoyaltyPassword = Configuration.Current.Swipe.RequireLoyaltyPassword;
            settings.RecalculateFareDisplayOnlyInApp = DeviceSecurity.Current.SystemSettings.RecalculateFareDisplayOnlyInApp;
            settings.RecalculateFareRankJobs = DeviceSecurity.Current.SystemSettings.RecalculateFareRankJobs;
            settings.UsingLoyaltyCards = Configuration.Current.Swipe.UsingLoyaltyCards;

            return settings;
        }

        private List<ZaltelioEndPoint> GetWebApiEndPoints()
        {
            var endPoints = new List<ZaltelioEndPoint>();

            // Endpoints are only exposed once activation is complete; before that an empty list is
            // returned.
            if (DeviceSecurity.Current.ActivationComplete)
            {
                foreach (var endpoint in DeviceSecurity.Current.EndPoints.WebApiEndPoints)
                {
                    endPoints.Add(new ZaltelioEndPoint { Host = endpoint.Host, Port = endpoint.Port });
                }
            }

            return endPoints;
        }

        private List<ZaltelioEndPoint> GetDataChannelEndPoints()
        {
            var endPoints = new List<ZaltelioEndPoint>();

            // Data channel endpoints follow the same activation rule as the web API endpoints
            // above.
            if (DeviceSecurity.Current.ActivationComplete)
            {
                foreach (var endpoint in DeviceSecurity.Current.EndPoints.DataChannelEndPoints)
                {
                    endPoints.Add(new ZaltelioEndPoint { Host = endpoint.Host, Port = endpoint.Port });
                }
            }

            return endPoints;
        }

        private EnumSet GetBluetoothTypes()
        {
            // The set is typed from the Java enum class of the client device type, and adding a
            // converted type twice leaves a single entry.
            var set = EnumSet.NoneOf(ZaltelioBluetoothDevice.Type.Meter.Class);
            
            for (int i = 0; i < TaxiDataSource.Current.BluetoothTypes.Count; i++)
            {
                set.Add(ConvertBluetoothType(TaxiDataSource.Current.BluetoothTypes[i].DeviceType));
            }

            return set;
        }

        private ZaltelioConfig.CardReaderType GetCardReaderType()
        {
            // Two source reader types share one client type, and any type not listed is reported
            // as Standard.
            switch (Configuration.Current.Swipe.ExternalCardReaderType)
            {
                case CardReaderType.None:
                    return ZaltelioConfig.CardReaderType.None;

                case CardReaderType.PayPalHere:
                    return ZaltelioConfig.CardReaderType.PaypalHere;

                case CardReaderType.Pim200:
                case CardReaderType.Pim200KeypadIsPin:
                    return ZaltelioConfig.CardReaderType.VerifonePim;

                case CardReaderType.Cabcharge:
                    return ZaltelioConfig.CardReaderType.Cabcharge;

                case CardReaderType.Cabcard:
                    return ZaltelioConfig.CardReaderType.Cabcard;

                case CardReaderType.Sumup:
                    return ZaltelioConfig.CardReaderType.Sumup;

                case CardReaderType.SumupDriver:
                    return ZaltelioConfig.CardReaderType.SumupDriver;

                case CardReaderType.Clover:
                    return ZaltelioConfig.CardReaderType.Clover;

                case CardReaderType.CabcardGo:
                    return ZaltelioConfig.CardReaderType.CabcardGo;
            }

            return ZaltelioConfig.CardReaderType.Standard;            
        }

        private ZaltelioConfig.MeterConnection GetMeterConnection()
        {
            var configuration = Configuration.Current;

            // The meter companion type is checked first, so it wins over an internal meter. After
            // that, an internal meter wins over an external one, and an external meter reports
            // data or default by UsingDefaultMeter.
            if (configuration.Meter.MeterType == MeterType.MeterCompanion)
            {
                return ZaltelioConfig.MeterConnection.MeterCompanion;
            }
            else if (configuration.Meter.UsingMeter)
            {
                return ZaltelioConfig.MeterConnection.Internal;
            }
            else if (TaxiDataSource.Current.HaveExternalMeter)
            {
                if (!configuration.Meter.UsingDefaultMeter)
                {
                    return ZaltelioConfig.MeterConnection.ExternalData;
                }
                else
                {
                    return ZaltelioConfig.MeterConnection.ExternalDefault;
                }
            }

            return ZaltelioConfig.MeterConnection.None;
        }

        private List<ZaltelioZone> GetZones(bool aAll)
        {
            int count = TaxiDataSource.Current.ZoneInformation.Count;
            var zones = new List<ZaltelioZone>();

            for (int i = 0; i < count; i++)
            {
                var row = TaxiDataSource.Current.ZoneInformation[i];

                // Each row that is sent has its Modified flag cleared, so a row is reported again
                // only after it changes again.
                if (aAll || row.Modified)
                {
                    ZaltelioZone zone = new ZaltelioZone();
                    zone.Name = row.Name;
                    zone.ZoneId = row.Number;
                    zone.Vehicles = row.CarCount.GetValues();
                    zone.Bookings = row.JobCount.GetValues();
                    zone.AdvancedBookings1 = row.JobsInNext15Mins.GetValues();
                    zone.AdvancedBookings2 = row.JobsInNext30Mins.GetValues();
                    zones.Add(zone);
                    row.Modified = false;
                }
            }

            return zones;
        }

        private List<ZaltelioZonePolygon> GetZonePolygons()
        {
            var polygons = new List<ZaltelioZonePolygon>();
            var locator = TaxiDataSource.Current.ZoneLocator;

            foreach (var polygon in locator.ZonePolygons)
            {
                var item = new ZaltelioZonePolygon();

                item.ZoneId = polygon.ZoneNumber;
                item.Points = new List<ZaltelioZonePolygon.ZonePoint>();

                foreach (var point in polygon.Points)
                {
                    // Inactive points are left out. Y is sent as latitude and X as longitude, and
                    // each point id is cast to sbyte.
                    if (point.Active)
                    {
                        item.Points.Add(new ZaltelioZonePolygon.ZonePoint
                        {
                            Id = (sbyte)point.Id,
                            Latitude = point.Y,
                            Longitude = point.X
                        });
                    }
                }

                polygons.Add(item);
            }

            return polygons;
        }

        private List<ZaltelioDriverMessage> GetDriverMessages()
        {
            var driverMessages = new List<ZaltelioDriverMessage>();
            var liveMessagesCollection = TaxiDataSource.Current.DriverMessages;
            int count = liveMessagesCollection.Count;

            for (int i = 0; i < count; i++)
            {
                var row = liveMessagesCollection[i];

                driverMessages.Add( new ZaltelioDriverMessage { Number = row.MessageNumber,
                    Message = row.Message, MaxResponseLength = (short)row.MaxResponseLength});
            }

            return driverMessages;
        }

        private ZaltelioMeterState DoGetMeterState()
        {
            ZaltelioMeterState meterState = new ZaltelioMeterState();

            // Meter messages not listed here report ForHire, but the MeterOn check below can
            // override any of them.
            switch(TaxiDataSource.Current.MeterMessage)
            {
                case MeterMessage.NotAvailable: meterState.State = ZaltelioMeterState.Mode.NotAvailable; break;
                case MeterMessage.NotInitialised: meterState.State = ZaltelioMeterState.Mode.NotInitialised; break;
                case MeterMessage.NotCalibrated: meterState.State = ZaltelioMeterState.Mode.NotCalibrated; break;
                case MeterMessage.Disabled: meterState.State = ZaltelioMeterState.Mode.Disabled; break;
                case MeterMessage.InvalidGps: meterState.State = ZaltelioMeterState.Mode.InvalidGps; break;
                case MeterMessage.CheckPrinter: meterState.State = ZaltelioMeterState.Mode.CheckPrinter; break;

                default: meterState.State = ZaltelioMeterState.Mode.ForHire; break;
            }

            var meterData = TaxiDataSource.Current.MeterData;

            if (meterData.TimetableReceived)
            {
                // A meter that is on overrides the message: it reports Hired while charging and
                // Stopped otherwise. Without a timetable, only the state is set and the other
                // fields keep their defaults.
                if (meterData.MeterOn)
                {
                    meterState.State = (meterData.MeterCharging ? ZaltelioMeterState.Mode.Hired :
                        ZaltelioMeterState.Mode.Stopped);
                }

                meterState.TariffName = meterData.TariffName;
                meterState.SurgePercentage = meterData.SurgePercentage;
                meterState.SurgeAmount = (int)meterData.SurgeAmount;
                meterState.Fare = (int) meterData.AdjustedFare;
                meterState.Extras = (int) meterData.Extras;
                meterState.Distance = (long) meterData.DistanceInCm;
                meterState.WaitingTimeMinutes = meterData.WaitingTimeMinutes;
                meterState.Waiting = meterData.ShowWaitingIndicator;
                meterState.FixedPrice = meterData.UsingFixedPrice;
                meterState.GpsLost = meterData.GpsLost;
            }

            return meterState;
        }

       
        private ZaltelioOdometerState UpdateJourneyDistance(bool aAlways)
        {
            if (Synchroniser.InvokeRequired)
            {
                return (ZaltelioOdometerState)Synchroniser.Invoke(new Func<bool, ZaltelioOdometerState>(
                    UpdateJourneyDistance), aAlways);
            }

            int seconds = 0;
            OdometerState state = default(OdometerState);
            
            // Distance is in cms
            var distance = Odometer.Instance.GetJourneyDistance(ref seconds, ref state);

            // Changes are compared in tenths of the locale's distance unit, so movement too small
            // to change the tenths count does not notify the client.
            int distanceTenths = global::Zaltelio.Locales.Locale.Current.DistanceToTenths(distance);

            // Seconds are turned into whole minutes by integer division, so 119 seconds count as 1
            // minute.
            ZaltelioOdometerState jDistance = new ZaltelioOdometerState((int) state, distance, seconds / 60); 

            // The cache is refreshed on a forced call, on the first call, or when the tenths,
            // waiting minutes or state change. If none of these changed, the previously cached
            // object is returned.
            if (aAlways || iJourneyDistance == null || distanceTenths != iJourneyDistanceTenths || 
                jDistance.WaitingTimeMinutes != iJourneyDistance.WaitingTimeMinutes ||
                jDistance.State != iJourneyDistance.State)
            {
                iJourneyDistance = jDistance;
                iJourneyDistanceTenths = distanceTenths;

                // never called when populating the mobile data table
                if (iObserver != null && !aAlways)
                {
                    iObserver.OnJourneyDistanceChanged(iJourneyDistance);
                }
            }

            return iJourneyDistance;
        }

        private FavouriteAddressDataRow ConvertDestination(ZaltelioDestination aAddress)
        {
            // A null street becomes an empty string; the zone and coordinates are copied as they
            // are.
            return new FavouriteAddressDataRow(aAddress.Street ?? String.Empty, aAddress.Zone,
                new MapPoint(aAddress.Latitude, aAddress.Longitude));
        }

        private SignatureImage ConvertSignature(IList<ZaltelioSignatureVertex> aSignature)
        {
            SignatureImage image = new SignatureImage();

            // Vertices are added in list order with their own Draw flag, so the order of the
            // points decides how the strokes are joined.
            foreach (var point in aSignature)
            {
                image.AddVertex(point.Draw, point.X, point.Y);
            }

            return image;
        }

        #endregion

        #region Private data

        /// <summary>
        /// The client callback target, null until SetObserver and again after Reset; callbacks copy
        /// it into a local before use.
        /// </summary>
        private IZaltelioServiceObserver iObserver;
        private ZaltelioThread iStartupThread;
        /// <summary>
        /// The stage GetInitState reports while activation is required or in progress:
        /// NeedActivation after a restart, or a value set by SetActivationError or
        /// OnUpdateFinished.
        /// </summary>
        private ZaltelioInitState iActivationError;
        /// <summary>
        /// Holds the transaction from the latest CreatePaymentTransaction; begin, end and abort act
        /// only when the sequence number matches it.
        /// </summary>
        private PaymentTransactionHolder iPaymentTransactionHolder;
        private string iPayByLinkUrl;
        private int iCurrentWarningsMask;
        /// <summary>
        /// The number of reject messages sent for the open offer: 0 means none, and it is reset to
        /// 0 when a new job is received.
        /// </summary>
        private int iJobRejectAttempts;
        /// <summary>
        /// The cached journey reading and its distance in tenths, compared by UpdateJourneyDistance
        /// to decide whether to notify.
        /// </summary>
        private ZaltelioOdometerState iJourneyDistance;
        private int iJourneyDistanceTenths;
        /// <summary>
        /// Stage flags cleared by OnRestarted and set again in order during start-up; GetInitState
        /// combines them into the reported stage.
        /// </summary>
        private bool iProgramLoaded;
        private bool iCommsReady;
        private bool iDisclaimerAccepted;
        private bool iActivating;
        private bool iActivationRequired;
        private bool iStarted;
        /// <summary>
        /// Set when a job is received and cleared by accepting, by a confirmed reject, by a
        /// restart, or by a Replace popup.
        /// </summary>
        private bool iOfferingJob;
        /// <summary>
        /// Set while a command waits for an ack or nak, so HideAwaitResponse reports Cancel only
        /// for commands that are still pending.
        /// </summary>
        private bool iAwaitingAck;
        private KmpServiceBinder iKmpServiceBinder;

        #endregion
    }
}
