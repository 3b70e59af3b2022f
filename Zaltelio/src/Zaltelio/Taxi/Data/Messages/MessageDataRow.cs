/*
 * A TableDataRow that carries one message's text and its type, both fixed at construction.
 */
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A message to the driver.
	/// </summary>
	public class MessageDataRow : TableDataRow
	{
		/// <summary>
		/// Declared without explicit values, so Note is 0, Warning is 1 and Urgent is 2.
		/// </summary>
		public enum MessageType
		{
			Note,
			Warning,
			Urgent
		}

		public MessageDataRow(string aMessage, MessageType aType)
		{
			iMessage = aMessage;
			iType = aType;
		}

		public string Message
		{
			get { return iMessage; }
		}

		public MessageType Type
		{
			get { return iType; }
		}

		private string iMessage;
		private MessageType iType;
	}
}
