/*
 * Builds the Warning message with code 1078 about a delegation connection. It takes two
 * sender-receiver interface names and adds them as plain text parameters, without entity link
 * info.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DifferentNumberOfDataElementsInDelegationConnectionMessage : RawMessage
    {
	    public DifferentNumberOfDataElementsInDelegationConnectionMessage( string SenderReceiverInterface1, string SenderReceiverInterface2 )
            : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1078;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;

            // The first interface is added before the second, so swapping the arguments swaps the
            // parameter order.
            AddParameter(SenderReceiverInterface1);
		    AddParameter(SenderReceiverInterface2);
	    }
    }
}
