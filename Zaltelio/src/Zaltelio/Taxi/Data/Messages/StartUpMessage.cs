using Zaltelio.Parameters.Security;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// The start-up message from the base: the system's settings for this device and the program
	/// it must run. Body: Boolean AllowPickUpIfMeterDisconnected, Boolean
	/// RecalculateFareAutomaticWaitingTime, Boolean RecalculateFareDisplayOnlyInApp, Boolean
	/// RecalculateFareRankJobs, Boolean CardReaderSupportsGratuity, Boolean MeterOnImpliesPob,
	/// Boolean RejectJobNoCardReader, Int64 required program id, Int32 required program version.
	/// </summary>
	public class StartUpMessage
	{
		public StartUpMessage(MessageReader aReader)
		{
			iSettings = new SystemSettings
			{
				AllowPickUpIfMeterDisconnected = aReader.ReadBoolean(),
				RecalculateFareAutomaticWaitingTime = aReader.ReadBoolean(),
				RecalculateFareDisplayOnlyInApp = aReader.ReadBoolean(),
				RecalculateFareRankJobs = aReader.ReadBoolean(),
				CardReaderSupportsGratuity = aReader.ReadBoolean(),
				MeterOnImpliesPob = aReader.ReadBoolean(),
				RejectJobNoCardReader = aReader.ReadBoolean()
			};
			iRequiredProgramId = aReader.ReadInt64();
			iRequiredProgramVersion = aReader.ReadInt32();
		}

		public SystemSettings Settings
		{
			get { return iSettings; }
		}

		public long RequiredProgramId
		{
			get { return iRequiredProgramId; }
		}

		public int RequiredProgramVersion
		{
			get { return iRequiredProgramVersion; }
		}

		private readonly SystemSettings iSettings;
		private readonly long iRequiredProgramId;
		private readonly int iRequiredProgramVersion;
	}
}
