using System;

namespace Zaltelio.Taxi.Data.CreditCard
{
	/// <summary>
	/// The limits the base sets on card payments.
	/// </summary>
	public class ExternalCardParameters
	{
		public uint OverallMinimum
		{
			get { throw new NotImplementedException("job 6"); }
		}
	}
}
