/*
 * Sorts comms traffic into a SystemMessageCategory for the event log. FromTx looks at an outgoing
 * message's id, and FromRx casts the first byte of an incoming packet to a base-to-mobile message
 * id. Both methods are static and keep no state. Several ids share a category by falling through
 * case labels, and any id not listed gives Other. The result is the kind of value that
 * SystemTxEvent and SystemRxEvent store and write as a single byte.
 */
using Zaltelio.Parameters;
using Globals = Zaltelio.Parameters.Globals;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Maps message ids to message categories and vice versa.
	/// </summary>
	public class CategoryMap
	{
		/// <summary>
		/// Determines the message category for an outgoing message.
		/// </summary>
		public static SystemMessageCategory FromTx(global::Comms.TransmitMessage aMessage)
		{
			// A new outgoing id is logged as Other until a case for it is added here.
			switch (aMessage.MessageId)
			{
				// Job updates and delayed plots share RRP with the incoming REQUEST_ROGER messages
				// in FromRx.
				case Globals.MobileToBaseMessage.JOB_UPDATE:
				case Globals.MobileToBaseMessage.DELAYED_PLOT:
					return SystemMessageCategory.RRP;
				case Globals.MobileToBaseMessage.MDT_MESSAGE:
					return SystemMessageCategory.Message;
				case Globals.MobileToBaseMessage.FORMS:
				case Globals.MobileToBaseMessage.AVAILABILITY:
				case Globals.MobileToBaseMessage.CURRENT_SALES_NUMBERS:
				case Globals.MobileToBaseMessage.ARRIVAL_FORM:
					return SystemMessageCategory.Form;
				case Globals.MobileToBaseMessage.AUTOPLOT_RESPONSE:
					return SystemMessageCategory.Autoplot;
				case Globals.MobileToBaseMessage.INVALID_AUTOPLOT_RESPONSE:
					return SystemMessageCategory.AutoplotInvalid;
				case Globals.MobileToBaseMessage.FARE_DETAILS:
				case Globals.MobileToBaseMessage.MDT_ACCESS:
				case Globals.MobileToBaseMessage.STATE_INFO:
				case Globals.MobileToBaseMessage.TARIFF_NUMBER:
					return SystemMessageCategory.Meter;
				case Globals.MobileToBaseMessage.JOB_RESPONSE:
					return SystemMessageCategory.Job;
				case Globals.MobileToBaseMessage.SET_LOCATE_POINT:
					return SystemMessageCategory.Locate;
				case Globals.MobileToBaseMessage.ALLOCATE_MDT_NUMBER:
					return SystemMessageCategory.Activation;
				case Globals.MobileToBaseMessage.TABLES_DOWNLOADED:
				case Globals.MobileToBaseMessage.TARIFF_UPDA:
					return SystemMessageCategory.TimetableOrTariff;
				case Globals.MobileToBaseMessage.SWIPE_CARD:
				case Globals.MobileToBaseMessage.SWIPE_CANCEL:
				case Globals.MobileToBaseMessage.SWIPE_RESPONSE:
					return SystemMessageCategory.Swipe;
				case Globals.MobileToBaseMessage.ZONE_BID:
					return SystemMessageCategory.Bid;
				case Globals.MobileToBaseMessage.STANDARD_COMMAND:
					// This is the only case whose result depends on more than the id: a
					// panic-sourced command is logged as Emergency, and any other source as
					// CommandOrPlot.
					return aMessage.Source == MessageSource.ePanic ? SystemMessageCategory.Emergency : SystemMessageCategory.CommandOrPlot;
				default:
					return SystemMessageCategory.Other;
			}
		}

		/// <summary>
		/// Determines the message category for an incoming message.
		/// </summary>
		public static SystemMessageCategory FromRx(global::Comms.Packet aPacket)
		{
			// Expects at least one data byte. The cast does not check the value, so an unknown
			// byte falls to default and gives Other.
			switch ((Globals.BaseToMobileMessage)aPacket.data[0])
			{
				case Globals.BaseToMobileMessage.JOB_OFFER:
					return SystemMessageCategory.Job;
				case Globals.BaseToMobileMessage.SEND_MESSAGE:
				case Globals.BaseToMobileMessage.SEND_MESSAGE_CRIMSON:
				case Globals.BaseToMobileMessage.SEND_PRIVATE_FLASH_MESSAGE:
					return SystemMessageCategory.Message;
				case Globals.BaseToMobileMessage.INSTRUCTION_TO_GO_LOCATE:
					return SystemMessageCategory.Locate;
				case Globals.BaseToMobileMessage.ANNOUNCEMENT:
				case Globals.BaseToMobileMessage.PRIVATE_ANNOUNCEMENT:
				case Globals.BaseToMobileMessage.UPDATE_VELOCITY_ESTIMATES:
				case Globals.BaseToMobileMessage.UPDATE_VELOCITY_ESTIMATES_CRIMSON:
				case Globals.BaseToMobileMessage.SEND_ZONE_UPDATE:
				case Globals.BaseToMobileMessage.SHIFT_MONITOR_CROSSING:
				// Incoming bid responses are grouped as ZoneBroadcast, while outgoing ZONE_BID has
				// its own Bid category.
				case Globals.BaseToMobileMessage.BID_RESPONSE:
				case Globals.BaseToMobileMessage.SHIFT_MONITOR_UPDATE:
				case Globals.BaseToMobileMessage.UPDATE_VELOCITY_ESTIMATES_FLEXIBLE:
					return SystemMessageCategory.ZoneBroadcast;
				case Globals.BaseToMobileMessage.REQUEST_ROGER_AND_NOTE:
				case Globals.BaseToMobileMessage.REQUEST_ROGER_AND_REASON:
				case Globals.BaseToMobileMessage.REQUEST_ROGER_ONLY:
					return SystemMessageCategory.RRP;
				case Globals.BaseToMobileMessage.RESEND_FORMS:
				case Globals.BaseToMobileMessage.RESEND_CABMASTER:
				case Globals.BaseToMobileMessage.QUESTION:
				case Globals.BaseToMobileMessage.REQUEST_CURRENT_SALES_NUMBERS:
					return SystemMessageCategory.Form;
				case Globals.BaseToMobileMessage.REQUEST_AVAILABILITY:
				case Globals.BaseToMobileMessage.REQUEST_WAV_AND_CAPACITY:
				case Globals.BaseToMobileMessage.REQUEST_CAPACITY_ONLY:
				case Globals.BaseToMobileMessage.REQUEST_STATUS:
				case Globals.BaseToMobileMessage.REQUEST_AVAILABILITY_AND_CAPACITY:
				case Globals.BaseToMobileMessage.FORMS_ARE_LIVE:
				case Globals.BaseToMobileMessage.REQUEST_ARRIVAL_FORM:
				case Globals.BaseToMobileMessage.REQUEST_AVAILABILITY_AND_OCC_SQ:
					return SystemMessageCategory.Status;
				// Incoming traffic is Emergency only for a cancellation; outgoing emergencies come
				// from panic-sourced STANDARD_COMMAND.
				case Globals.BaseToMobileMessage.EMERGENCY_CANCELLED:
					return SystemMessageCategory.Emergency;
				case Globals.BaseToMobileMessage.ACTIVATE_AND_LOGON:
					return SystemMessageCategory.Activation;
				case Globals.BaseToMobileMessage.DOWNLOAD_FARE_DETAILS:
					return SystemMessageCategory.Meter;
				case Globals.BaseToMobileMessage.DOWNLOAD_TARIFF_TIME_LIMITS:
				case Globals.BaseToMobileMessage.DOWNLOAD_TARIFF_TIME:
				case Globals.BaseToMobileMessage.DOWNLOAD_TARIFF_TABLE:
				case Globals.BaseToMobileMessage.DOWNLOAD_TARIFF_SP6:
				case Globals.BaseToMobileMessage.DOWNLOAD_TARIFF_SP8:
					return SystemMessageCategory.TimetableOrTariff;
				case Globals.BaseToMobileMessage.SWIPE_REQUEST:
				case Globals.BaseToMobileMessage.SWIPE_CRIMSON:
					return SystemMessageCategory.Swipe;
				// An incoming COMMAND is Startup, unlike outgoing STANDARD_COMMAND, which is
				// CommandOrPlot.
				case Globals.BaseToMobileMessage.COMMAND:
					return SystemMessageCategory.Startup;
				// Only the first byte is examined, so the parts inside a multi-packet message are
				// not categorised separately.
				case Globals.BaseToMobileMessage.MULTI_PACKET:
					return SystemMessageCategory.MultiPacket;
				default:
					return SystemMessageCategory.Other;
			}
		}
	}
}
