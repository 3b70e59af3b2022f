namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// The driver's commands to the base.
	/// </summary>
	public class CommandParameters
	{
		public FareScreenMode FareScreenMode { get; set; }
	}
}
