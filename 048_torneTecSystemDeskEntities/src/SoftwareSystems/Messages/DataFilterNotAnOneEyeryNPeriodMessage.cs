/*
 * Builds a parameterless Error-severity message for module SoftwareSystems, numbered 101 and 720
 * with message code 1192, for DataFilterNotAnOneEyeryNPeriodException to carry.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataFilterNotAnOneEyeryNPeriodMessage : RawMessage
    {
	    public DataFilterNotAnOneEyeryNPeriodMessage()
            : base ( Severity.Error )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1192;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
	    }
    }
}
