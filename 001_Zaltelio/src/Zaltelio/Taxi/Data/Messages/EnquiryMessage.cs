using System;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A question from the base that the driver answers.
	/// </summary>
	public class EnquiryMessage
	{
		public int SequenceNumber
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int Timeout
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public byte EnquiryType
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string Title
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string Text
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
