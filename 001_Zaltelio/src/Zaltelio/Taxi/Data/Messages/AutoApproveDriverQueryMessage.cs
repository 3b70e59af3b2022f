using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A driver query the base approves by itself, with the answers it offers.
	/// </summary>
	public class AutoApproveDriverQueryMessage
	{
		public string Question
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public IList<string> CommonResponses
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string PhotoRequest
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string SignatureRequest
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public byte Flags
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
