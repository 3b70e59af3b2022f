using System;
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// The link to the dispatch base: sending messages, their acks and naks, and the messages the
	/// base sends.
	/// </summary>
	public partial class TaxiDataSource
	{
		/// <summary>
		/// Each part of the data source adds the handlers of the base messages it reads.
		/// </summary>
		partial void AddJobRxHandlers();
		partial void AddMeterRxHandlers();
		partial void AddFareRxHandlers();
		partial void AddPaymentRxHandlers();
		partial void AddReceiptRxHandlers();
		partial void AddZoneRxHandlers();
		partial void AddMessageRxHandlers();

		private void AddRxHandlers()
		{
			AddJobRxHandlers();
			AddMeterRxHandlers();
			AddFareRxHandlers();
			AddPaymentRxHandlers();
			AddReceiptRxHandlers();
			AddZoneRxHandlers();
			AddMessageRxHandlers();
		}

		private void AddRxHandler(BaseToMobileMessage aMessage, Action<global::Comms.Packet> aHandler)
		{
			iRxHandlers.Add(aMessage, aHandler);
		}

		/// <summary>
		/// Queues a message for the base: sent when the link allows, retried until the base acks
		/// it. The body is laid out with MessageWriter.
		/// </summary>
		public void SendMessage(MobileToBaseMessage aMessage, byte[] aBody)
		{
			throw new NotImplementedException("job 2");
		}

		private readonly Dictionary<BaseToMobileMessage, Action<global::Comms.Packet>> iRxHandlers = new Dictionary<BaseToMobileMessage, Action<global::Comms.Packet>>();

		/// <summary>
		/// Starts the channels to the base once the device is activated and programmed.
		/// </summary>
		private void StartCommsChannels()
		{
			throw new NotImplementedException("job 2");
		}

		public void OnRxMessage(global::Comms.Packet aPacket)
		{
			throw new NotImplementedException("job 2");
		}

		public void OnRxAckOrNak(MessageSource aSource, bool aAck, int aRetryCount)
		{
			throw new NotImplementedException("job 2");
		}

		public void OnMessageReceived(byte[] aMessage)
		{
			throw new NotImplementedException("job 2");
		}

		public void HandleNotifications(byte[] aUserData, int aOffset, int aLength)
		{
			throw new NotImplementedException("job 2");
		}

		public void AckReceived(bool aIsPingAck)
		{
			throw new NotImplementedException("job 2");
		}

		public byte BuildControlByte(bool aExpectsAck, bool aGpsAttached)
		{
			throw new NotImplementedException("job 2");
		}

		public MessageRepeatedResponse IsJobMessageRepeated(global::Comms.Packet aPacket, ref byte[] aDetailedAck)
		{
			throw new NotImplementedException("job 2");
		}

		public void DetermineAutoplotState(global::Comms.Packet aPacket)
		{
			throw new NotImplementedException("job 2");
		}

		public void DataReceived()
		{
			throw new NotImplementedException("job 2");
		}

		public void OnMdtStatusChanged()
		{
			throw new NotImplementedException("job 2");
		}

		public void ReTransmit()
		{
			throw new NotImplementedException("job 2");
		}

		public void UpdateConnectionList()
		{
			throw new NotImplementedException("job 2");
		}
	}
}
