/*
 * Holds an enquiry's sequence number, timeout, type byte, title and text. Each is set once in the
 * constructor and exposed through a get-only property.
 */
namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A question from the base that the driver answers.
	/// </summary>
	public class EnquiryMessage
	{
		public EnquiryMessage(int aSequenceNumber, int aTimeout, byte aEnquiryType, string aTitle, string aText)
		{
			iSequenceNumber = aSequenceNumber;
			// Timeout is kept as a raw int, and its unit is left to the code that reads it.
			iTimeout = aTimeout;
			iEnquiryType = aEnquiryType;
			iTitle = aTitle;
			iText = aText;
		}

		public int SequenceNumber
		{
			get { return iSequenceNumber; }
		}

		public int Timeout
		{
			get { return iTimeout; }
		}

		public byte EnquiryType
		{
			get { return iEnquiryType; }
		}

		public string Title
		{
			get { return iTitle; }
		}

		public string Text
		{
			get { return iText; }
		}

		private int iSequenceNumber;
		private int iTimeout;
		private byte iEnquiryType;
		private string iTitle;
		private string iText;
	}
}
