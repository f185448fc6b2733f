using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Error message that will be indicated during the adding elements.
    /// </summary>
    public sealed class AddErrorMessage : RawMessage
    {
        /// <summary>
        /// Constructor of this message with required parameter values.
        /// </summary>
        public AddErrorMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Code 1002 within the shared 101/650 range; it takes no parameters.
            MessageCode = 1002;
            DialogFormat = DialogFormat.OkError;
        }
    }
}
