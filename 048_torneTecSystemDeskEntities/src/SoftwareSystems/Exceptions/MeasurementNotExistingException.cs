namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Exception to signal that a  measurable element doesn't exist when trying to set it
	/// </summary>
	public sealed class MeasurementNotExistingException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public MeasurementNotExistingException(MeasurementNotExistingMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
