using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The jobs the driver has been offered and done, newest first.
	/// </summary>
	public class JobHistory
	{
		public JobDataRow this[int aIndex]
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public JobDataRow CurrentJob
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public JobDataRow SelectedItem
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
