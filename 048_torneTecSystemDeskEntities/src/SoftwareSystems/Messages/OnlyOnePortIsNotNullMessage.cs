/*
 * Builds an error-severity message with a fixed identity and no parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class OnlyOnePortIsNotNullMessage : RawMessage
    {
        /// <summary>
        /// Takes no port names, so nothing is added through AddParameter.
        /// </summary>
        public OnlyOnePortIsNotNullMessage()
            : base(Severity.Error)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1123;
            DialogFormat = DialogFormat.None;
        }
    }
}
