using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    /// <summary>
    /// This enum provides the different link types for linking
    /// script messages.
    /// </summary>
    [ComVisible(true)]
    [Guid("d543de33-a5c8-4713-9574-676c5518c5d5")]
    public enum MessageLinkType
    {
        /// <summary>
        /// The message text is linked to an entity.
        /// </summary>
        Entity,
        /// <summary>
        /// The message text is linked to a plugin entity (Automation)
        /// </summary>
        BswEntity,
        /// <summary>
        /// The message text is linked to a URL.
        /// </summary>
        Url,
        /// <summary>
        /// The message text contains an interpolated string.
        /// </summary>
        String
    }
}
