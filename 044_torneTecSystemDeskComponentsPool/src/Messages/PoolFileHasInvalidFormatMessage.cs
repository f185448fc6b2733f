using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Error message that notifies special file has invalid format or database name in special pool module at specific location.
    /// </summary>
    public sealed class PoolFileHasInvalidFormatMessage : PoolBaseErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolFileHasInvalidFormatMessage"/> object.
        /// </summary>
        public PoolFileHasInvalidFormatMessage()
            : base(1018, DialogFormat.ADialogIsAlwaysShowed)
        {
        }
    }
}
