using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Invalid number of bits.
    /// </summary>
    public sealed class InvalidNumberOfBitsException : BaseEntityException
    {
        /// <summary>
        /// Exception for Invalid number of bits Constructor
        /// </summary>
        public InvalidNumberOfBitsException( InvalidNumberOfBitsMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
