/*
 * Holds one driver query: its question, the responses it offers, a photo request, a signature
 * request and a flags byte. The constructor sets all of them once, and get-only properties read
 * them back.
 */
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// A driver query the base approves by itself, with the answers it offers.
	/// </summary>
	public class AutoApproveDriverQueryMessage
	{
		public AutoApproveDriverQueryMessage(string aQuestion, IList<string> aCommonResponses,
			string aPhotoRequest, string aSignatureRequest, byte aFlags)
		{
			iQuestion = aQuestion;
			// The caller's list is stored by reference, so any later change the caller makes to it
			// shows through CommonResponses.
			iCommonResponses = aCommonResponses;
			iPhotoRequest = aPhotoRequest;
			iSignatureRequest = aSignatureRequest;
			iFlags = aFlags;
		}

		public string Question
		{
			get { return iQuestion; }
		}

		public IList<string> CommonResponses
		{
			get { return iCommonResponses; }
		}

		public string PhotoRequest
		{
			get { return iPhotoRequest; }
		}

		public string SignatureRequest
		{
			get { return iSignatureRequest; }
		}

		public byte Flags
		{
			get { return iFlags; }
		}

		private string iQuestion;
		private IList<string> iCommonResponses;
		private string iPhotoRequest;
		private string iSignatureRequest;
		private byte iFlags;
	}
}
