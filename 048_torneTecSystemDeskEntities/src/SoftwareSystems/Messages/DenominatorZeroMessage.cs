using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{

    /// <summary>
    /// DenominatorZero Message
	/// array index ( 720, 1195 )
    /// </summary>
    public class DenominatorZeroMessage : RawMessage
    {

        /// <summary>
        /// Initializes a new instance of the DenominatorZero class
        /// </summary>
        public DenominatorZeroMessage()
            : base(Severity.ErrState)
        {
            // Shares module name and numbers 101 and 720 with the inverted conversion message;
            // only code 1195 tells the two apart, so each code must stay unique.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1195;
            this.DialogFormat = DialogFormat.Dialog_String;
			
        }
    }
}
