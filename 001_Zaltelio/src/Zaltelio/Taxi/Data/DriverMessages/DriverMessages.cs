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

		public void RegisterInterface(IDataSourceDisplay aDisplay)
		{
			iDisplays.Add(aDisplay);
		}

		public void UnregisterAllInterfaces()
		{
			iDisplays.Clear();
		}

		private List<DriverMessageDataRow> iRows = new List<DriverMessageDataRow>();
		private List<IDataSourceDisplay> iDisplays = new List<IDataSourceDisplay>();
	}
}
