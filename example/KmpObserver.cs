/*
 * Plays the driver app's comms layer whenever the service calls it. SendUdpPacket is the one
 * method that moves data: it writes each packet the service hands over to the single base endpoint
 * given at construction, through a UdpClient, and RecoverConnection replaces that client. The
 * other callbacks only print a line, answer with a fixed value, or keep what the service sets
 * (PingInterval, PayByLinkAtEnd) without reading it. Program disposes the observer after the
 * service shuts down, and disposal closes whichever client is current then.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Com.Zaltelio.Driverservice;

namespace Zaltelio.Example
{
	/// <summary>
	/// The driver app's comms layer (KMP) as far as the service asks of it: it logs what the
	/// service logs, sends the packets the service gives it to the base over UDP, and answers
	/// for the driver and vehicle, of which the example knows nothing.
	/// </summary>
	public class KmpObserver : Java.Lang.Object, IKmpServiceObserver
	{
		public KmpObserver(IPEndPoint aBaseEndPoint)
		{
			iBaseEndPoint = aBaseEndPoint;
			// The socket takes the base endpoint's address family so that Send to that endpoint is
			// accepted; a socket of the other family, say IPv4 for an IPv6 base, would fail to
			// send to it.
			iUdpClient = new UdpClient(aBaseEndPoint.AddressFamily);
		}

		public void Log(string aMessage)
		{
			Console.WriteLine("KMP log: {0}", aMessage);
		}

		/// <summary>
		/// aSource only appears in the printed line and does not change where the packet goes. The
		/// whole array leaves as one datagram, and nothing here reads a reply. aPacket must not be
		/// null, since its Length sets the datagram size.
		/// </summary>
		public void SendUdpPacket(byte[] aPacket, int aSource)
		{
			Console.WriteLine("KMP {0} -> {1}", Describe.Call("SendUdpPacket", aPacket, aSource), iBaseEndPoint);
			// Send uses iUdpClient as it is at this moment, so after RecoverConnection packets
			// leave from the new socket.
			iUdpClient.Send(aPacket, aPacket.Length, iBaseEndPoint);
		}

		/// <summary>
		/// Nothing is sent: the ping is only printed.
		/// </summary>
		public void SendPingPacket()
		{
			Console.WriteLine("KMP SendPingPacket()");
		}

		/// <summary>
		/// UDP holds no connection: recovering it is a new socket.
		/// </summary>
		public bool RecoverConnection()
		{
			Console.WriteLine("KMP RecoverConnection()");
			// The old client is disposed before it is replaced, so its socket is closed rather
			// than left open. The result can be a constant true because creating the new client
			// either succeeds or throws.
			iUdpClient.Dispose();
			iUdpClient = new UdpClient(iBaseEndPoint.AddressFamily);
			return true;
		}

		/// <summary>
		/// Keeps whatever interval the service sets and returns it on get; nothing in this class
		/// reads it.
		/// </summary>
		public int PingInterval { get; set; }

		public void SaveDeviceSecurity(byte[] aDeviceSecurity, bool aUpdate)
		{
			// The bytes are decoded as UTF-8 only to print them, and aDeviceSecurity is not
			// stored. Invalid UTF-8 prints as replacement characters instead of throwing.
			Console.WriteLine("KMP SaveDeviceSecurity(update {0}):\n{1}", aUpdate, Encoding.UTF8.GetString(aDeviceSecurity));
		}

		public void ApplyDownloadedUpdates()
		{
			Console.WriteLine("KMP ApplyDownloadedUpdates()");
		}

		public void CancelStartWaiting()
		{
			Console.WriteLine("KMP CancelStartWaiting()");
		}

		/// <summary>
		/// An empty array rather than null, so a caller can read Length or loop over it without a
		/// check.
		/// </summary>
		public ZaltelioDriverMessage[] GetDriverMessages()
		{
			return new ZaltelioDriverMessage[0];
		}

		public void LoggedOff()
		{
			Console.WriteLine("KMP LoggedOff()");
		}

		public void MakeBusy(Java.Lang.Boolean aHideDestination, bool aPickedUp, bool aMobile)
		{
			Console.WriteLine("KMP " + Describe.Call("MakeBusy", aHideDestination, aPickedUp, aMobile));
		}

		public void MdtUpdate(byte[] aData, int aType)
		{
			Console.WriteLine("KMP " + Describe.Call("MdtUpdate", aData, aType));
		}

		/// <summary>
		/// True whatever the state, so any disconnect the service asks about may go ahead.
		/// </summary>
		public bool OnCanDisconnect()
		{
			return true;
		}

		public void OnConnectivityAvailable()
		{
			Console.WriteLine("KMP OnConnectivityAvailable()");
		}

		public void OnExternalCardPaymentTaken(ExternalCardTransactionHolder aTransaction)
		{
			Console.WriteLine("KMP " + Describe.Call("OnExternalCardPaymentTaken", aTransaction));
		}

		public void OnPanicButtonPressed()
		{
			Console.WriteLine("KMP OnPanicButtonPressed()");
		}

		public void OnPaymentRequired(long aFare)
		{
			Console.WriteLine("KMP " + Describe.Call("OnPaymentRequired", aFare));
		}

		public void ScheduleStartWaiting(int aSecondsToPickupDue)
		{
			Console.WriteLine("KMP " + Describe.Call("ScheduleStartWaiting", aSecondsToPickupDue));
		}

		/// <summary>
		/// False: this observer sends no pickup command.
		/// </summary>
		public bool SendPickupCommand()
		{
			return false;
		}

		public void SetBaseUnreachable()
		{
			Console.WriteLine("KMP SetBaseUnreachable()");
		}

		public void SetOnBaseContact()
		{
			Console.WriteLine("KMP SetOnBaseContact()");
		}

		public void SetOnConnectionEstablished()
		{
			Console.WriteLine("KMP SetOnConnectionEstablished()");
		}

		public void SetRingbackDone()
		{
			Console.WriteLine("KMP SetRingbackDone()");
		}

		public void SetSelectDestination(sbyte aMode)
		{
			Console.WriteLine("KMP " + Describe.Call("SetSelectDestination", aMode));
		}

		public void SetWebApiUnreachable(bool aUnreachable)
		{
			Console.WriteLine("KMP " + Describe.Call("SetWebApiUnreachable", aUnreachable));
		}

		public void StatusReceived(short aMessageMode, short aMessageZone)
		{
			Console.WriteLine("KMP " + Describe.Call("StatusReceived", aMessageMode, aMessageZone));
		}

		public void UpdateAutoPlottingState(bool aEnabled)
		{
			Console.WriteLine("KMP " + Describe.Call("UpdateAutoPlottingState", aEnabled));
		}

		public void UpdateMeterIndicator(bool aMeterEmulation)
		{
			Console.WriteLine("KMP " + Describe.Call("UpdateMeterIndicator", aMeterEmulation));
		}

		// No driver has logged in and the vehicle stands still.
		public string DriverCallSign
		{
			get { return null; }
		}

		public string VehicleCallSign
		{
			get { return null; }
		}

		public string VatNumber
		{
			get { return null; }
		}

		public string PlateNumber
		{
			get { return null; }
		}

		public bool IsFullStatusNeeded
		{
			get { return false; }
		}

		public bool IsStartupReceived
		{
			get { return false; }
		}

		public bool IsVehicleMoving
		{
			get { return false; }
		}

		public bool LocationCacheEnabled
		{
			get { return false; }
		}

		public bool PayByLinkAtEnd { get; set; }

		/// <summary>
		/// Null, like the call signs, plate and VAT number, so the service gets no status holder or
		/// plot position from this observer.
		/// </summary>
		public MdtStatusHolder MdtStatus
		{
			get { return null; }
		}

		public PlotPosition PlotPosition
		{
			get { return null; }
		}

		/// <summary>
		/// Only the disposing path closes the socket, because from a finalizer (aDisposing false)
		/// the UdpClient may already have been finalized itself. The base class's cleanup runs
		/// last, after the socket is closed.
		/// </summary>
		protected override void Dispose(bool aDisposing)
		{
			if (aDisposing)
			{
				iUdpClient.Dispose();
			}

			base.Dispose(aDisposing);
		}

		/// <summary>
		/// Fixed for the object's life: every packet and every replacement socket follows it.
		/// </summary>
		private IPEndPoint iBaseEndPoint;
		/// <summary>
		/// RecoverConnection replaces this client, and Dispose closes only the current one.
		/// </summary>
		private UdpClient iUdpClient;
	}
}
