using Android.Net;
using Zaltelio.Debug;
using Zaltelio.OperatingSystems;

namespace Zaltelio.Devices.Modem
{
	/// <summary>
	/// The phone's own modem. Android powers it, registers it and keeps its data connection, and
	/// gives apps no command channel to it, so this handler only reports what the connectivity
	/// manager shows: the SIM counts as present and the network as usable while Android has an
	/// active network.
	/// </summary>
	public class ModemHandler
	{
		public DebugLogger Logger { get; set; } = new DebugLogger();

		/// <summary>
		/// False: there is no modem command channel while connected (nor at any other time).
		/// </summary>
		public bool CommandsPossibleWhenConnected
		{
			get { return false; }
		}

		public void PowerOn(int aSimIndex)
		{
			Logger.Log("Modem power is managed by Android (SIM {0})", aSimIndex);
		}

		public void PowerOff()
		{
			Logger.Log("Modem power is managed by Android");
		}

		public void SwitchSimCard(int aSimIndex, bool aForceReboot)
		{
			Logger.Log("SIM {0} is chosen by Android", aSimIndex);
		}

		public void Reboot()
		{
			Logger.Log("Modem resets are managed by Android");
		}

		/// <summary>
		/// True while Android has an active network. Android does not reveal the IMSI or ICCID to
		/// apps, so the identity is left empty.
		/// </summary>
		public bool GetSubscriberIdentity(ref SubscriberIdentity aIdentity)
		{
			using (NetworkInfo networkInfo = ActiveNetworkInfo())
			{
				if (networkInfo == null)
				{
					return false;
				}
			}
			if (aIdentity == null)
			{
				aIdentity = new SubscriberIdentity();
			}
			return true;
		}

		/// <summary>
		/// Fills in what is known of the active network: its type name as the operator. Signal
		/// figures and registration are not reported. False when there is no active network.
		/// </summary>
		public bool CheckGsmSignalStrength(SignalInfo aInfo)
		{
			using (NetworkInfo networkInfo = ActiveNetworkInfo())
			{
				if (networkInfo == null)
				{
					return false;
				}
				aInfo.SignalStrength = SignalInfo.Unknown;
				aInfo.BitErrorRate = SignalInfo.Unknown;
				aInfo.Registration = SignalInfo.RegistrationNotReported;
				aInfo.Operator = networkInfo.TypeName ?? string.Empty;
				return true;
			}
		}

		private static NetworkInfo ActiveNetworkInfo()
		{
			ConnectivityManager manager = (ConnectivityManager)AndroidAppContext.GetSystemService("connectivity");
			return manager == null ? null : manager.ActiveNetworkInfo;
		}
	}
}
