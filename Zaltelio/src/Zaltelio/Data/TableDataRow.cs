namespace Zaltelio.Data
{
	/// <summary>
	/// A row of a data table that displays watch; each table's rows derive from it.
	/// </summary>
	public abstract class TableDataRow
	{
	}
}
