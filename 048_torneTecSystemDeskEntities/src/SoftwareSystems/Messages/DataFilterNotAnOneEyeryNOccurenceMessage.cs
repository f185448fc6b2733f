/*
 * Builds a parameterless Error-severity message for module SoftwareSystems, numbered 101 and 720
 * with message code 1190, for DataFilterNotAnOneEyeryNOccurenceException to carry.
 */
using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataFilterNotAnOneEyeryNOccurenceMessage : RawMessage
    {
	    public DataFilterNotAnOneEyeryNOccurenceMessage()
            : base ( Severity.Error )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1190;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 1;
	    }
    }
}
