using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Invalid value, not allowed for array data type without Min and Max.
    /// </summary>
    public sealed class InvalidValueNotAllowedForArrayDataTypeException : BaseEntityException
    {
        /// <summary>
        /// Exception for Invalid value, not allowed for array data type without Min and Max Constructor
        /// </summary>
        public InvalidValueNotAllowedForArrayDataTypeException( InvalidValueNotAllowedForArrayDataTypeMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
