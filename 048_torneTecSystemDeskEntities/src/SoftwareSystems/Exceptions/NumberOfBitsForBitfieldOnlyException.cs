using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Number of bits only allowed for data type with bit field semantic.
    /// </summary>
    public sealed class NumberOfBitsForBitfieldOnlyException : BaseEntityException
    {
        /// <summary>
        /// Exception for Number of bits only allowed for data type with bit field semantic Constructor
        /// </summary>
        public NumberOfBitsForBitfieldOnlyException( NumberOfBitsForBitfieldOnlyMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
