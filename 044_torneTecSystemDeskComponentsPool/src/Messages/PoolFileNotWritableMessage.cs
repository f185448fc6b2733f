using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Error message that notifies special file can not be written in special pool module at specific location.
    /// </summary>
    public class PoolFileNotWritableMessage : PoolBaseErrorMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="PoolFileNotWritableMessage"/> object.
        /// </summary>
        /// <param name="path">Path to the file.</param>
        public PoolFileNotWritableMessage(string path)
            : base(1017, DialogFormat.ADialogIsAlwaysShowed)
        {
            // The path is the only parameter, so the message text expects exactly one placeholder.
            this.AddParameter(path);
        }
    }
}
