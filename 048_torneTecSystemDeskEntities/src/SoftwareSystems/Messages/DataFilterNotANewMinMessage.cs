/*
 * Builds a parameterless Error-severity message for module SoftwareSystems, numbered 101 and 720
 * with message code 1189, for DataFilterNotANewMinException to carry.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataFilterNotANewMinMessage : RawMessage
    {
	    public DataFilterNotANewMinMessage()
            : base ( Severity.Error )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1189;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
	    }
    }
}
