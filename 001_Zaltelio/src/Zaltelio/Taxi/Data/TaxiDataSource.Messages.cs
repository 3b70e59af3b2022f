using System;
using Zaltelio.Taxi.Data.Messages;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Messages, enquiries, notifications, login and warnings.
	/// </summary>
	public partial class TaxiDataSource
	{
		public bool SendLoginPin(string aPin)
		{
			throw new NotImplementedException("job 9");
		}

		public bool ShowLoggedOffMessages
		{
			get { throw new NotImplementedException("job 9"); }
			set { throw new NotImplementedException("job 9"); }
		}

		public bool WebApiUnreachable
		{
			get { throw new NotImplementedException("job 9"); }
			set { throw new NotImplementedException("job 9"); }
		}

		public void SetPowerSaving(bool aPowerSaving)
		{
			throw new NotImplementedException("job 9");
		}

		public uint GetCurrentWarnings()
		{
			throw new NotImplementedException("job 9");
		}

		public void UserMessageReceived(MessageDataRow aMessage, UserMessagePopupMode aMode)
		{
			throw new NotImplementedException("job 9");
		}

		public void SetDoingRingBack(bool aDoingRingBack)
		{
			throw new NotImplementedException("job 9");
		}
	}
}
