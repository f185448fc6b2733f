using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message to declare that an element has the wrong type.
    /// </summary>
    public class ElementHasNotTheCorrectTypeMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ElementHasNotTheCorrectTypeMessage"/> class.
        /// </summary>
        /// <param name="generalType">The general type, which is demanded.</param>
        /// <param name="specificType">The specific type, which is actual theres.</param>
        public ElementHasNotTheCorrectTypeMessage(string generalType, string specificType)
            : base(Severity.Error)
        {
            // Identified by code 1083 within EntityFoundation, module numbers 101 and 120.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1083;
            this.DialogFormat = DialogFormat.DontSetDialogProperty;
            
            // Parameter order matters: the demanded general type comes first, then the actual
            // specific type.
            this.AddParameter(generalType);
            this.AddParameter(specificType);
        }
    }
}
