using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology.Exceptions
{
    /// <summary>
    /// This is the Exception that will be thrown if general and specialized cluster components are mixed in a cluster.
    /// </summary>
    public sealed class CannotMixGeneralAndSpecializedClusterComponentsException : BaseEntityException
    {
        #region constructor/destructor

        /// <summary>
        /// initializes a new instance of CannotMixGeneralAndSpecializedClusterComponentsException.
        /// </summary>
        /// <param name="correspondingMessage">CannotMixGeneralAndSpecializedClusterComponentsMessage.</param>
        public CannotMixGeneralAndSpecializedClusterComponentsException(CannotMixGeneralAndSpecializedClusterComponentsMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }

        #endregion
    }
}
