using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// One detail of a job: what it is and its text.
	/// </summary>
	public class JobInfoItem
	{
		public JobInfoField FieldId
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public string Text
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public bool ShowBeforeAccept
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
