using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Invalid value, not allowed for structure data type without Min and Max.
    /// </summary>
    public sealed class InvalidValueNotAllowedForStructDataTypeException : BaseEntityException
    {
        /// <summary>
        /// Exception for Invalid value, not allowed for structure data type without Min and Max Constructor
        /// </summary>
        public InvalidValueNotAllowedForStructDataTypeException( InvalidValueNotAllowedForStructDataTypeMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
