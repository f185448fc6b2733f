using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"Name of an Object is empty."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown when the name of an Object is empty.
    /// </remarks>
    public sealed class NameEmptyException : BaseEntityException
    {
        /// <summary>
        /// Constructor of NameEmptyException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="NameEmptyMessage"/> to
        /// this <see cref="NameEmptyException"/>.
        /// </param>
        public NameEmptyException(NameEmptyMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
