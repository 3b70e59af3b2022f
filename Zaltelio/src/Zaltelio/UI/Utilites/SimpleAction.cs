namespace Zaltelio.UI.Utilites
{
	/// <summary>
	/// A call with no arguments and no result, posted to the looper thread or hooked to an event.
	/// </summary>
	public delegate void SimpleAction();
}
