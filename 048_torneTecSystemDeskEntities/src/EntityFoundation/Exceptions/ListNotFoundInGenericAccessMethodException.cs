using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
	/// <summary>
	/// Exception class for ListNotFoundInGenericAccessMethodMessage.
	/// </summary>
	public sealed class ListNotFoundInGenericAccessMethodException : BaseEntityException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ListNotFoundInGenericAccessMethodException"/> class.
		/// </summary>
		/// <param name="correspondingMessage">The corresponding <see cref="ListNotFoundInGenericAccessMethodMessage"/> which raised the exception.</param>
		public ListNotFoundInGenericAccessMethodException(ListNotFoundInGenericAccessMethodMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
	}
}
