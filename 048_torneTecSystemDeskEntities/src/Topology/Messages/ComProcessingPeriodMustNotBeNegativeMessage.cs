namespace torneTec.SystemDesk.Entities.Topology.Messages
{
	using torneTec.SystemDesk.Core;

    /// <summary>
    /// Message to state that the communication processing period must not be negative.
    /// </summary>    
    /// \ingroup Entities_dslParametersMessages_Clf
	public class ComProcessingPeriodMustNotBeNegativeMessage : RawMessage
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ComProcessingPeriodMustNotBeNegativeMessage"/> class.
        /// </summary>
        public ComProcessingPeriodMustNotBeNegativeMessage()
            : base(Severity.SD_Error)
		{
			// This shares the module and sub-module numbers with
			// InvalidComProcessingPeriodMessage, so only the message code 1001 tells the two
			// apart; keep the codes unique within sub-module 920.
			ModuleName = "Entities";
			MainModuleNumber = 101;
			SubModuleNumber = 920;
			MessageCode = 1001;

            DialogFormat = DialogFormat.MessageAndDetails;
        }
	}
}
