using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.DriverMessages
{
	/// <summary>
	/// A message the driver can send to the base, from the base's list.
	/// </summary>
	public class DriverMessageDataRow : TableDataRow
	{
		public DriverMessageDataRow(int aMessageNumber, string aMessage, int aMaxResponseLength)
		{
			iMessageNumber = aMessageNumber;
			iMessage = aMessage;
			iMaxResponseLength = aMaxResponseLength;
		}

		public int MessageNumber
		{
			get { return iMessageNumber; }
		}

		public string Message
		{
			get { return iMessage; }
		}

		public int MaxResponseLength
		{
			get { return iMaxResponseLength; }
		}

		private int iMessageNumber;
		private string iMessage;
		private int iMaxResponseLength;
	}
}
