using System;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.State
{
	/// <summary>
	/// The driver's state as the taxi logic follows it. There is one, Instance.
	/// </summary>
	public class TaxiLogic
	{
		public static readonly TaxiLogic Instance = new TaxiLogic();

		/// <summary>
		/// True while the driver has the zone list open. The base hears each change, so it sends
		/// zone status while the list is looked at.
		/// ZONES_VIEWING body: Boolean viewing.
		/// </summary>
		public bool ViewingZones
		{
			get { return iViewingZones; }
			set
			{
				if (value != iViewingZones)
				{
					iViewingZones = value;
					TaxiDataSource.Current.SendMessage(MobileToBaseMessage.ZONES_VIEWING, new MessageWriter().Write(value).ToArray());
				}
			}
		}

		private bool iViewingZones;
	}
}
