using Zaltelio.Core.Threading;

namespace Zaltelio.UI.Controls
{
	/// <summary>
	/// What the program's windows share: the synchroniser that runs their work on the UI looper
	/// thread. The service sets it once, at start.
	/// </summary>
	public static class Window
	{
		public static Synchroniser Synchroniser { get; set; }
	}
}
