using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// An exception because a variable group is empty.
    /// </summary>
    public sealed class VariableGroupMustNotBeEmptyException : BaseEntityException
	{
        /// <summary>
        /// Initializes a new instance of the class <see cref="VariableGroupMustNotBeEmptyException"/> for a given message.
        /// </summary>
        /// <param name="correspondingMessage">The message.</param>
        public VariableGroupMustNotBeEmptyException(VariableGroupMustNotBeEmptyMessage correspondingMessage)
			: base(correspondingMessage)
		{

		}
	}
}
