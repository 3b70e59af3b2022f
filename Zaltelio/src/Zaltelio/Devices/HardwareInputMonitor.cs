using System;
using Zaltelio.UI.Utilites;

namespace Zaltelio.Devices
{
	/// <summary>
	/// The vehicle's inputs wired to the device: the panic button and the seat sensor.
	/// </summary>
	public class HardwareInputMonitor
	{
		/// <summary>
		/// Raised once for each press of the panic button, after InitPanicButton.
		/// </summary>
		public event SimpleAction PanicButtonPressed;

		/// <summary>
		/// Starts watching the panic button. The input going active again within aBounceTime
		/// milliseconds of a press is the same press.
		/// </summary>
		public void InitPanicButton(int aBounceTime)
		{
			iPanicBounceTime = aBounceTime;
			iPanicButtonWatched = true;
		}

		/// <summary>
		/// The panic input has gone active. The device's input driver reports it here; no such
		/// driver runs on this host, so only a host that plays the device calls it.
		/// </summary>
		public void OnPanicInput()
		{
			int now = Environment.TickCount;

			if (!iPanicButtonWatched || (iPanicPressed && now - iLastPanicPress < iPanicBounceTime))
			{
				return;
			}

			iPanicPressed = true;
			iLastPanicPress = now;

			SimpleAction panicButtonPressed = PanicButtonPressed;

			if (panicButtonPressed != null)
			{
				panicButtonPressed();
			}
		}

		/// <summary>
		/// A passenger sits on the seat.
		/// </summary>
		public bool IsSeatSensorOn()
		{
			return iSeatSensorOn;
		}

		/// <summary>
		/// The seat sensor input has changed. The device's input driver reports it here; no such
		/// driver runs on this host, so only a host that plays the device calls it.
		/// </summary>
		public void OnSeatSensorInput(bool aOn)
		{
			iSeatSensorOn = aOn;
		}

		private bool iPanicButtonWatched;
		private bool iPanicPressed;
		private int iPanicBounceTime;
		private int iLastPanicPress;
		private bool iSeatSensorOn;
	}
}
