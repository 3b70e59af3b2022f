using System;
using System.Collections.Generic;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Communications.EventArguments;
using Zaltelio.Taxi.Data.Addresses;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Jobs;
using Zaltelio.UI.Controls;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Job offers, the job in hand and its signature.
	/// </summary>
	public partial class TaxiDataSource
	{
		public FavouriteAddressDataRow iChosenDestination;

		public SignatureDataSource iSignatureDataSource = new SignatureDataSource();

		/// <summary>
		/// The sequence number of the job on offer (its offer, or the last change to it). The
		/// driver's answer to an offer carries it, and the driver app gets it with the job.
		/// </summary>
		public ushort MdtJobSequenceNum
		{
			get { return iMdtJobSequenceNum; }
		}

		public JobHistory JobHistory
		{
			get { return iJobHistory; }
		}

		public SignatureDataSource SignatureData
		{
			get { return iSignatureDataSource; }
		}

		/// <summary>
		/// The driver's choice to turn down bookings without an account code; the base hears each
		/// change and stops offering them. The REJECT_NON_CODE_BOOKINGS body: Boolean reject.
		/// </summary>
		public bool RejectNonCodeBookings
		{
			get { return iRejectNonCodeBookings; }
			set
			{
				iRejectNonCodeBookings = value;
				SendMessage(MobileToBaseMessage.REJECT_NON_CODE_BOOKINGS, new MessageWriter().Write(value).ToArray());
			}
		}

		/// <summary>
		/// The driver takes the job on offer: the base hears the accept, the job becomes the job in
		/// hand and the comms layer makes the vehicle busy with it, waits for the pickup time and
		/// asks for a destination when the job has none.
		/// </summary>
		public void AcceptJob()
		{
			JobDataRow job = iJobHistory.OfferedJob;

			if (job != null)
			{
				iRejectPending = false;
				SendJobResponse(job, JobResponse.Accept);
				iJobHistory.AcceptOffer();

				IKmpInterface kmp = iUserInterface.GetKmpInterface();
				kmp.MakeBusy(job, false, true);

				int secondsToPickupDue = (int)(job.PickupDueDate - DateTime.Now).TotalSeconds;

				if (secondsToPickupDue > 0)
				{
					kmp.ScheduleStartWaiting(secondsToPickupDue);
				}

				kmp.SetSelectDestination(HasDestination(job) ? SelectDestinationMode.None :
					job.FareRecalculation ? SelectDestinationMode.Required : SelectDestinationMode.Optional);
			}
		}

		/// <summary>
		/// The driver turns the job on offer down. The offer stays until the base ACKs the reject
		/// (RejectedJob); its ACK or NAK goes to the user interface's OnRejectJobAckorNak.
		/// </summary>
		public void RejectJob(bool aManualReject)
		{
			JobDataRow job = iJobHistory.OfferedJob;

			if (job != null)
			{
				iRejectManual = aManualReject;
				iRejectPending = true;
				SendJobResponse(job, aManualReject ? JobResponse.ManualReject : JobResponse.Reject);
			}
		}

		/// <summary>
		/// Sends the reject again after the base NAKed it.
		/// </summary>
		public void RetryRejectJob()
		{
			JobDataRow job = iJobHistory.OfferedJob;

			if (job != null && iRejectPending)
			{
				SendJobResponse(job, iRejectManual ? JobResponse.ManualReject : JobResponse.Reject);
			}
		}

		/// <summary>
		/// The base has taken the reject: the offer is gone.
		/// </summary>
		public void RejectedJob()
		{
			iRejectPending = false;
			iJobHistory.ClearOffer();
		}

		/// <summary>
		/// The base ACKed or NAKed a JOB_RESPONSE; while a reject waits for its answer the user
		/// interface hears it, on its thread and after the caller has returned, as its answer
		/// (RetryRejectJob, AcceptJob) sends again.
		/// </summary>
		public void OnJobResponseAckOrNak(bool aAck)
		{
			if (iRejectPending)
			{
				Window.Synchroniser.BeginInvoke(new Action<bool>(iUserInterface.OnRejectJobAckorNak), aAck);
			}
		}

		/// <summary>
		/// The driver chose the address of a stage of the job in hand; the base hears it. False
		/// with no job in hand.
		/// </summary>
		public bool SelectAddress(FavouriteAddressDataRow aAddress, byte aJobStage)
		{
			JobDataRow job = iJobHistory.CurrentJob;

			if (job == null)
			{
				return false;
			}

			MessageWriter update = NewJobUpdate(JobUpdate.Address, job).Write(aJobStage);
			SendMessage(MobileToBaseMessage.JOB_UPDATE, WriteAddress(update, aAddress).ToArray());
			return true;
		}

		/// <summary>
		/// The driver chose where the job in hand goes: it becomes the chosen destination, the base
		/// hears it and the comms layer stops asking for one. False with no job in hand.
		/// </summary>
		public bool SelectDestination(FavouriteAddressDataRow aDestination)
		{
			JobDataRow job = iJobHistory.CurrentJob;

			if (job == null)
			{
				return false;
			}

			iChosenDestination = aDestination;
			SendMessage(MobileToBaseMessage.JOB_UPDATE, WriteAddress(NewJobUpdate(JobUpdate.Destination, job), aDestination).ToArray());
			iUserInterface.GetKmpInterface().SetSelectDestination(SelectDestinationMode.None);
			return true;
		}

		/// <summary>
		/// Starts sending the signatures waiting; the comms layer asks for each next one
		/// (SendNextSignature) once the base has the last. False when none waits.
		/// </summary>
		public bool SendSignature()
		{
			if (iSignatureDataSource.Count == 0)
			{
				return false;
			}

			iSignatureDataSource.SendNext();
			return true;
		}

		/// <summary>
		/// The driver app's completed stages of the job in hand, one bit a stage from the most
		/// significant bit of the first byte: the base hears them, and once the pickup is done the
		/// comms layer stops waiting for it. False with no job in hand.
		/// </summary>
		public bool UpdateCurrentJobStage(byte[] aCompletedJobStages)
		{
			JobDataRow job = iJobHistory.CurrentJob;

			if (job == null)
			{
				return false;
			}

			bool pickedUp = job.PickedUp;
			job.CompletedStages = aCompletedJobStages ?? new byte[0];
			SendMessage(MobileToBaseMessage.JOB_UPDATE, WriteStages(NewJobUpdate(JobUpdate.StagesCompleted, job), job).ToArray());

			if (!pickedUp && job.PickedUp)
			{
				iUserInterface.GetKmpInterface().CancelStartWaiting();
			}

			Window.Synchroniser.Invoke(new Action<JobDataRow>(iUserInterface.OnJobStageCompleted), job);
			return true;
		}

		/// <summary>
		/// After the comms layer restarted: the base hears the state of the job in hand and the
		/// comms layer makes the vehicle busy with it again. Nothing with no job in hand.
		/// </summary>
		public void RecoverJobState()
		{
			JobDataRow job = iJobHistory.CurrentJob;

			if (job != null)
			{
				SendMessage(MobileToBaseMessage.JOB_UPDATE, WriteStages(NewJobUpdate(JobUpdate.Recover, job), job).ToArray());
				iUserInterface.GetKmpInterface().MakeBusy(job, job.PickedUp, true);
			}
		}

		/// <summary>
		/// The driver takes a passenger at a rank: a job without a booking becomes the job in hand,
		/// already picked up; the comms layer makes the vehicle busy, sends the pickup and asks for
		/// the destination, which it needs when rank jobs have their fare worked out again.
		/// </summary>
		public void CreateRankJob()
		{
			JobDataRow job = new JobDataRow();
			job.CompletedStages = new byte[] { 0x80 };
			iJobHistory.Start(job);

			IKmpInterface kmp = iUserInterface.GetKmpInterface();
			kmp.MakeBusy(job, true, true);
			kmp.SendPickupCommand();
			kmp.SetSelectDestination(DeviceSecurity.Current.SystemSettings.RecalculateFareRankJobs ?
				SelectDestinationMode.Required : SelectDestinationMode.Optional);
		}

		/// <summary>
		/// Asks the base to phone the customer of a stage of the job in hand.
		/// </summary>
		public void PhoneCustomer(byte aJobStage)
		{
			JobDataRow job = iJobHistory.CurrentJob;

			if (job != null)
			{
				SendMessage(MobileToBaseMessage.JOB_UPDATE, NewJobUpdate(JobUpdate.PhoneCustomer, job).Write(aJobStage).ToArray());
			}
		}

		partial void AddJobRxHandlers()
		{
			AddRxHandler(BaseToMobileMessage.JOB_OFFER, OnRxJobOffer);
			AddRxHandler(BaseToMobileMessage.JOB_CHANGE, OnRxJobChange);
		}

		/// <summary>
		/// A job offered to the driver. JOB_OFFER body: UInt16 sequence number, then the job as
		/// JobDataRow(MessageReader) reads it.
		/// </summary>
		private void OnRxJobOffer(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			ushort sequenceNum = reader.ReadUInt16();
			JobDataRow job = new JobDataRow(reader);

			iMdtJobSequenceNum = sequenceNum;
			iRejectPending = false;
			iJobHistory.Offer(job);

			Window.Synchroniser.Invoke(new Action<JobDataRow>(iUserInterface.OnJobReceived), job);
		}

		/// <summary>
		/// A change to a job the driver has: its items replace the page's items with the same
		/// field, or are added to the page. JOB_CHANGE body: UInt16 sequence number, UInt32 job
		/// number, Boolean alert the driver, Byte page, Byte item count, then the items
		/// (JobInfoItem). A change to a job or page the driver does not have is dropped.
		/// </summary>
		private void OnRxJobChange(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			ushort sequenceNum = reader.ReadUInt16();
			JobDataRow job = iJobHistory.Find(reader.ReadUInt32());
			bool alert = reader.ReadBoolean();
			int page = reader.ReadByte();
			List<JobInfoItem> changes = new List<JobInfoItem>();

			for (int count = reader.ReadByte(); count > 0; count--)
			{
				changes.Add(new JobInfoItem(reader));
			}

			if (job != null && page < job.Pages.Count)
			{
				// the change's number is the offer's only when it changes the job on offer
				if (job == iJobHistory.OfferedJob)
				{
					iMdtJobSequenceNum = sequenceNum;
				}

				foreach (JobInfoItem change in changes)
				{
					job.Pages[page].Update(change);
				}

				iJobHistory.Select(job);
				Window.Synchroniser.Invoke(new Action<IEnumerable<JobInfoItem>, bool>(iUserInterface.OnJobModified), changes, alert);

				if (job == iJobHistory.CurrentJob)
				{
					Window.Synchroniser.Invoke(new Action<JobDataRow>(iUserInterface.OnJobDataChanged), job);
				}
			}
		}

		/// <summary>
		/// The driver's answer to an offer. JOB_RESPONSE body: UInt16 sequence number of the offer,
		/// UInt32 job number, Byte answer (JobResponse).
		/// </summary>
		private void SendJobResponse(JobDataRow aJob, JobResponse aResponse)
		{
			MessageWriter body = new MessageWriter();
			body.Write(iMdtJobSequenceNum).Write(aJob.JobNumber).Write((byte)aResponse);
			SendMessage(MobileToBaseMessage.JOB_RESPONSE, body.ToArray());
		}

		/// <summary>
		/// A JOB_UPDATE body starts: Byte update (JobUpdate), UInt32 job number. Then, by update:
		/// StagesCompleted and Recover: Byte length and the completed-stage bits; Address: Byte
		/// stage and the address; Destination: the address; PhoneCustomer: Byte stage. An address
		/// is String street, Int16 zone, Int32 latitude, Int32 longitude (milli arc seconds).
		/// </summary>
		private static MessageWriter NewJobUpdate(JobUpdate aUpdate, JobDataRow aJob)
		{
			return new MessageWriter().Write((byte)aUpdate).Write(aJob.JobNumber);
		}

		private static MessageWriter WriteStages(MessageWriter aUpdate, JobDataRow aJob)
		{
			return aUpdate.Write((byte)aJob.CompletedStages.Length).Write(aJob.CompletedStages);
		}

		private static MessageWriter WriteAddress(MessageWriter aUpdate, FavouriteAddressDataRow aAddress)
		{
			return aUpdate.Write(aAddress.Street).Write(aAddress.Zone)
				.Write(aAddress.Coordinate.LatitudeMilliArcSeconds).Write(aAddress.Coordinate.LongitudeMilliArcSeconds);
		}

		private static bool HasDestination(JobDataRow aJob)
		{
			foreach (JobPage page in aJob.Pages)
			{
				foreach (JobInfoItem item in page.Items)
				{
					if (item.FieldId == JobInfoField.Destination || item.FieldId == JobInfoField.DestinationNoFares)
					{
						return true;
					}
				}
			}

			return false;
		}

		private enum JobResponse : byte
		{
			Accept,
			Reject,
			ManualReject
		}

		private enum JobUpdate : byte
		{
			StagesCompleted,
			Recover,
			Address,
			Destination,
			PhoneCustomer
		}

		private JobHistory iJobHistory = new JobHistory();
		private ushort iMdtJobSequenceNum;
		private bool iRejectNonCodeBookings;
		private bool iRejectManual;
		private bool iRejectPending;
	}
}
