using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Xunit;

namespace Zaltelio.Tests.Binding
{
    public class BindingLogicTests
    {
        private static ZaltelioCoordinate Coordinate(int aLatitude, int aLongitude)
        {
            return new ZaltelioCoordinate { Latitude = aLatitude, Longitude = aLongitude };
        }

        [Fact]
        public void ChargingAreaPointCountAndPointAnswerFromItsPoints()
        {
            var polygon = new ZaltelioChargingArea { AreaId = 5 };
            polygon.Points = new List<ZaltelioCoordinate> { Coordinate(100, 200), Coordinate(300, 400) };
            // Added after assignment: lands in the area's own list.
            polygon.Points.Add(Coordinate(500, 600));

            Assert.Equal(3, polygon.PointCount);
            Assert.Equal(300, polygon.GetPoint(1).Latitude);
            Assert.Equal(600, polygon.GetPoint(2).Longitude);
            Assert.Same(polygon.Points[2], polygon.GetPoint(2));

            // A circle has no points: ReplaceChargingAreas then reads its centre and radius.
            var circle = new ZaltelioChargingArea { AreaId = 6, Centre = Coordinate(700, 800), Radius = 250 };
            Assert.Equal(0, circle.PointCount);
            Assert.Equal(800, circle.Centre.Longitude);
        }

        [Fact]
        public void ConstructorArgumentsSetTheFieldsTheyName()
        {
            // As OnBookingComplete builds one: image, perk name, source name, progress, goal, reset.
            var progress = new ZaltelioChallengeProgress(4, "Free coffee", "Cafe", 3, 10, 86400);

            Assert.Equal((short) 4, progress.ImageId);
            Assert.Equal("Free coffee", progress.PerkName);
            Assert.Equal("Cafe", progress.SourceName);
            Assert.Equal((short) 3, progress.Progress);
            Assert.Equal((short) 10, progress.BookingsGoal);
            Assert.Equal(86400, progress.SecondsUntilProgressReset);
        }

        /// <summary>
        /// As PaymentTransactionHolder.ConvertTransaction builds one. The first argument is the
        /// sequence number that BeginTransaction, EndTransaction and AbortTransaction match on; it
        /// must not land in the card issuer, which the app sets when the card is read.
        /// </summary>
        [Fact]
        public void PaymentTransactionAnswersItsSequenceNumberAndTotal()
        {
            var transaction = new ZaltelioPaymentTransaction(7, true, 1250, 150);
            transaction.Gratuity = 200;

            Assert.Equal(7, transaction.SequenceNumber);
            Assert.Equal(ZaltelioPaymentTransaction.CardIssuerUnknown, transaction.CardIssuer);
            Assert.True(transaction.IsDriverPayment);
            Assert.Equal(1250, transaction.Fare);
            Assert.Equal(150, transaction.Surcharge);
            Assert.Equal(1600, transaction.Total);

            // A negative gratuity means none was given.
            transaction.Gratuity = -1;
            Assert.Equal(1400, transaction.Total);
            Assert.False(new ZaltelioPaymentTransaction(8, false, 900, 0).IsDriverPayment);
        }

        [Fact]
        public void WallStatusKeepsItsOwnCopyOfTheZones()
        {
            short[] zones = { 3, 4 };
            var status = new ZaltelioWallStatus(zones, true, false, 25);
            zones[0] = 9;

            Assert.Equal(new short[] { 3, 4 }, status.GetZones());
            status.GetZones()[1] = 9;
            Assert.Equal(new short[] { 3, 4 }, status.GetZones());
            Assert.True(status.IsBlocking);
            Assert.False(status.IsSurging);
            Assert.Equal(25, status.SurgePercentage);
        }

        /// <summary>
        /// ZaltelioPerkNotEarned has a member table of its own; the fields it inherits are still
        /// the same Java object's, read through ZaltelioPerkEarned's table.
        /// </summary>
        [Fact]
        public void PerkNotEarnedReadsInheritedFieldsFromTheSameObject()
        {
            // As OnBookingComplete builds one: image, perk name, source name, points, cash, held.
            ZaltelioPerkEarned perk = new ZaltelioPerkNotEarned(2, "Free wash", "Garage", 50, 300, 1);

            Assert.Equal(2, perk.ImageId);
            Assert.Equal("Free wash", perk.Name);
            Assert.Equal("Garage", perk.SourceName);
            Assert.Equal(50, perk.PointsReward);
            Assert.Equal(300, perk.CashBonus);
            Assert.Equal(1, Assert.IsType<ZaltelioPerkNotEarned>(perk).Held);
        }
    }
}
