using System;
using Com.Zaltelio.Driverservice;
using Zaltelio.Parameters;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// The link to the dispatch base: sending messages, their acks and naks, and the messages the
	/// base sends.
	/// </summary>
	public partial class TaxiDataSource
	{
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
