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
			iMdtId = aMdtId;
			iJobNumber = aJobNumber;
			iSignature = aSignature;
		}

		public ushort MdtId
		{
			get { return iMdtId; }
		}

		public uint JobNumber
		{
			get { return iJobNumber; }
		}

		/// <summary>
		/// The signature as SignatureImage.ToBinary gives it.
		/// </summary>
		public byte[] Signature
		{
			get { return iSignature; }
		}

		private ushort iMdtId;
		private uint iJobNumber;
		private byte[] iSignature;
	}
}
