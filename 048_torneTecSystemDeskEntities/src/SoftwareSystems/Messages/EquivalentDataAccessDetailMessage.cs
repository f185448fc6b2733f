/*
 * Builds the Warning message with code 1083, taking a runnable name and an interface element name
 * as plain strings rather than entities.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class EquivalentDataAccessDetailMessage : RawMessage
    {
	    public EquivalentDataAccessDetailMessage( string Runnable, string InterfaceElement )
		    : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1083;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
        
		    // The runnable is added first and the interface element second; no link info is
		    // attached to either.
		    AddParameter(Runnable);
		    AddParameter(InterfaceElement);
	    }
    }
}
