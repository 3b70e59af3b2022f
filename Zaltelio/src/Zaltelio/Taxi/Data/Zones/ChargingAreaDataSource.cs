using System;
using System.Collections.Generic;
using Zaltelio.Core.Gps;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The charging areas the driver app gave, with the date they were last changed, and which of
	/// them the vehicle is in.
	/// </summary>
	public class ChargingAreaDataSource
	{
		public ChargingAreaDataSource(List<ChargingArea> aAreas, DateTime aLastModified)
		{
			iAreas = aAreas;
			iLastModified = aLastModified;
		}

		public DateTime LastModified
		{
			get { return iLastModified; }
		}

		/// <summary>
		/// False when an area is a polygon of fewer than three points, which holds nothing.
		/// </summary>
		public bool Valid
		{
			get { return iAreas.TrueForAll(aArea => aArea.Valid); }
		}

		/// <summary>
		/// The area the vehicle was in at the last position, or null when it was in none.
		/// </summary>
		public ChargingArea CurrentArea
		{
			get { return iCurrentArea; }
		}

		/// <summary>
		/// The last position given, or null before the first.
		/// </summary>
		public MapPoint Position
		{
			get { return iPosition; }
		}

		/// <summary>
		/// The vehicle is at the position: the first area holding it becomes the current one.
		/// </summary>
		public void Update(MapPoint aPosition)
		{
			ChargingArea current = null;

			foreach (ChargingArea area in iAreas)
			{
				if (area.Contains(aPosition))
				{
					current = area;
					break;
				}
			}

			iPosition = aPosition;
			iCurrentArea = current;
		}

		private List<ChargingArea> iAreas;
		private DateTime iLastModified;
		private MapPoint iPosition;
		private ChargingArea iCurrentArea;
	}
}
