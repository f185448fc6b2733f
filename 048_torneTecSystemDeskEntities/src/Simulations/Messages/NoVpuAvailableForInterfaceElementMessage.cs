using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    ///<summary>
    ///Message that will be indicated if there is no Vpu available for interface element.
    ///</summary>
    public sealed class NoVpuAvailableForInterfaceElementMessage : RawMessage
    {
        ///<summary>
        ///Constructor of this message with required parameter values.
        ///</summary>
        public NoVpuAvailableForInterfaceElementMessage(string dataElementName, string dataElementLink)
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            // All simulation messages share module "Simulation", main module 101 and submodule
            // 650; only MessageCode tells them apart, so each code must stay unique.
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1000;
            DialogFormat = DialogFormat.OkError;
            // The element name is shown together with its link, so it can be navigated to from the
            // message.
            AddParameter(dataElementName, dataElementLink);
        }
    }
}
