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
		public FavouriteAddressDataRow(string aStreet, short aZone, MapPoint aCoordinate)
		{
			throw new NotImplementedException("job 3");
		}

		public string Street
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public short Zone
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public MapPoint Coordinate
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
