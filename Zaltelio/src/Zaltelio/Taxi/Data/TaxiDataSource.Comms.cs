using System;
using System.Collections.Generic;
using System.Threading;
using Com.Zaltelio.Driverservice;
using Zaltelio.Comms.EventLog;
using Zaltelio.Comms.Protocol;
using Zaltelio.Core.Data;
using Zaltelio.Core.Mdt;
using Zaltelio.Core.Threading;
using Zaltelio.Debug;
using Zaltelio.Devices;
using Zaltelio.Devices.Modem;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.Taxi.Data.Comms;
using Zaltelio.Taxi.Data.Mobile;
using Zaltelio.UI.Controls;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// The link to the dispatch base: sending messages, their acks and naks, and the messages the
	/// base sends. The link is the comms library's GPRS connection whose UDP side is the driver
	/// app's comms layer; this part is its observer and its diagnostics, and stamps its events.
	/// </summary>
	public partial class TaxiDataSource : IBaseConnectionObserver, IGprsDiagnostics, IEventInitialiser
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
			AddRxHandler(BaseToMobileMessage.STARTUP, OnRxStartUp);
			AddRxHandler(BaseToMobileMessage.NAK, OnNakReceived);
			AddRxHandler(BaseToMobileMessage.MDT_REJECT, OnMdtRejectReceived);
			AddRxHandler(BaseToMobileMessage.STATUS, OnStatusReceived);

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
			global::Comms.TransmitMessage message = new global::Comms.TransmitMessage(aMessage, 0, BuildControlByte(true, false), aBody, MessageSource.eNone);

			lock (iTxLock)
			{
				iTxQueue.Enqueue(message);
			}

			iCommsSignal.Set();
		}

		private readonly Dictionary<BaseToMobileMessage, Action<global::Comms.Packet>> iRxHandlers = new Dictionary<BaseToMobileMessage, Action<global::Comms.Packet>>();

		/// <summary>
		/// Starts the link to the base and the thread that pings it and sends the queued messages.
		/// The link runs whether or not the device is activated: activation itself is done with the
		/// base over it.
		/// </summary>
		private void StartCommsChannels()
		{
			IKmpInterface kmp = iUserInterface.GetKmpInterface();

			// A restart with no shut down (the comms layer setting its observer again) leaves the
			// previous data source's link running; one link runs at a time.
			if (iCommsDataSource != null)
			{
				iCommsDataSource.StopCommsChannels();
			}

			iCommsDataSource = this;
			iCommsLogger.Open(@"\Comms.log");
			EventLogger.Instance.Open(AndroidAppContext.Wrapper.FilesDir.AbsolutePath, this);

			kmp.SetPingInterval(Configuration.Current.Ping.SuccessPingInterval * 1000);
			iUdpListener = new KmpUdpListener(kmp);
			iBaseConnection = new GprsBaseConnection(Configuration.Current.AckRetry.AckResponseTimeout,
				kmp.SetBaseUnreachable, kmp.OnCanDisconnect, this, new GprsContext(this), iUdpListener);

			iCommsRunning = true;
			iBaseConnection.Start();

			iCommsThread = new ZaltelioThread("Comms", CommsThread);
			iCommsThread.Start();

			Device.Current.HardwareInputMonitor.PanicButtonPressed += OnPanicButtonPressed;
		}

		/// <summary>
		/// Ends the comms thread and the event log at once; the link's modem may take some seconds
		/// to stop, so it stops on a thread of its own and is heard no more.
		/// </summary>
		private void StopCommsChannels()
		{
			if (iCommsThread != null)
			{
				Device.Current.HardwareInputMonitor.PanicButtonPressed -= OnPanicButtonPressed;

				iCommsRunning = false;
				iCommsSignal.Set();
				iCommsThread.Join();
				iCommsThread = null;

				new ZaltelioThread("CommsStop", iBaseConnection.Stop).Start();
				EventLogger.Instance.WaitUntilStopped();

				if (iCommsDataSource == this)
				{
					iCommsDataSource = null;
				}
			}
		}

		/// <summary>
		/// Keeps the link pinged and the messages for the base moving: one is sent at a time and
		/// waits for its ack.
		/// </summary>
		private void CommsThread()
		{
			while (iCommsRunning)
			{
				try
				{
					int now = Environment.TickCount;

					iBaseConnection.HandlePinging(now);
					ServiceTransmitQueue(now);
				}
				catch (Exception e)
				{
					iCommsLogger.LogException("Comms failed", e);
				}

				iCommsSignal.WaitOne(KCommsInterval);
			}
		}

		/// <summary>
		/// Sends the next queued message when none is waiting for its ack; sends the waiting one
		/// again when its ack is late, up to the link's retries, then gives it up.
		/// </summary>
		private void ServiceTransmitQueue(int aNow)
		{
			lock (iTxLock)
			{
				if (iPendingMessage == null)
				{
					if (iTxQueue.Count == 0)
					{
						return;
					}

					iPendingMessage = iTxQueue.Dequeue();
					iPendingAttempts = 0;
					Window.Synchroniser.BeginInvoke(new Action<MessageSource>(iUserInterface.ShowAwaitResponse), iPendingMessage.Source);
				}
				else if (!iBaseConnection.RetryTimerExpired(aNow))
				{
					return;
				}
				else if (iPendingAttempts > iBaseConnection.MaxSendRetries())
				{
					MessageSource source = iPendingMessage.Source;

					iPendingMessage = null;
					Window.Synchroniser.BeginInvoke(new Action<MessageSource>(iUserInterface.HideAwaitResponse), source);
					iCommsSignal.Set();
					return;
				}

				iPendingAttempts++;
				TransmitPendingMessage(aNow);
			}
		}

		/// <summary>
		/// Sends the message waiting for its ack and starts its ack timeout. A send the link cannot
		/// make yet (no network or no base endpoint) counts as made.
		/// </summary>
		private void TransmitPendingMessage(int aNow)
		{
			lock (iUdpListener)
			{
				iUdpListener.Source = iPendingMessage.Source;
				iBaseConnection.Send(iPendingMessage);
			}

			iPendingSentTime = aNow;
			iBaseConnection.StartRetryTimeout(iBaseConnection.AckResponseTimeout);
			EventLogger.Instance.Log(new SystemTxEvent((byte)iPendingAttempts, (ushort)iPendingMessage.Packet.Length, CategoryMap.FromTx(iPendingMessage)));
		}

		/// <summary>
		/// The base has answered the message waiting for its ack, which ends it; the user
		/// interface hears the answer. An answer when none is waiting is only passed on when it
		/// names its source (aSource not null). The comms layer's answer (aFromBase false) ends
		/// the waiting message only when it is for that message's source; any other is passed
		/// on under its own source.
		/// </summary>
		private void EndPendingMessage(bool aAck, ActivationState aActivationState, MessageSource? aSource, bool aFromBase = true)
		{
			MobileToBaseMessage? message = null;

			lock (iTxLock)
			{
				if (iPendingMessage != null && (aFromBase || aSource == iPendingMessage.Source))
				{
					ushort length = (ushort)iPendingMessage.Packet.Length;

					EventLogger.Instance.Log(aAck ? new SystemAckEvent((byte)iPendingAttempts, length, Environment.TickCount - iPendingSentTime) :
						new SystemNakEvent((byte)iPendingAttempts, length));

					aSource = iPendingMessage.Source;
					message = iPendingMessage.MessageId;
					iPendingMessage = null;
					iCommsSignal.Set();
				}
			}

			// the answer to a job response also ends a reject waiting for it
			if (message == MobileToBaseMessage.JOB_RESPONSE)
			{
				OnJobResponseAckOrNak(aAck);
			}

			if (aSource == null)
			{
				return;
			}

			if (aAck)
			{
				Window.Synchroniser.BeginInvoke(new Func<MessageSource, bool>(iUserInterface.OnSystemAck), aSource.Value);
			}
			else
			{
				Window.Synchroniser.BeginInvoke(new Func<ActivationState, MessageSource, bool>(iUserInterface.OnSystemNak), aActivationState, aSource.Value);
			}
		}

		/// <summary>
		/// A packet from the base as the comms layer decoded it: header, message id, body. A packet
		/// without a body, or one marked as an ack, answers the message waiting for its ack.
		/// </summary>
		public void OnRxMessage(global::Comms.Packet aPacket)
		{
			if (aPacket.data.Length == 0 || (aPacket.header.control & (byte)global::Comms.Packet.HeaderControlBits.AckReceived) != 0)
			{
				iBaseConnection.AckReceived();
			}

			if (aPacket.data.Length == 0)
			{
				return;
			}

			DetermineAutoplotState(aPacket);

			if (!(aPacket.IsAckRequired && ((IBaseConnectionObserver)this).BuildAndSendAck(ref aPacket, iBaseConnection)))
			{
				HandleRxMessage(aPacket);
			}
		}

		/// <summary>
		/// Hands the base's message to the handler its part added for its id, on the user
		/// interface's thread. A message with no handler, or whose handler fails, is logged.
		/// </summary>
		private void HandleRxMessage(global::Comms.Packet aPacket)
		{
			EventLogger.Instance.Log(new SystemRxEvent((ushort)aPacket.data.Length, CategoryMap.FromRx(aPacket)));

			Window.Synchroniser.Invoke(new Action<global::Comms.Packet>(DispatchRxMessage), aPacket);
		}

		private void DispatchRxMessage(global::Comms.Packet aPacket)
		{
			BaseToMobileMessage message = (BaseToMobileMessage)aPacket.data[0];
			Action<global::Comms.Packet> handler;

			if (!iRxHandlers.TryGetValue(message, out handler))
			{
				iUserInterface.GetKmpInterface().Log("No handler for base message " + message);
				return;
			}

			try
			{
				handler(aPacket);
			}
			catch (Exception e)
			{
				iUserInterface.GetKmpInterface().Log("Base message " + message + " failed: " + e);
			}
		}

		/// <summary>
		/// The comms layer's ack or nak to a message (its own or the one waiting here), after its
		/// retries.
		/// </summary>
		public void OnRxAckOrNak(MessageSource aSource, bool aAck, int aRetryCount)
		{
			EndPendingMessage(aAck, ActivationState.None, aSource, false);
		}

		/// <summary>
		/// What the comms layer received from the base, as it came: a ping ack or a coded packet,
		/// which the link decodes, acks and hands on.
		/// </summary>
		public void OnMessageReceived(byte[] aMessage)
		{
			iBaseConnection.iUdpTransceiver.Receive(aMessage);
		}

		/// <summary>
		/// The notifications that came with a ping ack: a message id then its body, handled as a
		/// message from the base.
		/// </summary>
		public void HandleNotifications(byte[] aUserData, int aOffset, int aLength)
		{
			if (aUserData == null || aLength <= 0)
			{
				return;
			}

			global::Comms.Packet packet = new global::Comms.Packet();
			packet.header.sysId = Configuration.Current.Identity.SystemId;
			packet.header.mdtId = Configuration.Current.Identity.MdtId;
			packet.header.length = (ushort)aLength;
			packet.data = GpcBuffer.Copy(aUserData, aOffset, aLength);

			HandleRxMessage(packet);
		}

		/// <summary>
		/// The comms layer had an ack from the base: a ping's, or the one to the message waiting
		/// for its ack.
		/// </summary>
		public void AckReceived(bool aIsPingAck)
		{
			iBaseConnection.ManualPingReset(aIsPingAck);

			if (!aIsPingAck)
			{
				iBaseConnection.AckReceived();
			}
		}

		/// <summary>
		/// The control byte of a packet for the base: Ack when the base is to ack it, AutoPlot when
		/// a position is attached.
		/// </summary>
		public byte BuildControlByte(bool aExpectsAck, bool aGpsAttached)
		{
			byte control = 0;

			if (aExpectsAck)
			{
				control |= (byte)global::Comms.Packet.HeaderControlBits.Ack;
			}

			if (aGpsAttached)
			{
				control |= (byte)global::Comms.Packet.HeaderControlBits.AutoPlot;
			}

			return control;
		}

		/// <summary>
		/// A job message the base sends again (its ack did not reach it) is one already handled:
		/// the comms layer ignores it and sends the ack it had again.
		/// </summary>
		public MessageRepeatedResponse IsJobMessageRepeated(global::Comms.Packet aPacket, ref byte[] aDetailedAck)
		{
			MessageRepeatedResponse response = new MessageRepeatedResponse();
			byte[] ack;

			if (FindHandledJobMessage(aPacket, out ack))
			{
				aDetailedAck = ack;
				response.IgnoreJob = true;

				if (ack != null)
				{
					response.DetailedAck = ack;
				}
			}

			return response;
		}

		/// <summary>
		/// The base's AutoPlot control bit says whether the driver app plots the vehicle on its
		/// own; the comms layer hears when it changes.
		/// </summary>
		public void DetermineAutoplotState(global::Comms.Packet aPacket)
		{
			bool autoPlot = (aPacket.header.control & (byte)global::Comms.Packet.HeaderControlBits.AutoPlot) != 0;

			if (autoPlot != iAutoPlotting)
			{
				iAutoPlotting = autoPlot;
				iUserInterface.GetKmpInterface().UpdateAutoPlottingState(autoPlot);
			}
		}

		/// <summary>
		/// Something came from the base system.
		/// </summary>
		public void DataReceived()
		{
			iUserInterface.GetKmpInterface().SetOnBaseContact();
		}

		/// <summary>
		/// The status the comms layer holds has changed: the comms layer gets the report for the
		/// base, a full one when it asks for it.
		/// </summary>
		public void OnMdtStatusChanged()
		{
			IKmpInterface kmp = iUserInterface.GetKmpInterface();
			MdtStatusHolder status = kmp.GetMdtStatus();

			if (status != null)
			{
				StatusMessageType type = kmp.IsFullStatusNeeded() ? StatusMessageType.Full : StatusMessageType.Update;
				kmp.MdtUpdate(MdtStatus.Instance.BuildStatus(status, type), type);
			}
		}

		/// <summary>
		/// Sends the message waiting for its ack again now, leaving its retries as they were.
		/// </summary>
		public void ReTransmit()
		{
			lock (iTxLock)
			{
				if (iPendingMessage != null)
				{
					TransmitPendingMessage(Environment.TickCount);
				}
			}
		}

		/// <summary>
		/// The base endpoints may have changed: the link takes them up.
		/// </summary>
		public void UpdateConnectionList()
		{
			iBaseConnection.OnChannelEndPointsUpdated();
		}

		/// <summary>
		/// Body: the ActivationState (byte) the base gives for refusing the message waiting for
		/// its ack.
		/// </summary>
		private void OnNakReceived(global::Comms.Packet aPacket)
		{
			EndPendingMessage(false, (ActivationState)new MessageReader(aPacket).ReadByte(), MessageSource.eNone);
		}

		/// <summary>
		/// Body: the reason (byte) the base rejects this MDT.
		/// </summary>
		private void OnMdtRejectReceived(global::Comms.Packet aPacket)
		{
			iUserInterface.OnMdtReject(new MessageReader(aPacket).ReadByte());
		}

		/// <summary>
		/// Body: the status mode (Int16), then the zone (Int16) the base has for this vehicle.
		/// </summary>
		private void OnStatusReceived(global::Comms.Packet aPacket)
		{
			MessageReader reader = new MessageReader(aPacket);
			short mode = reader.ReadInt16();

			iUserInterface.GetKmpInterface().StatusReceived(mode, reader.ReadInt16());
		}

		private void OnPanicButtonPressed()
		{
			iUserInterface.GetKmpInterface().OnPanicButtonPressed();
		}

		/// <summary>
		/// The job message handled before with the same id and body, and the ack sent for it.
		/// </summary>
		private bool FindHandledJobMessage(global::Comms.Packet aPacket, out byte[] aAck)
		{
			lock (iHandledJobMessages)
			{
				foreach (KeyValuePair<byte[], byte[]> handled in iHandledJobMessages)
				{
					if (GpcBuffer.Equal(handled.Key, aPacket.data))
					{
						aAck = handled.Value;
						return true;
					}
				}
			}

			aAck = null;
			return false;
		}

		void IBaseConnectionObserver.OnAckReceived(BaseConnection aConnection)
		{
			EndPendingMessage(true, ActivationState.None, null);
		}

		void IBaseConnectionObserver.OnDataReceived(global::Comms.Packet aPacket)
		{
			DetermineAutoplotState(aPacket);
			HandleRxMessage(aPacket);
		}

		void IBaseConnectionObserver.OnPingSent()
		{
		}

		void IBaseConnectionObserver.OnPingAckReceived(ExtendedPacket aPacket)
		{
			DataReceived();

			if (aPacket != null)
			{
				HandleNotifications(aPacket.UserData, 0, aPacket.Length);
			}
		}

		/// <summary>
		/// The comms layer hears when the network is up and when the base answers on it.
		/// </summary>
		void IBaseConnectionObserver.OnConnectionStateChanged(GprsConnectionState aState)
		{
			if (!iCommsRunning)
			{
				return;
			}

			if (aState == GprsConnectionState.ModemConnected)
			{
				iUserInterface.GetKmpInterface().OnConnectivityAvailable();
			}
			else if (aState == GprsConnectionState.ConnectedAndActive)
			{
				iUserInterface.GetKmpInterface().SetOnConnectionEstablished();
			}
		}

		void IBaseConnectionObserver.OnSystemDataReceived()
		{
			DataReceived();
		}

		/// <summary>
		/// Acks the base's packet. A job message is kept with its ack; one the base sends again is
		/// acked again and not handled twice.
		/// </summary>
		bool IBaseConnectionObserver.BuildAndSendAck(ref global::Comms.Packet aPacket, BaseConnection aConnection)
		{
			byte[] ack;

			lock (iUdpListener)
			{
				iUdpListener.Source = MessageSource.eNone;
				iUdpListener.LastPacket = null;
				aConnection.SendAck(aPacket.header.control);
				ack = iUdpListener.LastPacket;
			}

			BaseToMobileMessage message = (BaseToMobileMessage)aPacket.data[0];

			if (message != BaseToMobileMessage.JOB_OFFER && message != BaseToMobileMessage.JOB_CHANGE)
			{
				return false;
			}

			byte[] handledAck;

			if (FindHandledJobMessage(aPacket, out handledAck))
			{
				return true;
			}

			lock (iHandledJobMessages)
			{
				iHandledJobMessages.Add(new KeyValuePair<byte[], byte[]>(aPacket.data, ack));

				if (iHandledJobMessages.Count > KHandledJobMessagesKept)
				{
					iHandledJobMessages.RemoveAt(0);
				}
			}

			return false;
		}

		void IGprsDiagnostics.UpdateSimIndex(int aSimIndex)
		{
			iCommsLogger.Log("SIM {0}", aSimIndex);
		}

		void IGprsDiagnostics.Update(GprsConnectionState aConnectionState)
		{
			if (iCommsRunning)
			{
				// the user interface names the network up ConnectedOnGprs and the base answering
				// pings ConnectedOnWiFi (connected to the base)
				if (aConnectionState == GprsConnectionState.ModemConnected)
				{
					aConnectionState = GprsConnectionState.ConnectedOnGprs;
				}
				else if (aConnectionState == GprsConnectionState.ConnectedAndActive)
				{
					aConnectionState = GprsConnectionState.ConnectedOnWiFi;
				}

				iUserInterface.UpdateGprsStatus(aConnectionState);
			}
		}

		void IGprsDiagnostics.UpdateSignalStrength(SignalInfo aInfo)
		{
			iCommsLogger.Log("Signal strength {0}", aInfo.SignalStrength);
		}

		void IGprsDiagnostics.Update(int aBytesReceived)
		{
			iCommsLogger.Log("{0} bytes received", aBytesReceived);
		}

		void IGprsDiagnostics.Update(string aCentralAddress)
		{
			iCommsLogger.Log("Base address {0}", aCentralAddress);
		}

		/// <summary>
		/// Each comms event is stamped with where the vehicle is, as the comms layer has it.
		/// </summary>
		void IEventInitialiser.Initialise(Event aEvent)
		{
			PlotPosition position = iUserInterface.GetKmpInterface().GetPlotPosition();

			if (position != null)
			{
				aEvent.Latitude = position.LatitudeMilliArcSeconds;
				aEvent.Longitude = position.LongitudeMilliArcSeconds;
				aEvent.SpeedInKnots = (byte)Math.Min(position.SpeedInKnots, byte.MaxValue);
			}
		}

		private const int KCommsInterval = 100;
		private const int KHandledJobMessagesKept = 10;

		private static TaxiDataSource iCommsDataSource;

		private GprsBaseConnection iBaseConnection;
		private KmpUdpListener iUdpListener;
		private ZaltelioThread iCommsThread;
		private volatile bool iCommsRunning;
		private AutoResetEvent iCommsSignal = new AutoResetEvent(false);
		private DebugLogger iCommsLogger = new DebugLogger();

		private readonly object iTxLock = new object();
		private Queue<global::Comms.TransmitMessage> iTxQueue = new Queue<global::Comms.TransmitMessage>();
		private global::Comms.TransmitMessage iPendingMessage;
		private int iPendingAttempts;
		private int iPendingSentTime;

		private List<KeyValuePair<byte[], byte[]>> iHandledJobMessages = new List<KeyValuePair<byte[], byte[]>>();
		private bool iAutoPlotting;
	}
}
