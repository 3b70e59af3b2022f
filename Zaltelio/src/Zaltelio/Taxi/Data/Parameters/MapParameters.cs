/*
 * Route settings for the driver app's navigation, set as one Configuration section.
 */
namespace Zaltelio.Taxi.Data.Parameters
{
	public class MapParameters
	{
		public NavigationObjective NavigationObjective { get; set; }
	}
}
