/*
 * Byte codes for event-log entries and for the category of system message they record, plus the
 * hook through which an Event is initialised.
 */
namespace Zaltelio.Comms.EventLog
{
    /// <summary>
    /// The values are not contiguous: 0x08–0x09 and 0x0C–0x13 are used.
    /// </summary>
    public enum EventType : byte
    {
        SystemAck          = 0x08,
		SystemNak          = 0x09,
        PingAck            = 0x0C,
        PingNak            = 0x0D,
        PingTx             = 0x0E,
        ModemStateChange   = 0x0F,
        GsmSignalStrength  = 0x10,
        SystemTx           = 0x11,
        SystemRx           = 0x12,
        SignalStrength     = 0x13,
    }
    
    public interface IEventInitialiser
    {
        void Initialise( Event aEvent );
    }

    /// <summary>
    /// The values run without gaps from 0x01 to 0x14.
    /// </summary>
    public enum SystemMessageCategory : byte
    {
		Other				= 0x01,
		Job					= 0x02,
		Status				= 0x03,
		Autoplot			= 0x04,
		AutoplotInvalid		= 0x05,
		Message				= 0x06,
		Emergency			= 0x07,
		CommandOrPlot		= 0x08,
		Bid					= 0x09,
        Meter				= 0x0A,
        ZoneBroadcast		= 0x0B,
		Locate				= 0x0C,
		Voice				= 0x0D,
		RRP					= 0x0E,
		Form				= 0x0F,
		TimetableOrTariff	= 0x10,
		Swipe				= 0x11,
		Startup				= 0x12,
		MultiPacket			= 0x13,
		Activation			= 0x14,
    }
}
