using System;
using Zaltelio.Core.Threading;
using Zaltelio.UI.Controls;

namespace Zaltelio.OperatingSystems
{
	/// <summary>
	/// Android: the service's UI thread is the looper of the windows' synchroniser.
	/// </summary>
	public class AndroidOS : OpSystem
	{
		public override ZaltelioTimer CreateUiTimer(EventHandler aTick, int aInterval)
		{
			return new ZaltelioTimer(aTick, aInterval, Window.Synchroniser);
		}

		public override DateTime GetSystemTime()
		{
			return DateTime.UtcNow;
		}
	}
}
