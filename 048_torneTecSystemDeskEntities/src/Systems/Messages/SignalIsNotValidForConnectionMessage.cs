using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that the signal does not suit the connection it is to be mapped to.
    /// </summary>
    public class SignalIsNotValidForConnectionMessage : RawMessage
    {
        public SignalIsNotValidForConnectionMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1155;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
