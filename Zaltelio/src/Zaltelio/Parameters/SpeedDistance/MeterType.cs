namespace Zaltelio.Parameters.SpeedDistance
{
	/// <summary>
	/// The external meter fitted to the vehicle, if any. The internal meter is chosen apart from
	/// this, by MeterParameters.UsingMeter.
	/// </summary>
	public enum MeterType
	{
		None,
		External,
		/// <summary>An external meter that also reports tolls.</summary>
		ExternalT,
		/// <summary>The meter companion app, which drives the meter display itself.</summary>
		MeterCompanion
	}
}
