using System;
using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.Zones
{
	/// <summary>
	/// A count of a zone's vehicles or bookings, by rank: one value a rank, in the base's order.
	/// </summary>
	public class ZoneCount
	{
		public IList<byte> GetValues()
		{
			return new List<byte>(iValues);
		}

		/// <summary>
		/// Returns true when the values differ from those held before.
		/// </summary>
		public bool SetValues(byte[] aValues)
		{
			bool changed = aValues.Length != iValues.Length;

			for (int i = 0; !changed && i < aValues.Length; i++)
			{
				changed = aValues[i] != iValues[i];
			}

			iValues = aValues;
			return changed;
		}

		private byte[] iValues = new byte[0];
	}
}
