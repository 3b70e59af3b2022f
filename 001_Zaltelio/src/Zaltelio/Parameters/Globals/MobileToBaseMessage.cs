namespace Zaltelio.Parameters.Globals
{
	/// <summary>
	/// Message ids of packets the device sends to the base; the id is the first byte after the
	/// header.
	/// </summary>
	public enum MobileToBaseMessage : byte
	{
		STANDARD_COMMAND = 0x01,
		JOB_RESPONSE = 0x02,
		JOB_UPDATE = 0x03,
		DELAYED_PLOT = 0x04,
		MDT_MESSAGE = 0x05,
		FORMS = 0x06,
		AVAILABILITY = 0x07,
		CURRENT_SALES_NUMBERS = 0x08,
		ARRIVAL_FORM = 0x09,
		AUTOPLOT_RESPONSE = 0x0A,
		INVALID_AUTOPLOT_RESPONSE = 0x0B,
		FARE_DETAILS = 0x0C,
		MDT_ACCESS = 0x0D,
		STATE_INFO = 0x0E,
		TARIFF_NUMBER = 0x0F,
		SET_LOCATE_POINT = 0x10,
		ALLOCATE_MDT_NUMBER = 0x11,
		TABLES_DOWNLOADED = 0x12,
		TARIFF_UPDA = 0x13,
		SWIPE_CARD = 0x14,
		SWIPE_CANCEL = 0x15,
		SWIPE_RESPONSE = 0x16,
		ZONE_BID = 0x17,
	}
}
