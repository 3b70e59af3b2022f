/*
 * Checks the service's zone, wall status and charging area handling from its start. Each test but
 * one starts a ServiceHost and waits for NeedActivation, then feeds data through the binder,
 * KmpService or base packets. It then reads what reached the app observer, the config, the sent
 * packets or TaxiDataSource's current charging area. Square, StartWithZones and ZoneStatus build
 * the inputs, and InactivePointsDoNotShapeTheOutline uses ZonePolygon alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Zaltelio.Driverservice;
using Java.Util;
using Xunit;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.ZoneLocating;

namespace Zaltelio.Tests.Service
{
	/// <summary>
	/// Zones, wall status and charging areas, from the service's start. Positions are in milli
	/// arc seconds, about London.
	/// </summary>
	[Collection("Service")]
	public class ZoneTests
	{
		/// <summary>
		/// 185400000 milli arc seconds is 51.5 degrees north; KSquare, 10 arc seconds, is about 309
		/// m north to south and about 192 m east to west there.
		/// </summary>
		const int KNorth = 185400000;
		const int KSquare = 10000;

		/// <summary>
		/// A square zone whose south west corner is KSquare times aEast east of KNorth, 0; the
		/// corners are given out of id order.
		/// </summary>
		static ZaltelioZonePolygon Square(short aZone, int aEast)
		{
			// In id order the corners run south west, south east, north east, north west, a plain
			// square; the given order 2, 0, 3, 1 crosses opposite corners. Square(12, 1) spans
			// longitudes 10000 to 20000.
			int west = aEast * KSquare;
			var corners = new[] { (2, KNorth + KSquare, west + KSquare), (0, KNorth, west), (3, KNorth + KSquare, west), (1, KNorth, west + KSquare) };
			return new ZaltelioZonePolygon
			{
				ZoneId = aZone,
				Points = corners.Select(aCorner => new ZaltelioZonePolygon.ZonePoint { Id = (sbyte)aCorner.Item1, Latitude = aCorner.Item2, Longitude = aCorner.Item3 }).ToList()
			};
		}

		static ServiceHost StartWithZones(short aZonesDisplayed = 2)
		{
			// The zones are replaced only once NeedActivation is reported; with aZonesDisplayed of
			// 1 only zone 11 reaches OnZoneUpdate.
			var host = new ServiceHost();
			host.WaitForState(ZaltelioInitState.NeedActivation);
			Assert.True(host.Binder.ReplaceZones(
				new List<ZaltelioZone> { new ZaltelioZone { ZoneId = 11, Name = "Harbour" }, new ZaltelioZone { ZoneId = 12, Name = "Station" } },
				new List<ZaltelioZonePolygon> { Square(11, 0), Square(12, 1) }, aZonesDisplayed));
			return host;
		}

		[Fact]
		public void ReplaceZonesLocatesAPointInItsZone()
		{
			using (var host = StartWithZones())
			{
				// south of the middle, outside the bow tie the corners make in the order given
				int south = KNorth + KSquare / 4;
				// south is KNorth + 2500; longitude 15000 lies in zone 12, 5000 in zone 11, 25000
				// east of both, and KNorth - 1 just below the south edges.
				Assert.Equal(12, host.Binder.GetZoneContainingPoint(south, KSquare * 3 / 2));
				Assert.Equal(11, host.Binder.KmpService.GetZoneContainingPoint(south, KSquare / 2));
				Assert.Equal(ZoneLocator.NoZone, host.Binder.GetZoneContainingPoint(south, KSquare * 5 / 2));
				Assert.Equal(ZoneLocator.NoZone, host.Binder.KmpService.GetZoneContainingPoint(KNorth - 1, KSquare / 2));
				Assert.Equal("Station", host.Binder.KmpService.GetZoneName(12));
				Assert.Equal("", host.Binder.GetZoneName(13));

				// the config gives the zones and their corners in id order
				var config = host.Binder.Config;
				Assert.Equal(new short[] { 11, 12 }, config.Zones.Cast<ZaltelioZone>().Select(aZone => aZone.ZoneId));
				var polygon = config.ZonePolygons.Cast<ZaltelioZonePolygon>().Last();
				Assert.Equal(12, polygon.ZoneId);
				Assert.Equal(new[] { 0, 1, 2, 3 }, polygon.Points.Cast<ZaltelioZonePolygon.ZonePoint>().Select(aPoint => (int)aPoint.Id));
				// After sorting, element 1 is the south east corner: 10000 + KSquare = 20000.
				Assert.Equal(KSquare * 2, polygon.Points.Cast<ZaltelioZonePolygon.ZonePoint>().ElementAt(1).Longitude);

				// more zones displayed than given is refused and the zones stay
				Assert.False(host.Binder.ReplaceZones(new List<ZaltelioZone>(), new List<ZaltelioZonePolygon>(), 1));
				Assert.Equal("Harbour", host.Binder.GetZoneName(11));
			}
		}

		/// <summary>
		/// A zone status body: its counts for each zone, as (zone, vehicles, bookings) with null
		/// for a count the type leaves out.
		/// </summary>
		static byte[] ZoneStatus(byte aType, int aVersion, params (short, byte[], byte[])[] aZones)
		{
			// A type byte, the version, a one byte zone count, then per zone its short id and, for
			// each count given, a length byte and the bytes. Type 3 carries vehicles and bookings,
			// type 2 bookings alone.
			var writer = new MessageWriter().Write(aType).Write(aVersion).Write((byte)aZones.Length);
			foreach (var zone in aZones)
			{
				writer.Write(zone.Item1);
				foreach (var values in new[] { zone.Item2, zone.Item3 }.Where(aValues => aValues != null))
				{
					writer.Write((byte)values.Length).Write(values);
				}
			}
			return writer.ToArray();
		}

		[Fact]
		public void AZoneStatusBroadcastGoesToTheAppOncePerChange()
		{
			// only the first zone is displayed
			using (var host = StartWithZones(1))
			{
				// Zone 12 is not displayed and 99 is unknown, so only zone 11 comes through, with
				// version 42 passed on.
				var status = ZoneStatus(3, 42, (11, new byte[] { 2, 1 }, new byte[] { 4 }), (12, new byte[] { 9 }, new byte[] { 9 }), (99, new byte[] { 1 }, new byte[] { 1 }));
				host.Feed(BaseToMobileMessage.SEND_ZONE_UPDATE, status);
				var call = host.Observer.WaitFor("OnZoneUpdate");
				var zone = Assert.Single((IList<ZaltelioZone>)call[0]);
				Assert.Equal(11, zone.ZoneId);
				Assert.Equal(new byte[] { 2, 1 }, zone.Vehicles);
				Assert.Equal(new byte[] { 4 }, zone.Bookings);
				var update = (ZaltelioZoneUpdate)call[1];
				Assert.Equal((true, true, false, 42), (update.Cars, update.Jobs, update.AdvancedBookings1, update.Version));

				// the same counts again change nothing, so nothing goes
				host.Feed(BaseToMobileMessage.SEND_ZONE_UPDATE, status);
				Assert.Single(host.Observer.Calls("OnZoneUpdate"));

				// bookings alone, changed
				host.Feed(BaseToMobileMessage.SEND_ZONE_UPDATE, ZoneStatus(2, 43, (11, null, new byte[] { 5 })));
				// Waits by version since the first call stays listed; the vehicles from version 42
				// are kept when a type 2 body leaves them out.
				call = host.Observer.WaitFor("OnZoneUpdate", aArgs => ((ZaltelioZoneUpdate)aArgs[1]).Version == 43);
				zone = Assert.Single((IList<ZaltelioZone>)call[0]);
				Assert.Equal(new byte[] { 5 }, zone.Bookings);
				Assert.Equal(new byte[] { 2, 1 }, zone.Vehicles);
				Assert.False(((ZaltelioZoneUpdate)call[1]).Cars);
				Assert.Equal(new byte[] { 2, 1 }, host.Binder.Config.Zones.Cast<ZaltelioZone>().First().Vehicles);
			}
		}

		[Fact]
		public void TheZoneScreenAsksTheBaseAndOnlyTheSelectedZonesDetailGoesToTheApp()
		{
			using (var host = StartWithZones())
			{
				host.ConnectBase();
				host.Binder.KmpService.SetSelectedZone(12);
				// The zone id goes as the two bytes 0, 12, as zone ids come back in ZONE_DETAIL.
				Assert.Equal(new byte[] { 0, 12 }, host.WaitSent(MobileToBaseMessage.ZONE_DETAIL_REQUEST));

				// an answer for another zone comes too late
				host.Feed(BaseToMobileMessage.ZONE_DETAIL, new byte[] { 0, 11, 0 });
				// After the id come a page count, 2, and four bytes a page: bookings, advanced
				// bookings 1 and 2, vehicles; the last page is 5, 6, 7, 8.
				host.Feed(BaseToMobileMessage.ZONE_DETAIL, new byte[] { 0, 12, 2, 1, 2, 3, 4, 5, 6, 7, 8 });
				var detail = (ZaltelioZoneDetail)Assert.Single(host.Observer.Calls("OnZoneDataDetail"))[0];
				Assert.Equal(12, detail.ZoneId);
				var page = detail.Pages.Cast<ZaltelioZoneDetail.Page>().Last();
				Assert.Equal(new[] { 5, 6, 7, 8 }, new int[] { page.Bookings, page.AdvancedBookings1, page.AdvancedBookings2, page.Vehicles });

				// the base hears when the driver opens and closes the zone list, once each
				host.Binder.KmpService.OnMessageAckOrNak((int)MessageSource.eNone, true, 0);
				host.Binder.KmpService.SetViewingZones(true);
				host.WaitSent(MobileToBaseMessage.ZONES_VIEWING);
				host.Binder.KmpService.SetViewingZones(true);
				host.Binder.KmpService.SetViewingZones(false);
				host.Binder.KmpService.OnMessageAckOrNak((int)MessageSource.eNone, true, 0);
				// The match ignores its arguments and recounts all sent packets at each new send;
				// the nested Calls retakes the recorder's lock, which Monitor allows on one
				// thread.
				host.Kmp.WaitFor("SendUdpPacket", aArgs => host.Sent(MobileToBaseMessage.ZONES_VIEWING).Count == 2);
				Assert.Equal(new[] { new byte[] { 1 }, new byte[] { 0 } }, host.Sent(MobileToBaseMessage.ZONES_VIEWING));
			}
		}

		[Fact]
		public void WallStatusGoesToTheApp()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				// Item count 2; item one has zones 11 and 300, blocking, not surging, surge 0;
				// item two has no zones, surging at 250.
				host.Feed(BaseToMobileMessage.WALL_STATUS, new MessageWriter().Write((byte)2)
					.Write((byte)2).Write((short)11).Write((short)300).Write(true).Write(false).Write((ushort)0)
					.Write((byte)0).Write(false).Write(true).Write((ushort)250).ToArray());
				var items = ((IList<ZaltelioWallStatus>)host.Observer.WaitFor("OnWallStatusUpdated")[0]).ToList();
				Assert.Equal(new short[] { 11, 300 }, items[0].GetZones());
				Assert.Equal((true, false, 0), (items[0].IsBlocking, items[0].IsSurging, items[0].SurgePercentage));
				Assert.Equal((false, true, 250), (items[1].IsBlocking, items[1].IsSurging, items[1].SurgePercentage));
				Assert.Empty(items[1].GetZones());
			}
		}

		[Fact]
		public void InactivePointsDoNotShapeTheOutline()
		{
			// The corners make the square (0, 0), (0, 10), (10, 10), (10, 0) in id order, so (2,
			// 8) is inside.
			var polygon = new ZonePolygon(5);
			polygon.UpdatePoint(0, 0, 0, 0);
			polygon.UpdatePoint(2, 10, 10, 0);
			polygon.UpdatePoint(1, 0, 10, 0);
			polygon.UpdatePoint(3, 10, 0, 0);
			Assert.True(polygon.Contains(2, 8));

			// without corner 1 the outline is the triangle 0, 2, 3
			polygon.UpdatePoint(1, 0, 10, ZonePoint.KInactive);
			// Triangle 0, 2, 3 holds points whose second coordinate is at most the first: (2, 8)
			// is outside, (8, 2) inside.
			Assert.False(polygon.Contains(2, 8));
			Assert.True(polygon.Contains(8, 2));
		}

		[Fact]
		public void APositionInACircularChargingAreaIsInIt()
		{
			using (var host = new ServiceHost())
			{
				host.WaitForState(ZaltelioInitState.NeedActivation);
				var modified = new GregorianCalendar(2026, 2, 14, 9, 30, 5).Time;
				var circle = new ZaltelioChargingArea { AreaId = 7, Centre = new ZaltelioCoordinate { Latitude = KNorth, Longitude = 0 }, Radius = 500 };
				Assert.True(host.Binder.ReplaceChargingAreas(new List<ZaltelioChargingArea> { circle }, modified));
				Assert.Equal(modified.Time, host.Binder.Config.ChargingAreasLastModified.Time);

				// 384 m east is inside, 617 m north is not
				host.Binder.KmpService.OnNewPositionWithFix(KNorth, 20000);
				// CurrentArea is read straight from the service's TaxiDataSource singleton and is
				// null when no area holds the position.
				Assert.Equal(7, TaxiDataSource.Current.iChargingAreas.CurrentArea.AreaId);
				host.Binder.KmpService.OnNewPositionWithFix(KNorth + 20000, 0);
				Assert.Null(TaxiDataSource.Current.iChargingAreas.CurrentArea);

				// a polygon of two points is refused; a valid one places the last position at once
				var line = new ZaltelioChargingArea { AreaId = 8, Points = new List<ZaltelioCoordinate> { new ZaltelioCoordinate(), new ZaltelioCoordinate { Latitude = 1 } } };
				Assert.False(host.Binder.ReplaceChargingAreas(new List<ZaltelioChargingArea> { line }, new Date()));
				Assert.Equal(modified.Time, host.Binder.Config.ChargingAreasLastModified.Time);
				var square = new ZaltelioChargingArea
				{
					AreaId = 9,
					Points = new List<ZaltelioCoordinate>
					{
						new ZaltelioCoordinate { Latitude = KNorth + 10000, Longitude = -10000 }, new ZaltelioCoordinate { Latitude = KNorth + 30000, Longitude = -10000 },
						new ZaltelioCoordinate { Latitude = KNorth + 30000, Longitude = 10000 }, new ZaltelioCoordinate { Latitude = KNorth + 10000, Longitude = 10000 }
					}
				};
				// The square spans KNorth + 10000 to + 30000 and longitude -10000 to 10000, so the
				// last position, KNorth + 20000, 0, is its centre.
				Assert.True(host.Binder.ReplaceChargingAreas(new List<ZaltelioChargingArea> { circle, square }, modified));
				Assert.Equal(9, TaxiDataSource.Current.iChargingAreas.CurrentArea.AreaId);
			}
		}
	}
}
