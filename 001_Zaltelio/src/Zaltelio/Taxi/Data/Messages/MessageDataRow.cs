using System;
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A message to the driver.
	/// </summary>
	public class MessageDataRow : TableDataRow
	{
		public enum MessageType
		{
			Note,
			Warning,
			Urgent
		}

		public MessageDataRow(string aMessage, MessageType aType)
		{
			throw new NotImplementedException("job 9");
		}

		public string Message
		{
			get { throw new NotImplementedException("job 9"); }
		}

		public MessageType Type
		{
			get { throw new NotImplementedException("job 9"); }
		}
	}
}
