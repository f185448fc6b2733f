/*
 * Defines error message 1015 for the EcuConfigurations module, built from a behaviour name and a
 * link.
 */
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    public class InternalBehaviorNotSelectableErrorMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public InternalBehaviorNotSelectableErrorMessage(string ibName, string linkInfo)
            : base(Severity.Error)
        {
            // Module name, 101 and 1020 match every message class here, so MessageCode alone tells
            // them apart. Reusing another class's code would make the two indistinguishable.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1015;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
            this.AddParameter(ibName, linkInfo);
        }
        #endregion Constructors
    }
}
