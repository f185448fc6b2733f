/*
 * Builds a parameterless Error-severity message for module SoftwareSystems, numbered 101 and 720
 * with message code 1194, for DataTypeMinMaxValueException to carry.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataTypeMinMaxValueMessage : RawMessage
    {
	    public DataTypeMinMaxValueMessage()
            : base ( Severity.Error )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1194;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
	    }
    }
}
