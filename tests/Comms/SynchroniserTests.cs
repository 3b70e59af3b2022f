using System;
using Xunit;
using Zaltelio.Core.Threading;

namespace Zaltelio.Tests.Comms
{
	public class SynchroniserTests
	{
		[Fact]
		public void CallsRunOnTheLooperWithTheirResultsAndExceptionsPassedBack()
		{
			Synchroniser synchroniser = new Synchroniser();
			Assert.True(synchroniser.InvokeRequired);

			Func<int, bool> onLooper = aValue => !synchroniser.InvokeRequired && aValue == 7;
			Assert.True((bool)synchroniser.Invoke(onLooper, 7));
			// A call made on the looper runs at once instead of waiting behind itself.
			Assert.Equal(3, (int)synchroniser.Invoke(new Func<int>(() => (int)synchroniser.Invoke(new Func<int>(() => 3)))));
			Assert.Throws<InvalidOperationException>(() => synchroniser.Invoke(new Action(() => throw new InvalidOperationException())));

			// A queued call that throws does not stop the looper.
			synchroniser.BeginInvoke(new Action(() => throw new InvalidOperationException()));
			Assert.Equal(5, (int)synchroniser.Invoke(new Func<int>(() => 5)));
		}
	}
}
