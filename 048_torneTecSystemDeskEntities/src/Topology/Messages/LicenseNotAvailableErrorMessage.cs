/*
 * Builds an error-severity message for the "Entities" module whose number (101/920/1020) is fixed,
 * carrying the failed action and the license type as parameters.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology.Messages
{
    //////////////////////////////////////////////
    // DO NOT CHANGE SUBMODULE AND MESSAGE CODES
    //////////////////////////////////////////////

    #region LicenseNotAvailableErrorMessage
    public class LicenseNotAvailableErrorMessage : RawMessage
    {
        public LicenseNotAvailableErrorMessage(string ActionFailed, string LicenseType)
            : base(Severity.Error)
        {
            this.ModuleName = "Entities";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 920;
            this.MessageCode = 1020;
            this.DialogFormat = DialogFormat.FormatMessage;
            // The parameters are added in this order, so the failed action is the first value
            // available to the message format.
            this.AddParameter(ActionFailed);
            this.AddParameter(LicenseType);
        }
    }
    #endregion LicenseNotAvailableErrorMessage
}
