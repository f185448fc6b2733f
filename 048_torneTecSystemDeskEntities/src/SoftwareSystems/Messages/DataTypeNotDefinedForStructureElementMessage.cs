/*
 * Builds the Warning message with code 1259 that names a data type and a structure element,
 * attaching to each name link information encoded by MessageForwarder under the key "entity".
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    [Serializable]
    public class DataTypeNotDefinedForStructureElementMessage : RawMessage
    {
	    public DataTypeNotDefinedForStructureElementMessage( NamedEntity dataType, NamedEntity structureElement )
            : base ( Severity.Warning )
	    {
		    ModuleName = "SoftwareSystems";
		    MainModuleNumber = 101;
		    SubModuleNumber = 720;
		    MessageCode = 1259;
		    DialogFormat = (torneTec.SystemDesk.Core.DialogFormat) 0;

            // Parameters are appended in call order, data type first. A null dataType or
            // structureElement throws NullReferenceException when .Name is read, so the message is
            // never completed.
            AddParameter(dataType.Name, MessageForwarder.EncodeParameterLinkInfo("entity", dataType));

            AddParameter(structureElement.Name, MessageForwarder.EncodeParameterLinkInfo("entity", structureElement));
	    }
    }
}
