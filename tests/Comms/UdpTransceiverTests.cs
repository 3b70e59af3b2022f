/*
 * Checks how UdpTransceiver picks among the registration's endpoints. UpdateCentralConnections
 * loads the usable ones. SwitchCentralConnection moves to the next and returns true when it
 * reaches the last good one again. SetGoodCentralConnection marks the current endpoint as that
 * one.
 */
using Comms;
using Xunit;
using static Zaltelio.Tests.Comms.CommsTestKit;

namespace Zaltelio.Tests.Comms
{
	[Collection("Comms")]
	public class UdpTransceiverTests
	{
		[Fact]
		public void SwitchingWalksTheUsableEndpointsAndReportsReturningToTheLastGoodOne()
		{
			// The middle endpoint's port cannot be used, so it is skipped.
			Setup(0, "127.0.0.1:5001", "127.0.0.1:70000", "127.0.0.1:5002");
			UdpTransceiver transceiver = new UdpTransceiver();
			try
			{
				transceiver.UpdateCentralConnections();
				Assert.True(transceiver.HaveEndPoint);
				Assert.Equal("127.0.0.1", transceiver.CentralAddress);
				Assert.Equal(5001, transceiver.iRemoteIpEndPoint.Port);

				Assert.False(transceiver.SwitchCentralConnection());
				Assert.Equal(5002, transceiver.iRemoteIpEndPoint.Port);
				// Wrapping back to 5001, the first good endpoint, returns true.
				Assert.True(transceiver.SwitchCentralConnection());
				Assert.Equal(5001, transceiver.iRemoteIpEndPoint.Port);

				transceiver.SwitchCentralConnection();
				transceiver.SetGoodCentralConnection();
				// After 5002 is marked good, moving away returns false and coming back returns
				// true.
				Assert.False(transceiver.SwitchCentralConnection());
				Assert.True(transceiver.SwitchCentralConnection());
				Assert.Equal(5002, transceiver.iRemoteIpEndPoint.Port);
			}
			finally
			{
				transceiver.Stop();
			}
		}
	}
}
