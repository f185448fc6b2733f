/*
 * Describes error 1006 of the EcuConfigurations module, which carries no parameters and is turned
 * into text by NestedGeneratedEcuConfigurationException.
 */
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;


namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    public class NestedGeneratedEcuConfigurationErrorMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public NestedGeneratedEcuConfigurationErrorMessage()
            : base(Severity.Error)
        {
            // Same module and submodule numbers as the sibling messages; only MessageCode 1006
            // distinguishes it.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1006;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
        }

        #endregion Constructors
    }
}
