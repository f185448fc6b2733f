using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
	/// <summary>
	/// An exception because a unique name is empty.
	/// </summary>
	public sealed class UniqueNameMustNotBeEmptyException : BaseEntityException
	{
		/// <summary>
		/// Initializes a new instance of the class <see cref="UniqueNameMustNotBeEmptyException"/> for a given message.
		/// </summary>
		/// <param name="correspondingMessage">The message.</param>
		public UniqueNameMustNotBeEmptyException(UniqueNameMustNotBeEmptyMessage correspondingMessage)
			: base(correspondingMessage)
		{

		}
	}
}
