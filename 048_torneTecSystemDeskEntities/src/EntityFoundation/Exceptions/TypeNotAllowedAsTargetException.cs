using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    ///   <para> This class represents the 
    ///   	"TargetType is not allowed."
    ///   	exception.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This exception is thrown, when Type is not allowed as target type.
    /// </remarks>
    public sealed class TypeNotAllowedAsTargetException : BaseEntityException
    {
        /// <summary>
        /// Constructor of TypeNotAllowedAsTargetException.
        /// </summary>
        /// <param name="correspondingMessage">
        /// The corresponding <see cref="TypeNotAllowedAsTargetMessage"/> to
        /// this <see cref="TypeNotAllowedAsTargetException"/>.
        /// </param>
        public TypeNotAllowedAsTargetException(TypeNotAllowedAsTargetMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
