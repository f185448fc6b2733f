using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Messages
{
    /// <summary>
    /// Warning message that notifies redirect from the old location to the new one.
    /// </summary>
    public sealed class RedirectProjectLocationWarningMessage : PoolWarningMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="RedirectProjectLocationWarningMessage"/> object.
        /// </summary>
        public RedirectProjectLocationWarningMessage(string fromPath, string toPath)
            : base(1024, DialogFormat.ADialogIsAlwaysShowed)
        {
            // Order matters: the source path is the first parameter and the target path the
            // second.
            this.AddParameter(fromPath);
            this.AddParameter(toPath);
        }
    }
}
