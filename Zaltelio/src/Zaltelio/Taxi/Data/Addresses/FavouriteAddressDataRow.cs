/*
 * One favourite address as a table row: its street, zone and map point are set only by the
 * constructor and are read back through getters, with no setters.
 */
using System;
using Zaltelio.Core.Gps;
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.Addresses
{
	/// <summary>
	/// An address the driver can pick as a destination.
	/// </summary>
	public class FavouriteAddressDataRow : TableDataRow
	{
		/// <summary>
		/// No argument is checked, so a null street or coordinate is kept as given.
		/// </summary>
		public FavouriteAddressDataRow(string aStreet, short aZone, MapPoint aCoordinate)
		{
			iStreet = aStreet;
			iZone = aZone;
			iCoordinate = aCoordinate;
		}

		public string Street
		{
			get { return iStreet; }
		}

		public short Zone
		{
			get { return iZone; }
		}

		public MapPoint Coordinate
		{
			get { return iCoordinate; }
		}

		private string iStreet;
		private short iZone;
		private MapPoint iCoordinate;
	}
}
