using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Is raised if an error occurs during the check of Set Name
    /// </summary>
    public sealed class CheckSetNameErrorMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public CheckSetNameErrorMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Takes no parameters, so the text cannot name the element whose name failed the
            // check.
            MessageCode = 1001;
            DialogFormat = DialogFormat.OkError;
        }
    }
}
