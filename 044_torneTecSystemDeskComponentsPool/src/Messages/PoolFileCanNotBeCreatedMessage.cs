using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Error message that notifies special file can not be created in special pool module at specific location.
    /// </summary>
    public sealed class PoolFileCanNotBeCreatedMessage : PoolBaseErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolFileCanNotBeCreatedMessage"/> object.
        /// </summary>
        public PoolFileCanNotBeCreatedMessage()
            : base(1021, DialogFormat.ADialogIsAlwaysShowed)
        {
        }
    }
}
