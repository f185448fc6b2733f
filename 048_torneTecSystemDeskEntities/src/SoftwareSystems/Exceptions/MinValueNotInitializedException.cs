namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	using EntityFoundation.Exceptions;
	using Messages;

	/// <summary>
	/// Description of the exception.
	/// </summary>
	public sealed class MinValueNotInitializedException : BaseEntityException
	{
		// meters: 0, instances: 0
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="correspondingMessage">Message object with all the context information.</param>
		public MinValueNotInitializedException(MinValueNotInitializedMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
