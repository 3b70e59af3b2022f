namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// What the driver app's navigation optimises a route for.
	/// </summary>
	public enum NavigationObjective : sbyte
	{
		Fastest,
		Shortest
	}
}
