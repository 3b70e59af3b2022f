/*
 * Adapts the IDataSourceDisplay callbacks to a single delegate: each row update is passed to the
 * delegate given to the constructor, and the row position is dropped. A scroll request always
 * reports success, and the scroll offset check does nothing.
 */
using System;
using Android.OS;
using Com.Zaltelio.Driverservice;
using ZaltelioDataSource = Zaltelio.Taxi.Data.TaxiDataSource;
using Zaltelio.Data;

namespace Com.Zaltelio.Driverservice
{
	//Data source watcher class for job table updates
	class DataSourceWatcher : IDataSourceDisplay
	{
		private Action<TableDataRow> iOnUpdateDelegate = null;

		//Constructor
		public DataSourceWatcher(Action<TableDataRow> aOnUpdateDelegate)
		{
			iOnUpdateDelegate = aOnUpdateDelegate;
		}

		void IDataSourceDisplay.UpdateDisplay(int aUpdateRowPos, TableDataRow aUpdateRow)
		{
			iOnUpdateDelegate(aUpdateRow);
		}

		bool IDataSourceDisplay.ScrollToItem(int aRowPos)
		{
			return true;
		}

		void IDataSourceDisplay.CheckScrollOffset()
		{
		}
	}
}
