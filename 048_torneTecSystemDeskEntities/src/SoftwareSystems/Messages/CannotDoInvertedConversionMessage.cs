/*
 * Builds an error-severity message for a failed inverted conversion. The constructor fixes its
 * module name, module numbers, message code and dialog format, so each new instance starts with
 * the same values.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    public class CannotDoInvertedConversionMessage : RawMessage
    {
        public CannotDoInvertedConversionMessage()
            : base(Severity.ErrState)
        {
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1221;
            DialogFormat = DialogFormat.Dialog_String;
        }
    }
}
