using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that the system signal is not contained by the signal group.
    /// </summary>
    public class SystemSignalNotContainedBySignalGroupMessage : RawMessage
    {
        public SystemSignalNotContainedBySignalGroupMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1160;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
