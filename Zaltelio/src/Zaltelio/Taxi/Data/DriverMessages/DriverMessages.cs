using System.Collections.Generic;
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.DriverMessages
{
	/// <summary>
	/// The messages the driver can send to the base, as the base last listed them. Displays
	/// registered with the table hear of each change.
	/// </summary>
	public class DriverMessages
	{
		public int Count
		{
			get { return iRows.Count; }
		}

		public DriverMessageDataRow this[int aIndex]
		{
			get { return iRows[aIndex]; }
		}

		/// <summary>
		/// A display that registers hears of the rows the table already holds (a full refresh).
		/// </summary>
		public void RegisterInterface(IDataSourceDisplay aDisplay)
		{
			iDisplays.Add(aDisplay);

			if (iRows.Count > 0)
			{
				aDisplay.UpdateDisplay(-1, null);
			}
		}

		public void UnregisterAllInterfaces()
		{
			iDisplays.Clear();
		}

		/// <summary>
		/// The base's new list takes the place of the old one; the displays hear of a full refresh
		/// (a null row).
		/// </summary>
		public void Replace(List<DriverMessageDataRow> aRows)
		{
			iRows = new List<DriverMessageDataRow>(aRows);
			UpdateDisplays(-1, null);
		}

		/// <summary>
		/// A message the base changed takes the place of the row with its number, or is added after
		/// the others when there is none; the displays hear of that row alone.
		/// </summary>
		public void Update(DriverMessageDataRow aRow)
		{
			int position = iRows.FindIndex(aExisting => aExisting.MessageNumber == aRow.MessageNumber);

			if (position < 0)
			{
				position = iRows.Count;
				iRows.Add(aRow);
			}
			else
			{
				iRows[position] = aRow;
			}

			UpdateDisplays(position, aRow);
		}

		private void UpdateDisplays(int aRowPos, DriverMessageDataRow aRow)
		{
			foreach (IDataSourceDisplay display in iDisplays)
			{
				display.UpdateDisplay(aRowPos, aRow);
			}
		}

		private List<DriverMessageDataRow> iRows = new List<DriverMessageDataRow>();
		private List<IDataSourceDisplay> iDisplays = new List<IDataSourceDisplay>();
	}
}
