using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Projects.Messages
{
    /// <summary>
    /// This message is thrown if an AUTOSAR element has another type of owner
    /// </summary>
    public class OwnerIsNoARPathElementMessage : RawMessage
    {
        /// <summary>
        /// Returns an instance of <see cref="OwnerIsNoARPathElementMessage"/>
        /// </summary>
        public OwnerIsNoARPathElementMessage() : base(Severity.Error)
        {
            ModuleName = "Projects";
            // Main module 101 is shared with SubContainerRecursiveErrorMessage, so sub module 320
            // and code 1004 are what set this message apart.
            MainModuleNumber = 101;
            SubModuleNumber = 320;
            MessageCode = 1004;
            DialogFormat = DialogFormat.Text;
        }
    }
}
