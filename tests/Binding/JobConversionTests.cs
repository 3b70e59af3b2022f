/*
 * Builds one job in the order the service's conversion code uses and reads every value back. Lists
 * are assigned empty and then filled through the job's getters, and a stage's info items are added
 * before the stage joins the job. The test therefore only passes if those getters give views onto
 * the Java object's own lists rather than copies. Stage kinds are compared by identity, and values
 * that are never set must read back as zero or false.
 */
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Xunit;

namespace Zaltelio.Tests.Binding
{
    public class JobConversionTests
    {
        // Field ids of the job's info items, as the service's JobInfoField numbers them.
        private const sbyte KCallOnArrival = 20;
        private const sbyte KLuggage = 21;

        private static ZaltelioJob.Stage NewStage(ZaltelioJob.StageType aType, string aAddress, int aLatitude, int aLongitude)
        {
            var stage = new ZaltelioJob.Stage();
            stage.Latitude = aLatitude;
            stage.Longitude = aLongitude;
            stage.Address = aAddress;
            stage.Type = aType;
            stage.ShowAddressBeforeAccept = true;
            return stage;
        }

        private static ZaltelioJob.Info NewInfo(sbyte aTag, string aText, bool aShowBeforeAccept)
        {
            var info = new ZaltelioJob.Info();
            info.Tag = aTag;
            info.Value = aText;
            info.ShowBeforeAccept = aShowBeforeAccept;
            return info;
        }

        /// <summary>
        /// Builds a job in ZaltelioServiceBinder.ConvertJob's order: lists are assigned empty and then
        /// added to through the job, and a stage's Data is added to straight after the stage is made.
        /// </summary>
        private static ZaltelioJob ConvertJob()
        {
            var job = new ZaltelioJob();

            job.BookingID = 5000000001L;
            job.PickupDateTime = new Java.Util.Date(1700000000000L);
            // The value is held in a ushort variable so that the cast below is an unchecked
            // runtime conversion: 300 is 0x12C, and its low byte 0x2C gives 44, the value asserted
            // for SequenceNumber.
            ushort sequenceNumber = 300;
            job.SequenceNumber = (sbyte) sequenceNumber;
            job.DispatchType = 2;
            // The list is assigned empty here and added to later through the getter, so those
            // later adds must reach the field's own list.
            job.Stages = new List<ZaltelioJob.Stage>();
            job.FavouriteDestinations = new List<ZaltelioDestination>();
            job.Gratuity = 150;
            job.Cost = 1200;
            job.Discount = 100;
            job.DiscountPercentage = 12.5f;
            job.SurgePercentage = 30;
            job.FareFlags = 4;
            job.Fare = 1800;
            // This read-modify-write goes through the field: 4 read back and OR'd with 3 gives 7,
            // the value asserted for FareFlags.
            job.FareFlags |= 3;
            job.ForcedTariff = 1;
            job.SignatureRequired = true;
            job.MiscFlags = 0x40;
            job.RejectPenaltyTime = 60;
            job.DispatchSource = 7;
            job.DistanceMetres = 12500;
            job.ShowDistanceBeforeAccept = true;

            // The pickup page holds a stage item, which closes the pickup and opens a via.
            var stage = NewStage(ZaltelioJob.StageType.Pickup, "1 High Street", 186000000, -7200000);
            stage.PassengerFlags = 5;
            // Data is filled before the stage is added to the job, and the Single assertion on
            // pickup.Data checks that the item is still there once the stage has been read back
            // through job.Stages.
            stage.Data.Add(NewInfo(KCallOnArrival, "Call on arrival", true));
            job.Stages.Add(stage);
            // Reusing the variable leaves the pickup stage untouched, because the job's list
            // already holds that stage.
            stage = NewStage(ZaltelioJob.StageType.Via, "Station", 0, 0);
            stage.Data.Add(NewInfo(KLuggage, "2 bags", false));
            job.Stages.Add(stage);
            // Nothing is added to this stage's Data, so the Empty assertion checks that a new
            // Stage starts with an empty list.
            job.Stages.Add(NewStage(ZaltelioJob.StageType.Destination, "Airport", 185000000, -7500000));

            var destination = new ZaltelioDestination();
            destination.Street = "Home";
            destination.Zone = 12;
            destination.Latitude = 186100000;
            destination.Longitude = -7300000;
            job.FavouriteDestinations.Add(destination);

            // The object initializer sets its fields after construction, so they reach the Java
            // object before it is assigned to the job.
            job.Incentive = new ZaltelioJob.DriverIncentive { Amount = 500, Progress = 3, Total = 10 };
            job.ChallengeProgress = new ZaltelioJob.ChallengeProgressInfo
            {
                ChallengeName = "Weekend",
                BookingsGoal = 20,
                CurrentProgress = 4,
                IconIds = new short[] { 1, 2, 3 }
            };

            return job;
        }

