using Zaltelio.UI.Utilites;

namespace Zaltelio.Devices
{
	/// <summary>
	/// The device's power handling. A restart, by the program or by the device waking, raises
	/// Restarted, which is what starts the program's work.
	/// </summary>
	public class Power
	{
		public event SimpleAction Restarted;

		public void Restart()
		{
			SimpleAction restarted = Restarted;

			if (restarted != null)
			{
				restarted();
			}
		}
	}
}
