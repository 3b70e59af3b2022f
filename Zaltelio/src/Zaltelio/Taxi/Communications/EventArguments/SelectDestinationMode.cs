namespace Zaltelio.Taxi.Communications.EventArguments
{
	/// <summary>
	/// Whether the driver app asks the driver to choose a destination.
	/// </summary>
	public enum SelectDestinationMode : sbyte
	{
		None,
		Optional,
		Required
	}
}
