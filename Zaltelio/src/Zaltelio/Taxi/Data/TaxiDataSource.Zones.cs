using System;
using System.Collections.Generic;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.ZoneLocating;
using Zaltelio.Taxi.Data.Zones;
using Zaltelio.UI.Controls;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Zones, wall status and charging areas.
	/// </summary>
	public partial class TaxiDataSource
	{
		/// <summary>
		/// Takes the zones and their outlines the driver app gave; the first aZonesDisplayed zones
		/// are those its zone list shows. False, with nothing taken, when aZonesDisplayed is not
		/// between none and all of the zones.
		/// </summary>
		public bool ReplaceZones(IEnumerable<ZoneDataRow> aZones, ZonePolygons aPolygons, short aZonesDisplayed)
		{
			List<ZoneDataRow> zones = new List<ZoneDataRow>(aZones);

			if (aZonesDisplayed < 0 || aZonesDisplayed > zones.Count)
			{
				return false;
			}

			iZonesInformation.Replace(zones, aZonesDisplayed);
			iZoneLocator.ZonePolygons = aPolygons;
			return true;
		}

		/// <summary>
		/// Takes the charging areas the driver app gave and places the vehicle's last position in
		/// them. False, with the areas kept as they were, when an area is a polygon of fewer than
		/// three points.
		/// </summary>
		public bool ReplaceChargingAreas(ChargingAreaDataSource aAreas)
		{
			if (!aAreas.Valid)
			{
				return false;
			}

			if (iChargingAreas.Position != null)
			{
				aAreas.Update(iChargingAreas.Position);
			}

			iChargingAreas = aAreas;
			return true;
		}

		partial void AddZoneRxHandlers()
		{
			AddRxHandler(BaseToMobileMessage.SEND_ZONE_UPDATE, OnZoneStatus);
			AddRxHandler(BaseToMobileMessage.ZONE_DETAIL, OnZoneDetail);
			AddRxHandler(BaseToMobileMessage.WALL_STATUS, OnWallStatus);
		}

		/// <summary>
		/// A zone status broadcast: the displayed zones it names take its counts, a zone whose
		/// counts changed is marked Modified, and the driver app hears of the changes.
		/// SEND_ZONE_UPDATE body: Byte ZoneUpdateType (the counts each zone carries), Int32
		/// broadcast version, Byte zone count, then for each zone its Int16 number and each count
		/// the type names, in the order vehicles, bookings, advanced bookings 1 and 2: a Byte
		/// value count, then the values, a Byte a rank.
		/// </summary>
		private void OnZoneStatus(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			ZoneUpdateType type = (ZoneUpdateType)reader.ReadByte();
			int version = reader.ReadInt32();
			int zoneCount = reader.ReadByte();
			List<KeyValuePair<short, byte[][]>> counts = new List<KeyValuePair<short, byte[][]>>();

			for (int i = 0; i < zoneCount; i++)
			{
				short zone = reader.ReadInt16();
				byte[][] values = new byte[KZoneCountTypes.Length][];

				for (int count = 0; count < KZoneCountTypes.Length; count++)
				{
					if (type.HasFlag(KZoneCountTypes[count]))
					{
						values[count] = reader.ReadBytes(reader.ReadByte());
					}
				}

				counts.Add(new KeyValuePair<short, byte[][]>(zone, values));
			}

			Window.Synchroniser.Invoke(new Action<int, List<KeyValuePair<short, byte[][]>>>(UpdateZoneCounts), version, counts);
		}

		/// <summary>
		/// Runs on the UI thread, where the driver app's zone list is read.
		/// </summary>
		private void UpdateZoneCounts(int aVersion, List<KeyValuePair<short, byte[][]>> aCounts)
		{
			ZoneUpdateType changed = ZoneUpdateType.None;

			foreach (KeyValuePair<short, byte[][]> zoneCounts in aCounts)
			{
				ZoneDataRow zone = iZonesInformation.GetDisplayedZone(zoneCounts.Key);

				if (zone != null)
				{
					ZoneCount[] counts = { zone.CarCount, zone.JobCount, zone.JobsInNext15Mins, zone.JobsInNext30Mins };

					for (int count = 0; count < counts.Length; count++)
					{
						if (zoneCounts.Value[count] != null && counts[count].SetValues(zoneCounts.Value[count]))
						{
							zone.Modified = true;
							changed |= KZoneCountTypes[count];
						}
					}
				}
			}

			iZonesInformation.BroadcastVersion = aVersion;
			iUserInterface.OnZonesUpdated(changed);
		}

		/// <summary>
		/// The detail of a zone, which goes on to the driver app when it is the zone selected.
		/// ZONE_DETAIL body: Int16 zone number, Byte page count, then for each page Bytes for the
		/// bookings, advanced bookings 1, advanced bookings 2 and vehicles.
		/// </summary>
		private void OnZoneDetail(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			short zone = reader.ReadInt16();
			int pageCount = reader.ReadByte();
			List<ZoneDataDetailPage> pages = new List<ZoneDataDetailPage>();

			for (int i = 0; i < pageCount; i++)
			{
				pages.Add(new ZoneDataDetailPage(reader.ReadByte(), reader.ReadByte(), reader.ReadByte(), reader.ReadByte()));
			}

			// An answer for a zone selected before this one comes too late to show.
			if (zone == iZonesInformation.SelectedZone)
			{
				Window.Synchroniser.Invoke(new Action<ZoneDataDetail>(iUserInterface.OnZoneDataDetailReceived), new ZoneDataDetail(zone, pages));
			}
		}

		/// <summary>
		/// The state of the zone groups on the wall, which goes on to the driver app.
		/// WALL_STATUS body: Byte item count, then for each item a Byte zone count, the zones
		/// (Int16 each), Boolean blocking, Boolean surging, UInt16 surge percentage.
		/// </summary>
		private void OnWallStatus(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			int itemCount = reader.ReadByte();
			List<WallStatusItem> items = new List<WallStatusItem>();

			for (int i = 0; i < itemCount; i++)
			{
				int zoneCount = reader.ReadByte();
				List<short> zones = new List<short>();

				for (int zone = 0; zone < zoneCount; zone++)
				{
					zones.Add(reader.ReadInt16());
				}

				items.Add(new WallStatusItem(zones, reader.ReadBoolean(), reader.ReadBoolean(), reader.ReadUInt16()));
			}

			Window.Synchroniser.Invoke(new Action<List<WallStatusItem>>(iUserInterface.OnWallStatusUpdated), items);
		}

		/// <summary>
		/// The counts a zone status broadcast can carry, in the order of ZoneDataRow's counts.
		/// </summary>
		private static readonly ZoneUpdateType[] KZoneCountTypes =
		{
			ZoneUpdateType.Vehicles, ZoneUpdateType.Bookings, ZoneUpdateType.AdvancedBookings1, ZoneUpdateType.AdvancedBookings2
		};
	}
}
