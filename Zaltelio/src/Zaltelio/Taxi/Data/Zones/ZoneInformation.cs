using System;
using System.Collections.Generic;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.ZoneLocating;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The dispatch zones the driver app gave, in its order, with their counts from the base.
	/// The first of them, as many as the driver app said it displays, are the zones its zone list
	/// shows; only those take counts from the base's zone status broadcasts.
	/// </summary>
	public class ZoneInformation
	{
		public int Count
		{
			get { return iZones.Count; }
		}

		public ZoneDataRow this[int aIndex]
		{
			get { return iZones[aIndex]; }
		}

		/// <summary>
		/// The version of the last zone status broadcast taken in.
		/// </summary>
		public int BroadcastVersion
		{
			get { return iBroadcastVersion; }
			set { iBroadcastVersion = value; }
		}

		/// <summary>
		/// The zone whose detail the driver last asked for, or ZoneLocator.NoZone.
		/// </summary>
		public short SelectedZone
		{
			get { return iSelectedZone; }
		}

		/// <summary>
		/// Takes the zones in the order given; the first aZonesDisplayed are displayed.
		/// </summary>
		public void Replace(IEnumerable<ZoneDataRow> aZones, short aZonesDisplayed)
		{
			iZones = new List<ZoneDataRow>(aZones);
			iZonesDisplayed = aZonesDisplayed;
		}

		/// <summary>
		/// The displayed zone with that number, or null.
		/// </summary>
		public ZoneDataRow GetDisplayedZone(short aZone)
		{
			for (int i = 0; i < iZonesDisplayed && i < iZones.Count; i++)
			{
				if (iZones[i].Number == aZone)
				{
					return iZones[i];
				}
			}

			return null;
		}

		/// <summary>
		/// The zone's name, or an empty string for a zone not given.
		/// </summary>
		public string GetZoneName(short aZone)
		{
			foreach (ZoneDataRow zone in iZones)
			{
				if (zone.Number == aZone)
				{
					return zone.Name;
				}
			}

			return String.Empty;
		}

		/// <summary>
		/// The driver selected the zone: its detail is asked of the base, and only that zone's
		/// detail goes on to the driver app.
		/// ZONE_DETAIL_REQUEST body: Int16 zone number.
		/// </summary>
		public void SetSelectedZone(short aZone)
		{
			iSelectedZone = aZone;

			TaxiDataSource.Current.SendMessage(MobileToBaseMessage.ZONE_DETAIL_REQUEST, new MessageWriter().Write(aZone).ToArray());
		}

		private List<ZoneDataRow> iZones = new List<ZoneDataRow>();
		private int iZonesDisplayed;
		private int iBroadcastVersion;
		private short iSelectedZone = ZoneLocator.NoZone;
	}
}
