using System;
using System.Collections.Generic;
using Com.Zaltelio.Driverservice;
using Zaltelio.Core.Mdt;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.Data.Mobile
{
	/// <summary>
	/// The MDT's own status: whether it is set up yet, and the running totals it reports to the base.
	/// There is one, Instance.
	/// </summary>
	public class MdtStatus
	{
		public static readonly MdtStatus Instance = new MdtStatus();

		/// <summary>
		/// True once the data source has set the status up at start-up.
		/// </summary>
		public bool Initialised
		{
			get { return iInitialised; }
		}

		public void Initialise()
		{
			iInitialised = true;
		}

		/// <summary>
		/// The status report for the base, from the status the driver app's comms layer holds.
		/// Layout: flags (byte: 0x01 working, 0x02 busy, 0x04 picked up, 0x08 booked job,
		/// 0x10 awaiting signature, 0x20 ringback done, 0x40 remote meter disconnected, 0x80 card
		/// payment taken), payment required (UInt32); a Full report goes on with the journey's start
		/// (Int64, milliseconds since 1970), private card (Boolean), the completed job stages (a count
		/// byte, then a byte each), and the card payment totals, fare then gratuity (UInt32 each).
		/// </summary>
		public byte[] BuildStatus(MdtStatusHolder aStatus, StatusMessageType aType)
		{
			byte flags = 0;

			flags |= (byte)(aStatus.Working ? 0x01 : 0);
			flags |= (byte)(aStatus.Busy ? 0x02 : 0);
			flags |= (byte)(aStatus.PickedUp ? 0x04 : 0);
			flags |= (byte)(aStatus.BookedJob ? 0x08 : 0);
			flags |= (byte)(aStatus.AwaitingSignature ? 0x10 : 0);
			flags |= (byte)(aStatus.RingbackDone ? 0x20 : 0);
			flags |= (byte)(aStatus.RemoteMeterDisconnected ? 0x40 : 0);
			flags |= (byte)(aStatus.ExternalCardPaymentTaken ? 0x80 : 0);

			MessageWriter writer = new MessageWriter().Write(flags).Write((uint)aStatus.PaymentRequired);

			if (aType == StatusMessageType.Full)
			{
				IList<byte> stages = aStatus.CompletedJobStages ?? new List<byte>();

				writer.Write(aStatus.JourneyStartTimeEpocMillis).Write(aStatus.PrivateCard).Write((byte)stages.Count);

				foreach (byte stage in stages)
				{
					writer.Write(stage);
				}

				writer.Write((uint)aStatus.ExternalCardPaymentTotalFare).Write((uint)aStatus.ExternalCardPaymentTotalGratuity);
			}

			return writer.ToArray();
		}

		/// <summary>
		/// The fares of the card payments taken for the driver, since the card driver last changed.
		/// </summary>
		public uint ExternalCardPaymentTotalFare
		{
			get { return iExternalCardPaymentTotalFare; }
		}

		public uint ExternalCardPaymentTotalGratuity
		{
			get { return iExternalCardPaymentTotalGratuity; }
		}

		public void AddExternalCardPayment(uint aFare, uint aGratuity)
		{
			lock (this)
			{
				iExternalCardPaymentTotalFare += aFare;
				iExternalCardPaymentTotalGratuity += aGratuity;
			}
		}

		public void ResetExternalCardPaymentTotals()
		{
			lock (this)
			{
				iExternalCardPaymentTotalFare = 0;
				iExternalCardPaymentTotalGratuity = 0;
			}
		}

		private bool iInitialised;
		private uint iExternalCardPaymentTotalFare;
		private uint iExternalCardPaymentTotalGratuity;
	}
}
