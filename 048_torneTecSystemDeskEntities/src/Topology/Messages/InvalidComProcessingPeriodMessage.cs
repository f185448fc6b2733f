namespace torneTec.SystemDesk.Entities.Topology.Messages
{
	using torneTec.SystemDesk.Core;

    /// <summary>
    /// Message to state that the communication processing period is invalid.
    /// </summary>    
    /// \ingroup Entities_dslParametersMessages_Clf
	public class InvalidComProcessingPeriodMessage : RawMessage
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidComProcessingPeriodMessage"/> class.
        /// </summary>
        public InvalidComProcessingPeriodMessage()
            : base(Severity.SD_Error)
		{
			// The module name, the two module numbers and the message code together identify this
			// message. Code 1002 sets it apart from ComProcessingPeriodMustNotBeNegativeMessage,
			// which uses 1001 with the same module numbers.
			ModuleName = "Entities";
			MainModuleNumber = 101;
			SubModuleNumber = 920;
			MessageCode = 1002;

            DialogFormat = DialogFormat.MessageAndDetails;
        }
	}
}
