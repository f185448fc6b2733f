using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Error message that can be used within all Pool components. Reader and Writer are both allowed.
    /// </summary>
    public sealed class PoolErrorMessage : PoolBaseErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolErrorMessage"/> object.
        /// </summary>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="dialogFormat">The dialog format of this message.</param>
        /// <exception cref="System.ArgumentException">The parameter <paramref name="messageCode"/> is not valid.</exception>
        public PoolErrorMessage(int messageCode, DialogFormat dialogFormat)
            : base(messageCode, dialogFormat)
        {
        }
    }
}
