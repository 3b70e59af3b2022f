using System;
using System.Collections.Generic;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The signatures waiting to be sent to the base.
	/// </summary>
	public class SignatureDataSource
	{
		/// <summary>
		/// The job of the last signature queued, so a job's signature is queued once.
		/// </summary>
		public uint LastJobNumber
		{
			get { return iLastJobNumber; }
		}

		/// <summary>
		/// The signatures not yet sent.
		/// </summary>
		public int Count
		{
			get
			{
				lock (iQueue)
				{
					return iQueue.Count;
				}
			}
		}

		public void AddToQueue(SignatureRecord aRecord)
		{
			lock (iQueue)
			{
				iQueue.Enqueue(aRecord);
				iLastJobNumber = aRecord.JobNumber;
			}
		}

		/// <summary>
		/// Sends the oldest signature waiting, if any, and takes it from the queue. The SIGNATURE
		/// message's body: UInt16 MDT id, UInt32 job number, UInt16 length of the signature, then
		/// the signature as SignatureImage.ToBinary gives it.
		/// </summary>
		public void SendNext()
		{
			SignatureRecord record;

			lock (iQueue)
			{
				if (iQueue.Count == 0)
				{
					return;
				}

				record = iQueue.Dequeue();
			}

			MessageWriter body = new MessageWriter();
			body.Write(record.MdtId).Write(record.JobNumber).Write((ushort)record.Signature.Length).Write(record.Signature);

			TaxiDataSource.Current.SendMessage(MobileToBaseMessage.SIGNATURE, body.ToArray());
		}

		private Queue<SignatureRecord> iQueue = new Queue<SignatureRecord>();
		private uint iLastJobNumber;
	}
}
