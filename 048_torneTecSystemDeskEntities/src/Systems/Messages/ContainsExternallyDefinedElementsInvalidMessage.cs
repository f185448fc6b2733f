using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that the connection contains externally defined elements that are not valid.
    /// </summary>
    public class ContainsExternallyDefinedElementsInvalidMessage : RawMessage
    {
        public ContainsExternallyDefinedElementsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1156;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
