namespace Zaltelio.Data
{
	/// <summary>
	/// A display registered with a data table. The table calls UpdateDisplay with the changed row,
	/// or with a null row when the whole table has changed.
	/// </summary>
	public interface IDataSourceDisplay
	{
		void UpdateDisplay(int aUpdateRowPos, TableDataRow aUpdateRow);
		bool ScrollToItem(int aRowPos);
		void CheckScrollOffset();
	}
}
