using torneTec.SystemDesk.Core;
using System;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// This message is thrown if a SubContainer is added to an EcuInstance,
    /// but the SubContainer is already reference by its SuperContainer.
    /// </summary>
    public class SubContainerRecursiveErrorMessage : RawMessage
    {
        /// <summary>
        /// Returns an instance of <see cref="SubContainerRecursiveErrorMessage"/>
        /// </summary>
        public SubContainerRecursiveErrorMessage() : base(Severity.Error) /* Type of message (Base.instruction.cf.10.060) */
        {
            ModuleName = "EcuConfigurations"; /* name of message module (Base.instruction.cf.10.020) */
            MainModuleNumber = 101; /* number of main module (ordering number of SW module) (Base.instruction.cf.10.030) */
            // Main module 101 is also used by OwnerIsNoARPathElementMessage under module name
            // "Projects". Only sub module 1020 and code 1000 keep the two apart, so change them
            // together.
            SubModuleNumber = 1020; /* number of sub module (Base.instruction.cf.10.040) */
            MessageCode = 1000; /* Identifier for concrete message type (Base.instruction.cf.10.050) */
            // Both messages in this module use Text, so neither passes extra data to a dialog.
            DialogFormat = DialogFormat.Text; /* Type specifies whether it is possible to transmit additional data to a dialog module */
        }
    }
}
