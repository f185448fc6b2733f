using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Systems.Messages
{
    /// <summary>
    /// Tells that the data type is not contained by the data interface element.
    /// </summary>
    public class DataTypeNotContainedByDataInterfaceElementMessage : RawMessage
    {
        public DataTypeNotContainedByDataInterfaceElementMessage()
            : base(Severity.Error)
        {
            ModuleName = "Systems";
            MainModuleNumber = 101;
            SubModuleNumber = 520;
            MessageCode = 1158;
            DialogFormat = DialogFormat.BuildTimeOnly;
        }
    }
}
