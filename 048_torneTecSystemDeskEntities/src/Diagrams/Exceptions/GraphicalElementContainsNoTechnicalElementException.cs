using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This class represents a module specific exception.
    /// </summary>
    public sealed class GraphicalElementContainsNoTechnicalElementException : BaseEntityException
    {
		/// <summary>
		/// The m_CorrespondingMessage is the message that caused this exception.
		/// </summary>
		/// <param name="message">The corresponding message object.</param>
		public GraphicalElementContainsNoTechnicalElementException(GraphicalElementContainsNoTechnicalElementMessage message)
			: base(message)
		{
		}
    }
}
