using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A customer's signature for a job, as it is sent to the base.
	/// </summary>
	public class SignatureRecord
	{
		public SignatureRecord(ushort aMdtId, uint aJobNumber, byte[] aSignature)
		{
			throw new NotImplementedException("job 3");
		}
	}
}
