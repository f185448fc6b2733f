using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that a connection inside one ECU may not reference a signal mapping.
    /// </summary>
    public class IntraEcuConnectionMayNotReferenceSignalMappingMessage : RawMessage
    {
        public IntraEcuConnectionMayNotReferenceSignalMappingMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1157;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
