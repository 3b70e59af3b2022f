namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// How a software or activation update run by the driver app's comms layer ended.
	/// </summary>
	public enum UpdateResult
	{
		NoUpdate,
		/// <summary>A newer version is offered; the driver may update.</summary>
		ConsiderUpdate,
		/// <summary>The update takes effect only after the service restarts.</summary>
		RestartRequired,
		Failed
	}
}
