using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Error message that notifies special file can not be read in special pool module at specific location.
    /// </summary>
    public sealed class PoolFileNotReadableMessage : PoolBaseErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolFileNotReadableMessage"/> object.
        /// </summary>
        public PoolFileNotReadableMessage()
            : base(1019, DialogFormat.ADialogIsAlwaysShowed)
        {
        }
    }
}
