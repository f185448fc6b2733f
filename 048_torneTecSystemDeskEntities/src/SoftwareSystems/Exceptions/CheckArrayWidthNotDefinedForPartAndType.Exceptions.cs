using System;

using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is used if the <see cref="DataConsistencyValue.Part"/> is set to value 'Array' but the <see cref="DataConsistencyValue.ArrayWidth"/> is not defined.
    /// </summary>
    public sealed class CheckArrayWidthNotDefinedForPartAndTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckArrayWidthNotDefinedForPartAndTypeException(CheckArrayWidthNotDefinedForPartAndTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
