using Zaltelio.Parameters.Bluetooth;
using Zaltelio.Parameters.SpecialServices;
using Zaltelio.Parameters.SpeedDistance;
using Zaltelio.Parameters.SwipeParameters;
using Zaltelio.Taxi.Data.Parameters;

namespace Zaltelio.Parameters
{
	/// <summary>
	/// The device's parameters, grouped in sections. The programmer data sets them; each value
	/// starts at the default it has on a device that is not yet programmed.
	/// </summary>
	public class Configuration
	{
		public static Configuration Current = new Configuration();

		public IdentityParameters Identity { get; } = new IdentityParameters();

		public CommParameters Comm { get; } = new CommParameters();

		public AckRetryParameters AckRetry { get; } = new AckRetryParameters();

		public PingParameters Ping { get; } = new PingParameters();

		public MeterParameters Meter { get; } = new MeterParameters();

		public GpsParameters Gps { get; } = new GpsParameters();

		public MiscParameters Misc { get; } = new MiscParameters();

		public JobParameters Job { get; } = new JobParameters();

		public CommandParameters Command { get; } = new CommandParameters();

		public MapParameters Map { get; } = new MapParameters();

		public MessageParameters Message { get; } = new MessageParameters();

		public CardSwipeParameters Swipe { get; } = new CardSwipeParameters();

		public BluetoothParameters Bluetooth { get; } = new BluetoothParameters();
	}
}
