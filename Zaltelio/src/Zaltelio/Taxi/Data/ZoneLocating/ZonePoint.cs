using System;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// A corner of a zone's polygon: X is its longitude and Y its latitude, in milli arc seconds.
	/// </summary>
	public class ZonePoint
	{
		/// <summary>
		/// Flag bit 0 marks the point inactive: it keeps its id in the polygon but no longer shapes
		/// the outline.
		/// </summary>
		public const byte KInactive = 0x01;

		public ZonePoint(byte aId, int aLatitude, int aLongitude, byte aFlags)
		{
			iId = aId;
			iX = aLongitude;
			iY = aLatitude;
			iActive = (aFlags & KInactive) == 0;
		}

		public byte Id
		{
			get { return iId; }
		}

		public int X
		{
			get { return iX; }
		}

		public int Y
		{
			get { return iY; }
		}

		public bool Active
		{
			get { return iActive; }
		}

		private byte iId;
		private int iX;
		private int iY;
		private bool iActive;
	}
}
