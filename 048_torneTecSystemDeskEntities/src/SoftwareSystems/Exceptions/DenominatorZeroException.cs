using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// The DenominatorZero Exception
	/// array index ( 720, 1195 )
    /// </summary>
    public sealed class DenominatorZeroException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the DenominatorZero class
        /// </summary>
        public DenominatorZeroException (DenominatorZeroMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
