using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when a Class, A2L Group or VariableDataPrototype is used for a data element.
    /// </summary>
    public sealed class SwaElementNotAllowedForVpuPortMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public SwaElementNotAllowedForVpuPortMessage(string interfaceElementName, string elementLink)
            : base(Severity.Error)
        {
            // SwaElementNotAllowedException also accepts the operation argument message below.
            // Both classes therefore share the Simulation module and sub-module 650 but keep
            // separate codes.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1132;
            DialogFormat = DialogFormat.ButtonOk;
            // The interface element name comes first and its link second. Message text that fills
            // its placeholders by position depends on this order.
            AddParameter(interfaceElementName, elementLink);

        }
    }

    /// <summary>
    /// Message class invoked when the underlying base element is not client interface operation argument.
    /// </summary>
    public sealed class OnlyClientInterfaceOperationArgumentsCanBeMeasuredAndStimulatedMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public OnlyClientInterfaceOperationArgumentsCanBeMeasuredAndStimulatedMessage(object baseElement, string entity)
            : base(Severity.Error)
        {

            // Code 1136 reports that the base element is not a client interface operation
            // argument. This error is raised through SwaElementNotAllowedException.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1136;
            DialogFormat = DialogFormat.ButtonOk;
			// If baseElement is null, ToString throws before the message is built. The element
			// text comes first and the entity second.
			AddParameter(baseElement.ToString (), entity);
			
        }
    }
}
