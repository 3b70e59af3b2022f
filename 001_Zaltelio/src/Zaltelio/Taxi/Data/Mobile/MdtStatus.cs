using System;

namespace Zaltelio.Taxi.Data.Mobile
{
	/// <summary>
	/// The MDT's own status: whether it is set up yet, and the running totals it reports to the base.
	/// There is one, Instance.
	/// </summary>
	public class MdtStatus
	{
		public static readonly MdtStatus Instance = new MdtStatus();

		/// <summary>
		/// True once the data source has set the status up at start-up.
		/// </summary>
		public bool Initialised
		{
			get { return iInitialised; }
		}

		public void Initialise()
		{
			iInitialised = true;
		}

		public uint ExternalCardPaymentTotalFare
		{
			get { throw new NotImplementedException("job 6"); }
		}

		public uint ExternalCardPaymentTotalGratuity
		{
			get { throw new NotImplementedException("job 6"); }
		}

		private bool iInitialised;
	}
}
