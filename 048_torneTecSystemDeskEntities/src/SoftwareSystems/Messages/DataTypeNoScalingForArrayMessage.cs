/*
 * Builds a parameterless message for module SoftwareSystems with message code 1076; unlike most
 * parameterless messages here, it uses Warning severity rather than Error.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataTypeNoScalingForArrayMessage : RawMessage
    {
	    public DataTypeNoScalingForArrayMessage()
            : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1076;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
	    }
    }
}
