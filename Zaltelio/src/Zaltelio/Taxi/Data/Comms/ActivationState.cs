namespace Zaltelio.Taxi.Data.Comms
{
	/// <summary>
	/// What a NAK from the base says about the device's registration.
	/// </summary>
	public enum ActivationState
	{
		None,
		MdtNotAuthorised,
		RegistrationUnavailable,
		WrongSystem
	}
}
