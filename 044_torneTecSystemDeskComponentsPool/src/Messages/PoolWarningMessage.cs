using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Warning message that can be used within all Pool components.
    /// </summary>
    public class PoolWarningMessage : PoolBaseWarningMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolWarningMessage"/> object.
        /// </summary>
        /// <param name="messageCode">The message code of this message.</param>
        /// <param name="dialogFormat">The dialog format of this message.</param>
        /// <exception cref="System.ArgumentException">The parameter <paramref name="messageCode"/> is not valid.</exception>
        public PoolWarningMessage(int messageCode, DialogFormat dialogFormat)
            : base(messageCode, dialogFormat)
        {
        }
    }
}
