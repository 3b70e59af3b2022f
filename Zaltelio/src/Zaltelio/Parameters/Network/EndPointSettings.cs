using System.Collections.Generic;
using MdtEndPoint = Com.Zaltelio.Driverservice.MdtEndPoint;

namespace Zaltelio.Parameters.Network
{
	/// <summary>
	/// Where the base (data channel) and the web API are reached, in order of preference.
	/// </summary>
	public class EndPointSettings
	{
		public List<MdtEndPoint> iDataChannelEndPoints = new List<MdtEndPoint>();
		public List<MdtEndPoint> iWebApiEndPoints = new List<MdtEndPoint>();

		/// <summary>
		/// Never null: a list that failed to arrive reads as empty.
		/// </summary>
		public List<MdtEndPoint> DataChannelEndPoints
		{
			get { return iDataChannelEndPoints ?? new List<MdtEndPoint>(); }
		}

		public List<MdtEndPoint> WebApiEndPoints
		{
			get { return iWebApiEndPoints ?? new List<MdtEndPoint>(); }
		}

		public bool HaveDataChannelEndPoints
		{
			get { return DataChannelEndPoints.Count > 0; }
		}
	}
}
