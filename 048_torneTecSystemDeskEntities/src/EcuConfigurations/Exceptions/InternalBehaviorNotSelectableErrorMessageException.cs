/*
 * Exception whose only constructor takes an InternalBehaviorNotSelectableErrorMessage and hands it
 * to BaseEntityException.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// It cannot be created without that message, which carries code 1015 plus a name and a link.
    /// </summary>
    public class InternalBehaviorNotSelectableErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public InternalBehaviorNotSelectableErrorMessageException(InternalBehaviorNotSelectableErrorMessage message)
            : base(message)
        { }

        #endregion Constructors
    }
}
