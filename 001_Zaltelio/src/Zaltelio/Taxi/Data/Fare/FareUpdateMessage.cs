using System;

namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// A fare or gratuity for the job in hand that the base sends.
	/// </summary>
	public class FareUpdateMessage
	{
		public bool HaveFare
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public uint Fare
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public bool HaveGratuity
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public uint Gratuity
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public bool FareIsCost
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public bool FareFixed
		{
			get { throw new NotImplementedException("job 5"); }
		}
	}
}
