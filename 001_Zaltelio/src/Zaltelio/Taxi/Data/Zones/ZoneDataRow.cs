using System;
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// A dispatch zone and its counts of vehicles and bookings.
	/// </summary>
	public class ZoneDataRow : TableDataRow
	{
		public ZoneDataRow(short aNumber, string aName, byte aNumberOfPoints)
		{
			throw new NotImplementedException("job 8");
		}

		public short Number
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public string Name
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public byte NumberOfPoints
		{
			get { throw new NotImplementedException("job 8"); }
			set { throw new NotImplementedException("job 8"); }
		}

		public bool Modified
		{
			get { throw new NotImplementedException("job 8"); }
			set { throw new NotImplementedException("job 8"); }
		}

		public ZoneCount CarCount
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public ZoneCount JobCount
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public ZoneCount JobsInNext15Mins
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public ZoneCount JobsInNext30Mins
		{
			get { throw new NotImplementedException("job 8"); }
		}
	}
}
