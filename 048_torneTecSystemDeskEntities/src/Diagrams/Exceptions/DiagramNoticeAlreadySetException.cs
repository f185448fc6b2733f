using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Diagrams.Exceptions
{
    /// <summary>
    /// This class represents a module specific exception.
    /// </summary>
    public sealed class DiagramNoticeAlreadySetException : BaseEntityException
    {
		/// <summary>
		/// The m_CorrespondingMessage is the message that caused this exception.
		/// </summary>
		/// <param name="correspondingMessage">The corresponding message object.</param>
		public DiagramNoticeAlreadySetException(DiagramNoticeAlreadySetMessage correspondingMessage)
			: base(correspondingMessage)
		{
		}
    }
}
