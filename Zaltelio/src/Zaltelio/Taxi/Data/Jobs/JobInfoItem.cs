using System;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// One detail of a job: what it is and its text.
	/// </summary>
	public class JobInfoItem
	{
		/// <summary>
		/// Reads an item as job offers and job changes carry it: the field id (Byte), whether the
		/// driver sees it before accepting (Boolean), then its text (String).
		/// </summary>
		public JobInfoItem(MessageReader aReader)
		{
			iFieldId = (JobInfoField)aReader.ReadByte();
			iShowBeforeAccept = aReader.ReadBoolean();
			iText = aReader.ReadString();
		}

		public JobInfoField FieldId
		{
			get { return iFieldId; }
		}

		public string Text
		{
			get { return iText; }
		}

		public bool ShowBeforeAccept
		{
			get { return iShowBeforeAccept; }
		}

		private JobInfoField iFieldId;
		private string iText;
		private bool iShowBeforeAccept;
	}
}
