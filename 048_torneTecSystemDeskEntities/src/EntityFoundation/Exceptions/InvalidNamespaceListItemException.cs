using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using System;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// An exception that is thrown, when an exception is
    /// thrown, when a not permitted item is added to the
    /// list or collection of a namespace. The namespace is
    /// responsible to set the InvalidNamespaceListItemException.
    ///
    /// </summary>
    [Serializable]
    public class InvalidNamespaceListItemException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Both constructors ignore their arguments and call the parameterless base constructor, so
        /// the message names neither the item nor the given text.
        /// </summary>
        public InvalidNamespaceListItemException(INamedEntity item)
        {
        }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public InvalidNamespaceListItemException(INamedEntity item, String message)
        {
        }
    }
}
