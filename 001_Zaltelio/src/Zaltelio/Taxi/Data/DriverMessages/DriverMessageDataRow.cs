using System;
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.DriverMessages
{
	/// <summary>
	/// A message the driver can send to the base, from the base's list.
	/// </summary>
	public class DriverMessageDataRow : TableDataRow
	{
		public int MessageNumber
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public string Message
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public int MaxResponseLength
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
