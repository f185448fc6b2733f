/*
 * Builds an error-severity message in module Communication, numbers 101 and 820, code 1057,
 * reporting an invalid Fr cycle.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    public class FrCycleInvalidMessage : RawMessage
    {
        public FrCycleInvalidMessage(int cycle)
            : base(Severity.Error)
        {    
            ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1057;
            DialogFormat = DialogFormat.Direct;

            // The cycle goes in as its string form, so a cycle of 64 is added as "64".
            AddParameter(cycle.ToString());
        }
    }
}