        [Fact]
        public void JobBuiltAsTheServiceBuildsItReadsBackWithStagesAndTheirData()
        {
            ZaltelioJob job = ConvertJob();

            Assert.Equal(5000000001L, job.BookingID);
            Assert.Equal(1700000000000L, job.PickupDateTime.Time);
            // 44 is the low byte of 300, as traced where the sequence number is set.
            Assert.Equal((sbyte) 44, job.SequenceNumber);
            Assert.Equal((sbyte) 2, job.DispatchType);
            Assert.Equal(150, job.Gratuity);
            Assert.Equal(1200, job.Cost);
            Assert.Equal(100, job.Discount);
            Assert.Equal(12.5f, job.DiscountPercentage);
            Assert.Equal(30, job.SurgePercentage);
            Assert.Equal(1800, job.Fare);
            Assert.Equal(7, job.FareFlags);
            Assert.Equal((sbyte) 1, job.ForcedTariff);
            Assert.True(job.SignatureRequired);
            // FareRecalculation and RecoverPenaltyTime are never set, so they must read as Java's
            // defaults, false and 0.
            Assert.False(job.FareRecalculation);
            Assert.Equal(0x40, job.MiscFlags);
            Assert.Equal(0, job.RecoverPenaltyTime);
            Assert.Equal(60, job.RejectPenaltyTime);
            Assert.Equal((short) 7, job.DispatchSource);
            Assert.Equal(12500, job.DistanceMetres);
            Assert.True(job.ShowDistanceBeforeAccept);

            Assert.Equal(3, job.Stages.Count);
            var pickup = (ZaltelioJob.Stage) job.Stages[0];
            var via = (ZaltelioJob.Stage) job.Stages[1];
            var destination = (ZaltelioJob.Stage) job.Stages[2];
            // Same, not Equal: the stage kind read back must be the very constant object that was
            // stored.
            Assert.Same(ZaltelioJob.StageType.Pickup, pickup.Type);
            Assert.Same(ZaltelioJob.StageType.Via, via.Type);
            Assert.Same(ZaltelioJob.StageType.Destination, destination.Type);
            Assert.Equal("1 High Street", pickup.Address);
            Assert.Equal(186000000, pickup.Latitude);
            Assert.Equal(-7200000, pickup.Longitude);
            Assert.Equal(5, pickup.PassengerFlags);
            Assert.True(pickup.ShowAddressBeforeAccept);

            // Assert.Single fails on zero or on more than one item, and otherwise returns the only
            // item.
            var callOnArrival = (ZaltelioJob.Info) Assert.Single(pickup.Data);
            Assert.Equal(KCallOnArrival, callOnArrival.Tag);
            Assert.Equal("Call on arrival", callOnArrival.Value);
            Assert.True(callOnArrival.ShowBeforeAccept);
            var luggage = (ZaltelioJob.Info) Assert.Single(via.Data);
            Assert.Equal("2 bags", luggage.Value);
            Assert.False(luggage.ShowBeforeAccept);
            Assert.Empty(destination.Data);

            var favourite = (ZaltelioDestination) Assert.Single(job.FavouriteDestinations);
            Assert.Equal("Home", favourite.Street);
            Assert.Equal((short) 12, favourite.Zone);
            Assert.Equal(-7300000, favourite.Longitude);

            Assert.Equal(500, job.Incentive.Amount);
            Assert.Equal((short) 3, job.Incentive.Progress);
            Assert.Equal((short) 10, job.Incentive.Total);
            Assert.Equal("Weekend", job.ChallengeProgress.ChallengeName);
            Assert.Equal((short) 20, job.ChallengeProgress.BookingsGoal);
            Assert.Equal((short) 4, job.ChallengeProgress.CurrentProgress);
            // Assert.Equal compares arrays element by element, so the icon ids must come back in
            // order as 1, 2, 3.
            Assert.Equal(new short[] { 1, 2, 3 }, job.ChallengeProgress.IconIds);
        }
    }
}
