using System.Security.Permissions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication.Exceptions
{
    /// <summary>
    /// Signalizes that two owners are not identically.
    /// </summary>
    public sealed class OwnersOfTypeAreNotIdenticallyException : BaseEntityException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OwnersOfTypeAreNotIdenticallyException"/> class.
        /// </summary>
        /// <param name="correspondingMessage">Corresponding ownersOfTypeAreNotIdenticallyMessage message.</param>
        public OwnersOfTypeAreNotIdenticallyException(OwnersOfTypeAreNotIdenticallyMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
