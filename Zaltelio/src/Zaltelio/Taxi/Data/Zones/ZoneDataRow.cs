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
			iNumber = aNumber;
			iName = aName;
			iNumberOfPoints = aNumberOfPoints;
		}

		public short Number
		{
			get { return iNumber; }
		}

		public string Name
		{
			get { return iName; }
		}

		public byte NumberOfPoints
		{
			get { return iNumberOfPoints; }
			set { iNumberOfPoints = value; }
		}

		/// <summary>
		/// Set when a count changes, cleared once the change has gone to the driver app.
		/// </summary>
		public bool Modified
		{
			get { return iModified; }
			set { iModified = value; }
		}

		public ZoneCount CarCount
		{
			get { return iCarCount; }
		}

		public ZoneCount JobCount
		{
			get { return iJobCount; }
		}

		public ZoneCount JobsInNext15Mins
		{
			get { return iJobsInNext15Mins; }
		}

		public ZoneCount JobsInNext30Mins
		{
			get { return iJobsInNext30Mins; }
		}

		private short iNumber;
		private string iName;
		private byte iNumberOfPoints;
		private bool iModified;
		private ZoneCount iCarCount = new ZoneCount();
		private ZoneCount iJobCount = new ZoneCount();
		private ZoneCount iJobsInNext15Mins = new ZoneCount();
		private ZoneCount iJobsInNext30Mins = new ZoneCount();
	}
}
