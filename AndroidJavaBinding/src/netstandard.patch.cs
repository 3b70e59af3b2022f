namespace Com.Zaltelio.Driverservice
{
	public sealed partial class ZaltelioServiceObserverCommsResult
	{
	}
	public sealed partial class ZaltelioServiceObserverGprsConnectionState
	{
	}
	public sealed partial class ZaltelioServiceObserverPasswordChangeResult
	{
	}
	public sealed partial class ZaltelioServiceObserverZoneUpdate
	{
	}
	public abstract partial class ZaltelioServiceObserver
	{
	}
	public abstract partial class ZaltelioServiceObserverConsts : global::Com.Zaltelio.Driverservice.ZaltelioServiceObserver {
	}
}
