using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Messages
{
    /// <summary>
    /// Message: The component could not be instantiated.
    /// </summary>
    public class ComponentInstantiationFailedMessage : OffSimRawMessage
    {
        /// <summary>
        /// The error text is the only parameter and is shown with the MSG format rather than
        /// MSGERR; code 31.
        /// </summary>
        public ComponentInstantiationFailedMessage(string errorMessage)
            : base(Severity.ERROR)
        {
            ModuleName = "VeosCore";
            MainModuleNumber = 99;
            SubModuleNumber = 1530;
            MessageCode = 31;
            DialogFormat = DialogFormat.MSG;

            // add error message as a parameter
            AddParameter(errorMessage);
        }
    }
}
