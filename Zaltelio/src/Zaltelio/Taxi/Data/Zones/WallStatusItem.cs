/*
 * Holds one wall status entry, fixed once built: a group of zone numbers that share a blocking
 * flag, a surging flag and a surge percentage, each stored as given.
 */
using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The state of a group of zones on the wall: blocked, surging.
	/// </summary>
	public class WallStatusItem
	{
		public WallStatusItem(List<short> aZones, bool aBlocking, bool aSurging, int aSurgePercentage)
		{
			// The caller's list is kept, not copied, so Zones returns that same list and later
			// changes to it show here.
			iZones = aZones;
			iBlocking = aBlocking;
			iSurging = aSurging;
			iSurgePercentage = aSurgePercentage;
		}

		public List<short> Zones
		{
			get { return iZones; }
		}

		public bool Blocking
		{
			get { return iBlocking; }
		}

		public bool Surging
		{
			get { return iSurging; }
		}

		public int SurgePercentage
		{
			get { return iSurgePercentage; }
		}

		private List<short> iZones;
		private bool iBlocking;
		private bool iSurging;
		private int iSurgePercentage;
	}
}
