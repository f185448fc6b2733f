/*
 * Builds the Warning message with code 1080 about a delegation connection. It takes two mode
 * switch interface names and adds them as plain text parameters, without entity link info.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DifferentNumberOfModeDeclarationGroupsInDelegationConnectionMessage : RawMessage
    {
	    public DifferentNumberOfModeDeclarationGroupsInDelegationConnectionMessage( string ModeSwitchInterface1, string ModeSwitchInterface2 )
		    : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1080;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
        
		    // Parameters keep argument order: the first interface name becomes the first
		    // parameter.
		    AddParameter(ModeSwitchInterface1);
		    AddParameter(ModeSwitchInterface2);
	    }
    }
}
