namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// How a message to the driver is put on screen.
	/// </summary>
	public enum UserMessagePopupMode
	{
		Normal,
		Priority,
		Immediate,
		Replace,
		Banner
	}
}
