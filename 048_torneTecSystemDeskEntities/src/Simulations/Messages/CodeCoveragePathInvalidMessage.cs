using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    ///<summary>
    ///Message class invoked when the code coverage log file path is invalid.
    ///</summary>
    public sealed class CodeCoveragePathInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public CodeCoveragePathInvalidMessage(): base(Severity.Error)
        {
		    // ModuleName, MainModuleNumber, SubModuleNumber and MessageCode together identify this
		    // message. Under sub-module 650, code 1139 is used only here.
		    ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1139;
            DialogFormat = DialogFormat.ButtonOk;
		}
    }
}
