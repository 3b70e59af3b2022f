using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The jobs the driver has been offered and done, newest first.
	/// </summary>
	public class JobHistory
	{
		/// <summary>
		/// The job at that place, newest first; null past the end.
		/// </summary>
		public JobDataRow this[int aIndex]
		{
			get
			{
				lock (iJobs)
				{
					return aIndex >= 0 && aIndex < iJobs.Count ? iJobs[aIndex] : null;
				}
			}
		}

		/// <summary>
		/// The job in hand: the last one accepted or started at a rank; null when none.
		/// </summary>
		public JobDataRow CurrentJob
		{
			get { return iCurrentJob; }
		}

		/// <summary>
		/// The job on offer; null when none.
		/// </summary>
		public JobDataRow OfferedJob
		{
			get { return iOfferedJob; }
		}

		/// <summary>
		/// The job the driver's screen shows: the last one offered, started or changed, the one in
		/// hand once an offer is gone.
		/// </summary>
		public JobDataRow SelectedItem
		{
			get { return iSelectedItem; }
		}

		public void Select(JobDataRow aJob)
		{
			iSelectedItem = aJob;
		}

		/// <summary>
		/// The newest job with that number; null when the history holds none.
		/// </summary>
		public JobDataRow Find(uint aJobNumber)
		{
			lock (iJobs)
			{
				return iJobs.Find(aJob => aJob.JobNumber == aJobNumber);
			}
		}

		/// <summary>
		/// A job offered to the driver.
		/// </summary>
		public void Offer(JobDataRow aJob)
		{
			Add(aJob);
			iOfferedJob = aJob;
			iSelectedItem = aJob;
		}

		/// <summary>
		/// The job on offer becomes the job in hand.
		/// </summary>
		public void AcceptOffer()
		{
			if (iOfferedJob != null)
			{
				iCurrentJob = iOfferedJob;
				iOfferedJob = null;
			}
		}

		/// <summary>
		/// The offer is gone; the job stays in the history.
		/// </summary>
		public void ClearOffer()
		{
			if (iSelectedItem == iOfferedJob)
			{
				iSelectedItem = iCurrentJob;
			}

			iOfferedJob = null;
		}

		/// <summary>
		/// A job the driver started without an offer becomes the job in hand.
		/// </summary>
		public void Start(JobDataRow aJob)
		{
			Add(aJob);
			iCurrentJob = aJob;
			iSelectedItem = aJob;
		}

		private void Add(JobDataRow aJob)
		{
			lock (iJobs)
			{
				iJobs.Insert(0, aJob);

				if (iJobs.Count > KMaxJobs)
				{
					iJobs.RemoveAt(KMaxJobs);
				}
			}
		}

		private const int KMaxJobs = 50;

		private List<JobDataRow> iJobs = new List<JobDataRow>();
		private volatile JobDataRow iCurrentJob;
		private volatile JobDataRow iOfferedJob;
		private volatile JobDataRow iSelectedItem;
	}
}
