using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is thrown when an attempt is made to change an interface-part that is locked.
    /// <para>For example: Attempting to remove a locked receive- or send-part from a data element.</para>
    /// </summary>
    [Serializable]
    public class InterfacePartLockedException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// The single placeholder takes part.Name, so a part named "Send" gives: Interface-part
        /// "Send" is locked. A null part throws NullReferenceException instead of this exception.
        /// </summary>
        private const string message = @"Interface-part ""{0}"" is locked";

        /// <summary>
        /// Creates a new instance of the <see cref="InterfacePartLockedException"/> class with a given interface-part causing the exception.
        /// </summary>
        /// <param name="part">The locked part.</param>
        public InterfacePartLockedException(InterfacePart part)
            : base(string.Format(message, part.Name))
        {            
        }

    }
}
