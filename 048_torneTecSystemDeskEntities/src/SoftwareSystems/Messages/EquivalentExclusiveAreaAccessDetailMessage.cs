/*
 * Builds the Warning message with code 1084, taking a runnable name and an exclusive area name as
 * plain strings rather than entities.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class EquivalentExclusiveAreaAccessDetailMessage : RawMessage
    {
	    public EquivalentExclusiveAreaAccessDetailMessage( string Runnable, string ExclusiveArea )
		    : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1084;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
        
		    // The runnable is added first and the exclusive area second; no link info is attached
		    // to either.
		    AddParameter(Runnable);
		    AddParameter(ExclusiveArea);
	    }
    }
}
