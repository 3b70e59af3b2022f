namespace Zaltelio.Core.Mdt
{
	/// <summary>
	/// The kind of MDT status update passed to the comms layer.
	/// </summary>
	public enum StatusMessageType
	{
		Update,
		Full
	}
}
