using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The price the base gives for a job.
	/// </summary>
	public class JobPriceInfo
	{
		public uint Cost
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint Discount
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public float DiscountPercentage
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint FareFlags
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint Fare
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
