using System.Collections.Generic;

namespace Zaltelio.Taxi.Data.ZoneLocating
{
	/// <summary>
	/// The outlines of the dispatch zones.
	/// </summary>
	public class ZonePolygons : List<ZonePolygon>
	{
	}
}
