using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A bonus the driver earns for a run of jobs.
	/// </summary>
	public class JobIncentive
	{
		public JobIncentive(int aAmount, int aProgress, int aTotal)
		{
			iAmount = aAmount;
			iProgress = aProgress;
			iTotal = aTotal;
		}

		public int Amount
		{
			get { return iAmount; }
		}

		public int Progress
		{
			get { return iProgress; }
		}

		public int Total
		{
			get { return iTotal; }
		}

		private int iAmount;
		private int iProgress;
		private int iTotal;
	}
}
