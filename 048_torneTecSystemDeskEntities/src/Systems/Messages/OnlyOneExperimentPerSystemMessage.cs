using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that a system holds one experiment at most, so no second one can be added.
    /// </summary>
    public class OnlyOneExperimentPerSystemMessage : RawMessage
    {
        public OnlyOneExperimentPerSystemMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1159;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
