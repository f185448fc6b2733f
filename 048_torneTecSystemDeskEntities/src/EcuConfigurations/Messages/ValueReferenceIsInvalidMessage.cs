/*
 * Error message 1010 of the EcuConfigurations module, with Error severity and no parameters.
 */
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    public class ValueReferenceIsInvalidMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueReferenceIsInvalidMessage()
            : base(Severity.Error)
        {
            // It takes no arguments, so nothing about the specific reference is recorded.
            // ValueReferenceIsInvalidException can carry an instance through its message overload.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1010;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
        }

        #endregion Constructors
    }
}
