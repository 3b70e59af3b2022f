using Zaltelio.Parameters.Network;
using Zaltelio.Parameters.Security;

namespace Zaltelio.Parameters
{
	/// <summary>
	/// The device's registration with the dispatch system: its ids, the programs it runs and
	/// should run, how it reaches the base and the web API. The comms layer hands it in and keeps
	/// it; nothing here marks the activation complete.
	/// </summary>
	public class DeviceSecurity
	{
		public static DeviceSecurity Current = new DeviceSecurity();

		public bool iActivationComplete;
		public uint iDeviceStamp;
		public EndPointSettings iEndPointSettings = new EndPointSettings();

		public ushort SystemId { get; set; }

		public ushort CloudAppMdtId { get; set; }

		public byte CommsSecurityLevel { get; set; }

		public CountryCode Country { get; set; }

		public long CurrentProgramId { get; set; }

		public long RequiredProgramId { get; set; }

		public int CurrentProgramVersion { get; set; }

		public int RequiredProgramVersion { get; set; }

		public string WebApiHost { get; set; }

		public int WebApiPort { get; set; }

		public bool WebApiHttps { get; set; }

		/// <summary>
		/// True when the base is reached over TCP rather than UDP.
		/// </summary>
		public bool TcpSystemComms { get; set; }

		/// <summary>
		/// Non-zero writes the debug logs to files as well as to the system log.
		/// </summary>
		public byte Logging { get; set; }

		/// <summary>
		/// The dispatch system's settings for its devices.
		/// </summary>
		public SystemSettings SystemSettings { get; set; } = new SystemSettings();

		public bool ActivationComplete
		{
			get { return iActivationComplete; }
		}

		/// <summary>
		/// Never null: a registration without endpoints gives empty lists.
		/// </summary>
		public EndPointSettings EndPoints
		{
			get { return iEndPointSettings ?? new EndPointSettings(); }
		}
	}
}
