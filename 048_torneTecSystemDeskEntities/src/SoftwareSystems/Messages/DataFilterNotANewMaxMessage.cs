/*
 * Builds a parameterless Error-severity message for module SoftwareSystems, numbered 101 and 720
 * with message code 1188, for DataFilterNotANewMaxException to carry.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataFilterNotANewMaxMessage : RawMessage
    {
	    public DataFilterNotANewMaxMessage()
            : base ( Severity.Error )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1188;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
	    }
    }
}
