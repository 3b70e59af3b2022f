using System;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// A corner of a zone's polygon.
	/// </summary>
	public class ZonePoint
	{
		public byte Id
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public int X
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public int Y
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public bool Active
		{
			get { throw new NotImplementedException("job 8"); }
		}
	}
}
