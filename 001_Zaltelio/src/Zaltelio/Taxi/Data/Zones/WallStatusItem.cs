using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// The state of a group of zones on the wall: blocked, surging.
	/// </summary>
	public class WallStatusItem
	{
		public List<short> Zones
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public bool Blocking
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public bool Surging
		{
			get { throw new NotImplementedException("job 8"); }
		}

		public int SurgePercentage
		{
			get { throw new NotImplementedException("job 8"); }
		}
	}
}
