using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A bonus the driver earns for a run of jobs.
	/// </summary>
	public class JobIncentive
	{
		public int Amount
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int Progress
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int Total
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
