using System;
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Zaltelio.Core.Gps;
using Zaltelio.Core.Threading;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.DriverMessages;
using Zaltelio.Taxi.Data.Messages;
using Zaltelio.UI.Controls;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Messages, enquiries, notifications, login and warnings.
	/// </summary>
	public partial class TaxiDataSource
	{
		/// <summary>
		/// Sends the PIN the driver logs in with: digits only and, when the base asked for a PIN,
		/// of the length it asked for. False when the PIN is not one the base can take.
		/// Layout of LOGIN_PIN: String PIN.
		/// </summary>
		public bool SendLoginPin(string aPin)
		{
			if (string.IsNullOrEmpty(aPin) || (iLoginPinLength > 0 && aPin.Length != iLoginPinLength))
			{
				return false;
			}

			foreach (char digit in aPin)
			{
				if (digit < '0' || digit > '9')
				{
					return false;
				}
			}

			SendMessage(MobileToBaseMessage.LOGIN_PIN, new MessageWriter().Write(aPin).ToArray());
			iLoggedOff = false;
			return true;
		}

		/// <summary>
		/// Whether the driver sees the base's message when it logs the driver off; the driver app
		/// turns it off while it logs the driver off itself.
		/// </summary>
		public bool ShowLoggedOffMessages
		{
			get { return iShowLoggedOffMessages; }
			set { iShowLoggedOffMessages = value; }
		}

		/// <summary>
		/// The driver app's word on whether its web API answers; the comms layer hears it too, and
		/// the driver is warned while it does not.
		/// </summary>
		public bool WebApiUnreachable
		{
			get { return iWebApiUnreachable; }
			set
			{
				iWebApiUnreachable = value;
				iUserInterface.GetKmpInterface().SetWebApiUnreachable(value);
			}
		}

		/// <summary>
		/// The device is saving power, or has stopped; the driver is warned while it does.
		/// </summary>
		public void SetPowerSaving(bool aPowerSaving)
		{
			iPowerSaving = aPowerSaving;
		}

		/// <summary>
		/// The warnings that hold now, as a UserWarnings mask.
		/// </summary>
		public uint GetCurrentWarnings()
		{
			UserWarnings warnings = UserWarnings.None;

			if (iWebApiUnreachable)
			{
				warnings |= UserWarnings.WebApiUnreachable;
			}

			if (iPowerSaving)
			{
				warnings |= UserWarnings.PowerSaving;
			}

			if (iLoggedOff)
			{
				warnings |= UserWarnings.LoggedOff;
			}

			return (uint)warnings;
		}

		/// <summary>
		/// A message for the driver, from the base or the comms layer, goes on screen in the mode
		/// given.
		/// </summary>
		public void UserMessageReceived(MessageDataRow aMessage, UserMessagePopupMode aMode)
		{
			Window.Synchroniser.Invoke(new Action<MessageDataRow, UserMessagePopupMode>(iUserInterface.ShowUserMessage), aMessage, aMode);
		}

		/// <summary>
		/// The comms layer has asked the base to ring the driver back; the next voice call is the
		/// ring back.
		/// </summary>
		public void SetDoingRingBack(bool aDoingRingBack)
		{
			iDoingRingBack = aDoingRingBack;
		}

		/// <summary>
		/// The message part's set-up when the data is created: the handlers of the base messages it
		/// reads, and the background tick that keeps the driver app's warnings up to date.
		/// </summary>
		partial void AddMessageRxHandlers()
		{
			AddRxHandler(BaseToMobileMessage.SEND_MESSAGE, OnRxUserMessage);
			AddRxHandler(BaseToMobileMessage.PASSENGER_MESSAGE, OnRxPassengerMessage);
			AddRxHandler(BaseToMobileMessage.DRIVER_MESSAGE_LIST, OnRxDriverMessageList);
			AddRxHandler(BaseToMobileMessage.DRIVER_MESSAGE_UPDATE, OnRxDriverMessageUpdate);
			AddRxHandler(BaseToMobileMessage.QUESTION, OnRxEnquiry);
			AddRxHandler(BaseToMobileMessage.ENQUIRY_CANCEL, OnRxEnquiryCancel);
			AddRxHandler(BaseToMobileMessage.FOB_OFFER, OnRxFobOffer);
			AddRxHandler(BaseToMobileMessage.NOTIFICATION, OnRxNotification);
			AddRxHandler(BaseToMobileMessage.BOOKING_NOTIFICATION, OnRxBookingNotification);
			AddRxHandler(BaseToMobileMessage.CHALLENGE_NOTIFICATION, OnRxChallengeNotification);
			AddRxHandler(BaseToMobileMessage.CHALLENGE_DELETED, OnRxChallengeDeleted);
			AddRxHandler(BaseToMobileMessage.BOOKING_COMPLETE, OnRxBookingComplete);
			AddRxHandler(BaseToMobileMessage.AUTO_APPROVE_DRIVER_QUERY, OnRxAutoApproveDriverQuery);
			AddRxHandler(BaseToMobileMessage.START_DENIED, OnRxStartDenied);
			AddRxHandler(BaseToMobileMessage.LOGIN_PIN_REQUEST, OnRxLoginPinRequest);
			AddRxHandler(BaseToMobileMessage.VOICE_CALL, OnRxVoiceCall);
			AddRxHandler(BaseToMobileMessage.LOGGED_OFF, OnRxLoggedOff);
		}

		/// <summary>
		/// Starts the once-a-second tick on which the user interface checks the warnings.
		/// </summary>
		private void StartBackgroundTick()
		{
			iBackgroundTimer = OpSystem.Current.CreateUiTimer(OnBackgroundTimer, KBackgroundTickInterval);
			iBackgroundTimer.Enabled = true;
		}

		/// <summary>
		/// Runs on the UI thread. A data source that is no longer the current one stops its tick.
		/// </summary>
		private void OnBackgroundTimer(object aSender, EventArgs aArgs)
		{
			if (Current != this)
			{
				iBackgroundTimer.Dispose();
				return;
			}

			iUserInterface.OnBackgroundTick();
		}

		/// <summary>
		/// SEND_MESSAGE: Byte type (MessageDataRow.MessageType: 0 Note, 1 Warning, 2 Urgent),
		/// Byte popup mode (UserMessagePopupMode: 0 Normal, 1 Priority, 2 Immediate, 3 Replace,
		/// 4 Banner), String text.
		/// </summary>
		private void OnRxUserMessage(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			var type = (MessageDataRow.MessageType)reader.ReadByte();
			var mode = (UserMessagePopupMode)reader.ReadByte();

			UserMessageReceived(new MessageDataRow(reader.ReadString(), type), mode);
		}

		/// <summary>
		/// A message from the passenger, which the driver app words for the driver (it may place
		/// the passenger's location); unworded, the text is shown as sent.
		/// PASSENGER_MESSAGE: Byte type, Byte popup mode (as SEND_MESSAGE), String text,
		/// Boolean has location, Int32 latitude, Int32 longitude (milli arc seconds; 0 without a
		/// location).
		/// </summary>
		private void OnRxPassengerMessage(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			var type = (MessageDataRow.MessageType)reader.ReadByte();
			var mode = (UserMessagePopupMode)reader.ReadByte();
			string text = reader.ReadString();
			bool hadLocation = reader.ReadBoolean();
			var location = new MapPoint(reader.ReadInt32(), reader.ReadInt32());

			string worded = (string)Window.Synchroniser.Invoke(new Func<string, MapPoint, bool, string>(iUserInterface.FormatPassengerMessage),
				text, location, hadLocation);

			UserMessageReceived(new MessageDataRow(worded ?? text, type), mode);
		}

		/// <summary>
		/// DRIVER_MESSAGE_LIST: Byte count, then each message as in DRIVER_MESSAGE_UPDATE. The list
		/// takes the place of the one before.
		/// </summary>
		private void OnRxDriverMessageList(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			var rows = new List<DriverMessageDataRow>();

			for (int count = reader.ReadByte(); count > 0; count--)
			{
				rows.Add(ReadDriverMessage(reader));
			}

			Window.Synchroniser.Invoke(new Action<List<DriverMessageDataRow>>(iDriverMessages.Replace), rows);
		}

		/// <summary>
		/// One message of the list, changed or added.
		/// DRIVER_MESSAGE_UPDATE: Int32 message number, String text, UInt16 longest response.
		/// </summary>
		private void OnRxDriverMessageUpdate(global::Comms.Packet aPacket)
		{
			var row = ReadDriverMessage(new MessageReader(aPacket));

			Window.Synchroniser.Invoke(new Action<DriverMessageDataRow>(iDriverMessages.Update), row);
		}

		private static DriverMessageDataRow ReadDriverMessage(MessageReader aReader)
		{
			return new DriverMessageDataRow(aReader.ReadInt32(), aReader.ReadString(), aReader.ReadUInt16());
		}

		/// <summary>
		/// The driver messages the comms layer holds fill the table when the data is created,
		/// until the base sends its list.
		/// </summary>
		private void LoadDriverMessages()
		{
			ZaltelioDriverMessage[] messages = iUserInterface.GetKmpInterface().GetDriverMessages();

			if (messages == null || messages.Length == 0)
			{
				return;
			}

			var rows = new List<DriverMessageDataRow>();

			foreach (ZaltelioDriverMessage message in messages)
			{
				rows.Add(new DriverMessageDataRow(message.Number, message.Message, message.MaxResponseLength));
			}

			Window.Synchroniser.Invoke(new Action<List<DriverMessageDataRow>>(iDriverMessages.Replace), rows);
		}

		/// <summary>
		/// QUESTION: Int32 sequence number, Int32 timeout (seconds), Byte enquiry type,
		/// String title, String text.
		/// </summary>
		private void OnRxEnquiry(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			var enquiry = new EnquiryMessage(reader.ReadInt32(), reader.ReadInt32(), reader.ReadByte(),
				reader.ReadString(), reader.ReadString());

			Window.Synchroniser.Invoke(new Action<EnquiryMessage>(iUserInterface.OnUserEnquiryReceived), enquiry);
		}

		/// <summary>
		/// ENQUIRY_CANCEL: Int32 sequence number of the enquiry.
		/// </summary>
		private void OnRxEnquiryCancel(global::Comms.Packet aPacket)
		{
			int sequenceNumber = new MessageReader(aPacket).ReadInt32();

			Window.Synchroniser.Invoke(new Action<int>(iUserInterface.OnCancelUserEnquiry), sequenceNumber);
		}

		/// <summary>
		/// FOB_OFFER: Int32 sequence number, Int32 timeout (seconds), Int64 booking id.
		/// </summary>
		private void OnRxFobOffer(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			int sequenceNumber = reader.ReadInt32();
			int timeout = reader.ReadInt32();
			long bookingId = reader.ReadInt64();

			Window.Synchroniser.Invoke(new Action<int, int, long>(iUserInterface.OnFobOffer), sequenceNumber, timeout, bookingId);
		}

		/// <summary>
		/// NOTIFICATION: Byte subtype.
		/// </summary>
		private void OnRxNotification(global::Comms.Packet aPacket)
		{
			byte subtype = new MessageReader(aPacket).ReadByte();

			Window.Synchroniser.Invoke(new Action<byte>(iUserInterface.OnNotification), subtype);
		}

		/// <summary>
		/// BOOKING_NOTIFICATION: Byte subtype, Int64 booking id.
		/// </summary>
		private void OnRxBookingNotification(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			byte subtype = reader.ReadByte();
			long bookingId = reader.ReadInt64();

			Window.Synchroniser.Invoke(new Action<byte, long>(iUserInterface.OnBookingNotification), subtype, bookingId);
		}

		/// <summary>
		/// CHALLENGE_NOTIFICATION: Byte subtype, Int64 challenge id.
		/// </summary>
		private void OnRxChallengeNotification(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			byte subtype = reader.ReadByte();
			long challengeId = reader.ReadInt64();

			Window.Synchroniser.Invoke(new Action<byte, long>(iUserInterface.OnChallengeNotification), subtype, challengeId);
		}

		/// <summary>
		/// CHALLENGE_DELETED: Int64 challenge id, Int32 points award, Int32 points image,
		/// Int32 perk image, Int32 current progress, Int32 most progress, String reason.
		/// </summary>
		private void OnRxChallengeDeleted(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			long challengeId = reader.ReadInt64();
			int pointsAward = reader.ReadInt32();
			int pointsImage = reader.ReadInt32();
			int perkImage = reader.ReadInt32();
			int currentProgress = reader.ReadInt32();
			int maxProgress = reader.ReadInt32();
			string reason = reader.ReadString();

			Window.Synchroniser.Invoke(new Action<long, int, int, int, int, int, string>(iUserInterface.OnChallengeDeleted),
				challengeId, pointsAward, pointsImage, perkImage, currentProgress, maxProgress, reason);
		}

		/// <summary>
		/// BOOKING_COMPLETE: Int32 points earned, UInt32 points image, Int32 streak progress;
		/// Byte count of perks earned, each UInt32 image, String perk name, String source name,
		/// Int32 points, Int32 cash bonus; Byte count of perks not earned, each as a perk earned
		/// then Int32 held; Byte count of challenges, each UInt32 image, String perk name,
		/// String source name, Int16 progress, Int16 bookings required, Int32 seconds until the
		/// progress resets.
		/// </summary>
		private void OnRxBookingComplete(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			int pointsEarned = reader.ReadInt32();
			uint pointsImage = reader.ReadUInt32();
			int streakProgress = reader.ReadInt32();
			var perksEarned = new List<PerkItem>();
			var perksNotEarned = new List<PerkItem>();
			var progress = new List<ChallengeProgressItem>();

			for (int count = reader.ReadByte(); count > 0; count--)
			{
				perksEarned.Add(new PerkItem(reader.ReadUInt32(), reader.ReadString(), reader.ReadString(),
					reader.ReadInt32(), reader.ReadInt32(), 0));
			}

			for (int count = reader.ReadByte(); count > 0; count--)
			{
				perksNotEarned.Add(new PerkItem(reader.ReadUInt32(), reader.ReadString(), reader.ReadString(),
					reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32()));
			}

			for (int count = reader.ReadByte(); count > 0; count--)
			{
				progress.Add(new ChallengeProgressItem(reader.ReadUInt32(), reader.ReadString(), reader.ReadString(),
					reader.ReadInt16(), reader.ReadInt16(), reader.ReadInt32()));
			}

			var message = new BookingCompleteMessage(pointsEarned, pointsImage, streakProgress, perksEarned, perksNotEarned, progress);

			Window.Synchroniser.Invoke(new Action<BookingCompleteMessage>(iUserInterface.OnBookingComplete), message);
		}

		/// <summary>
		/// AUTO_APPROVE_DRIVER_QUERY: String question, Byte count of common responses, each a
		/// String, String photo request, String signature request, Byte flags.
		/// </summary>
		private void OnRxAutoApproveDriverQuery(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			string question = reader.ReadString();
			var responses = new List<string>();

			for (int count = reader.ReadByte(); count > 0; count--)
			{
				responses.Add(reader.ReadString());
			}

			var query = new AutoApproveDriverQueryMessage(question, responses, reader.ReadString(), reader.ReadString(), reader.ReadByte());

			Window.Synchroniser.Invoke(new Action<AutoApproveDriverQueryMessage>(iUserInterface.OnAutoApproveDriverQuery), query);
		}

		/// <summary>
		/// START_DENIED: Int64 vehicle id, Int32 reason.
		/// </summary>
		private void OnRxStartDenied(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			long vehicleId = reader.ReadInt64();
			int reason = reader.ReadInt32();

			Window.Synchroniser.Invoke(new Action<long, int>(iUserInterface.OnStartDenied), vehicleId, reason);
		}

		/// <summary>
		/// The base wants the driver's login PIN, answered by SendLoginPin.
		/// LOGIN_PIN_REQUEST: Byte PIN length.
		/// </summary>
		private void OnRxLoginPinRequest(global::Comms.Packet aPacket)
		{
			iLoginPinLength = new MessageReader(aPacket).ReadByte();

			Window.Synchroniser.Invoke(new Action<int>(iUserInterface.OnLoginPinRequest), iLoginPinLength);
		}

		/// <summary>
		/// The base opens a voice call; when the comms layer asked for a ring back, this is it.
		/// VOICE_CALL: Int32 timeout (seconds), Byte voice channel, String phone number (empty for
		/// none).
		/// </summary>
		private void OnRxVoiceCall(global::Comms.Packet aPacket)
		{
			var reader = new MessageReader(aPacket);
			int timeout = reader.ReadInt32();
			byte channel = reader.ReadByte();
			string phoneNumber = reader.ReadString();

			Window.Synchroniser.Invoke(new Func<int, byte, string, bool>(iUserInterface.EnableVoiceMode), timeout, channel, phoneNumber);

			if (iDoingRingBack)
			{
				iDoingRingBack = false;
				iUserInterface.GetKmpInterface().SetRingbackDone();
			}
		}

		/// <summary>
		/// The base has logged the driver off: the comms layer hears of it, and the driver sees
		/// the base's message unless the driver app said not to.
		/// LOGGED_OFF: String message (empty for none).
		/// </summary>
		private void OnRxLoggedOff(global::Comms.Packet aPacket)
		{
			string text = new MessageReader(aPacket).ReadString();

			iLoggedOff = true;
			iUserInterface.GetKmpInterface().LoggedOff();

			if (iShowLoggedOffMessages && text.Length > 0)
			{
				UserMessageReceived(new MessageDataRow(text, MessageDataRow.MessageType.Warning), UserMessagePopupMode.Priority);
			}
		}

		private const int KBackgroundTickInterval = 1000;

		private ZaltelioTimer iBackgroundTimer;
		private bool iShowLoggedOffMessages = true;
		private bool iWebApiUnreachable;
		private bool iPowerSaving;
		private bool iLoggedOff;
		private bool iDoingRingBack;
		private int iLoginPinLength;
	}
}
