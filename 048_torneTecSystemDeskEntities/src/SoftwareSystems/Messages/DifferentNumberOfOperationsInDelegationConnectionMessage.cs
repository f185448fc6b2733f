/*
 * Builds the Warning message with code 1081 about a delegation connection. It takes two
 * client-server interface names and adds them as plain text parameters, without entity link info.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DifferentNumberOfOperationsInDelegationConnectionMessage : RawMessage
    {
	    public DifferentNumberOfOperationsInDelegationConnectionMessage( string ClientServerInterface1, string ClientServerInterface2 )
            : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1081;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
        
		    // Parameters keep argument order: the first interface name becomes the first
		    // parameter.
		    AddParameter(ClientServerInterface1);
		    AddParameter(ClientServerInterface2);
	    }
    }
}
