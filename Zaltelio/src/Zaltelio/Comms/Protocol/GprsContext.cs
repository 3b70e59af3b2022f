/*
 * Forwards connection events to the diagnostics display, making sure each update runs on the
 * synchroniser's thread. Each method checks Synchroniser.InvokeRequired. When called from another
 * thread, it queues a call to itself with the same argument and returns at once. The queued call
 * then finds no invoke is needed and updates iDiagnostics.
 */
using Zaltelio.Devices.Modem;
using Zaltelio.Parameters;
using static Zaltelio.UI.Controls.Window;
using Comms;

namespace Zaltelio.Comms.Protocol
{
    public class GprsContext
    {
        private IGprsDiagnostics iDiagnostics;

        public GprsContext(IGprsDiagnostics aDiagnostics)
        {
            iDiagnostics = aDiagnostics;
        }

        public void OnSimIndexChanged(int aSimIndex)
        {
            // BeginInvoke does not wait, so the caller carries on immediately and the diagnostics
            // update happens later.
            if (Synchroniser.InvokeRequired)
                Synchroniser.BeginInvoke(new System.Action<int>(OnSimIndexChanged), aSimIndex);
            else
                iDiagnostics.UpdateSimIndex(aSimIndex);
        }

        public void OnConnectionStateChanged(GprsConnectionState aConnectionState)
        {
            if (Synchroniser.InvokeRequired)
                Synchroniser.BeginInvoke(new System.Action<GprsConnectionState>(OnConnectionStateChanged), aConnectionState);
            else
                iDiagnostics.Update(aConnectionState);
        }

        public void OnSignalStrengthMeasured(SignalInfo aInfo)
        {
            if (Synchroniser.InvokeRequired)
                Synchroniser.BeginInvoke(new System.Action<SignalInfo>(OnSignalStrengthMeasured), aInfo);
            else
                iDiagnostics.UpdateSignalStrength(aInfo);
        }

        public void OnBytesReceivedChanged(int aBytesReceived)
        {
            if (Synchroniser.InvokeRequired)
                Synchroniser.BeginInvoke(new System.Action<int>(OnBytesReceivedChanged), aBytesReceived);
            else
                iDiagnostics.Update(aBytesReceived);
        }

        public void OnCentralAddressChanged(string aCentralAddress)
        {
            if (Synchroniser.InvokeRequired)
                Synchroniser.BeginInvoke(new System.Action<string>(OnCentralAddressChanged), aCentralAddress);
            else
                iDiagnostics.Update(aCentralAddress);
        }
    }
}
