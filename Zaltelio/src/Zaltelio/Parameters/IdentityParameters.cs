namespace Zaltelio.Parameters
{
	/// <summary>
	/// Who this device is on the dispatch system. The ids come from the device's registration,
	/// which the comms layer hands in through DeviceSecurity.
	/// </summary>
	public class IdentityParameters
	{
		public ushort SystemId
		{
			get { return DeviceSecurity.Current.SystemId; }
		}

		public ushort MdtId
		{
			get { return DeviceSecurity.Current.CloudAppMdtId; }
		}
	}
}
