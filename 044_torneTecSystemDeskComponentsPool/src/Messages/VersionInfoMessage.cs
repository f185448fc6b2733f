namespace torneTec.SystemDesk.Components.Pool.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// Information message that notifies version history of the database.
    /// </summary>
    public sealed class VersionInfoMessage : PoolBaseInfoMessage
    {
        /// <summary>
        /// Instantiates a new <see cref="VersionInfoMessage"/> object.
        /// </summary>
        public VersionInfoMessage(string info):base(1012, DialogFormat.ADialogIsAlwaysShowed|DialogFormat.IsDisplayedInOutputWindow, info)
        {            
        }
    }
}
