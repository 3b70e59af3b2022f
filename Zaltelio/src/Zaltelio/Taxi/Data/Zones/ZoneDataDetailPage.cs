/*
 * Holds one page of a zone's detail as four counts: active and two advanced booking counts, plus
 * vehicles. The constructor sets them once, and the read-only properties return them unchanged.
 */
using System;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// One page of a zone's detail: its bookings and vehicles.
	/// </summary>
	public class ZoneDataDetailPage
	{
		public ZoneDataDetailPage(int aActive, int aAdvanced1, int aAdvanced2, int aVehicles)
		{
			iActive = aActive;
			iAdvanced1 = aAdvanced1;
			iAdvanced2 = aAdvanced2;
			iVehicles = aVehicles;
		}

		public int Active
		{
			get { return iActive; }
		}

		public int Advanced1
		{
			get { return iAdvanced1; }
		}

		public int Advanced2
		{
			get { return iAdvanced2; }
		}

		public int Vehicles
		{
			get { return iVehicles; }
		}

		private int iActive;
		private int iAdvanced1;
		private int iAdvanced2;
		private int iVehicles;
	}
}
