using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The signatures waiting to be sent to the base.
	/// </summary>
	public class SignatureDataSource
	{
		public uint LastJobNumber
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public void AddToQueue(SignatureRecord aRecord)
		{
			throw new NotImplementedException("job 3");
		}

		public void SendNext()
		{
			throw new NotImplementedException("job 3");
		}
	}
}
