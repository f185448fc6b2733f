using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that the item named by its kind (Signal, Channel, I-PDU, Frame) is not valid for the mapping.
    /// </summary>
    public class InvalidItemMessage : RawMessage
    {
        public InvalidItemMessage(string itemKind)
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1154;
            DialogFormat = DialogFormat.BuildTimeOnly;
            AddParameter(itemKind);
        }
    }
}
