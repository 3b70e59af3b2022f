namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// A fare or gratuity for the job in hand that the base sends.
	/// </summary>
	public class FareUpdateMessage
	{
		/// <summary>
		/// Reads the body of DOWNLOAD_FARE_DETAILS: have fare (Boolean), fare (UInt32), have gratuity
		/// (Boolean), gratuity (UInt32), fare is cost (Boolean), fare fixed (Boolean). A value the
		/// base does not have is sent as 0 with its have flag clear.
		/// </summary>
		public FareUpdateMessage(global::Comms.Packet aPacket)
		{
			var reader = new Comms.MessageReader(aPacket);

			iHaveFare = reader.ReadBoolean();
			iFare = reader.ReadUInt32();
			iHaveGratuity = reader.ReadBoolean();
			iGratuity = reader.ReadUInt32();
			iFareIsCost = reader.ReadBoolean();
			iFareFixed = reader.ReadBoolean();
		}

		public bool HaveFare
		{
			get { return iHaveFare; }
		}

		public uint Fare
		{
			get { return iFare; }
		}

		public bool HaveGratuity
		{
			get { return iHaveGratuity; }
		}

		public uint Gratuity
		{
			get { return iGratuity; }
		}

		public bool FareIsCost
		{
			get { return iFareIsCost; }
		}

		public bool FareFixed
		{
			get { return iFareFixed; }
		}

		private bool iHaveFare;
		private uint iFare;
		private bool iHaveGratuity;
		private uint iGratuity;
		private bool iFareIsCost;
		private bool iFareFixed;
	}
}
