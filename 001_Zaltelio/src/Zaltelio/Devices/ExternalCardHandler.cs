using System;

namespace Zaltelio.Devices
{
	/// <summary>
	/// Runs card payments through the external card reader.
	/// </summary>
	public class ExternalCardHandler
	{
		public enum CardStatus
		{
			Idle,
			Scanning,
			NotStarted,
			Authorised,
			NotAuthorised,
			OfflineNotAuthorised,
			UnusableNotAuthorised,
			Incomplete
		}

		public enum HandlerStatus
		{
			Idle,
			InProgress,
			Completed
		}
	}
}
