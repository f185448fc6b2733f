/*
 * Defines the import's error and warning messages as BaseMessage subclasses, one class per message
 * code. Each constructor passes a severity to the base constructor and sets the same module name
 * and module numbers (103 and 10). It then sets its own message code and dialog format, and adds
 * its arguments as parameters. The classes differ only in code, severity, dialog format and
 * parameter list. Most are errors with two string parameters shown in the Standard format. Codes
 * run from 1008 to 1036 without a gap, then 1038 to 1041, 1043, 1048 and 1062.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <summary>
    /// Error 1008 with two parameters: the prototype string first, then the composition.
    /// </summary>
    public class IncompleteComponentPrototype : BaseMessage
    {
        public IncompleteComponentPrototype(string protottype, string composition) :
            base(Severity.Error)
        {
            // These identifiers are repeated verbatim in every constructor here. Changing the
            // module name or numbering means editing each class.
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1008;
            // Standard is the format most classes here use. A few switch to ExtendedReport, None
            // or NoAdditionalText instead.
            this.DialogFormat = DialogFormat.Standard;

            // Parameters are appended one call at a time, so the order of these calls fixes their
            // sequence, not the order of the constructor's arguments.
            this.AddParameter(protottype);
            this.AddParameter(composition);
        }
    }

    /// <summary>
    /// Error 1009 adds the unresolved reference first and the connector spec second.
    /// </summary>
    public class UnservolvedInitReference : BaseMessage
    {
        public UnservolvedInitReference(string reference, string connectorSpec) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1009;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(connectorSpec);
        }
    }

    /// <summary>
    /// Error 1010 pairs a reference with an implementation resource string, in that order.
    /// </summary>
    public class ResourceToRunnble : BaseMessage
    {
        public ResourceToRunnble(string reference, string implResource) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1010;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(implResource);
        }
    }

    /// <summary>
    /// Error 1011 adds the reference first, then the interface element string.
    /// </summary>
    public class InterfaceElementTypeMissing : BaseMessage
    {
        public InterfaceElementTypeMissing(string reference, string interfaceElement) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1011;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(interfaceElement);
        }
    }

    /// <summary>
    /// Error 1012 places the internal behavior string after the reference.
    /// </summary>
    public class ReferenceToVariableMessage : BaseMessage
    {
        public ReferenceToVariableMessage(string reference, string internalBehavior) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1012;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(internalBehavior);
        }
    }

    /// <summary>
    /// Error 1013 takes owners as one string, so any number of owners reaches the message as a
    /// single parameter.
    /// </summary>
    public class ExclusiveAreaRefMessage : BaseMessage
    {
        public ExclusiveAreaRefMessage(string reference, string owners) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1013;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(owners);
        }
    }

    /// <summary>
    /// Error 1014 adds the reference and then the variable.
    /// </summary>
    public class MissingTypeForVariableMessage : BaseMessage
    {
        public MissingTypeForVariableMessage(string reference, string variable) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1014;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(variable);
        }
    }

    /// <summary>
    /// Error 1015 is the first of five consecutive codes, 1015 to 1019, whose second parameter is
    /// named event_. In each of them the event string is added after the reference.
    /// </summary>
    public class MissingServerCallPointRef : BaseMessage
    {
        public MissingServerCallPointRef(string reference, string event_) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1015;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(event_);
        }
    }

    /// <summary>
    /// Error 1016, built the same way as 1015 apart from its code.
    /// </summary>
    public class MissingEventSource : BaseMessage
    {
        public MissingEventSource(string reference, string event_) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1016;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(event_);
        }
    }

    /// <summary>
    /// Error 1017, built the same way as 1015 apart from its code.
    /// </summary>
    public class MissingStartOnEvent : BaseMessage
    {
        public MissingStartOnEvent(string reference, string event_) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1017;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(event_);
        }
    }

    /// <summary>
    /// Error 1018 adds the reference and then the event string.
    /// </summary>
    public class DataElementToEventRef : BaseMessage
    {
        public DataElementToEventRef(string reference, string event_) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1018;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(event_);
        }
    }

    /// <summary>
    /// Error 1019, the last of the event_-based messages.
    /// </summary>
    public class EventToModeMissing : BaseMessage
    {
        public EventToModeMissing(string reference, string event_) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1019;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(event_);
        }
    }

    /// <summary>
    /// Error 1020 receives the whole argument list as one string, added after the reference.
    /// </summary>
    public class PortArgumentReference : BaseMessage
    {
        public PortArgumentReference(string reference, string argumenList) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1020;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(argumenList);
        }
    }

    /// <summary>
    /// Error 1021 adds the data access string after the reference.
    /// </summary>
    public class InterfaceElementToAccess : BaseMessage
    {
        public InterfaceElementToAccess(string reference, string dataAccess) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1021;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(dataAccess);
        }
    }

    /// <summary>
    /// Error 1022 has the same reference-then-variable layout as 1014 but a different code.
    /// </summary>
    public class MissingVariableInitValue : BaseMessage
    {
        public MissingVariableInitValue(string reference, string variable) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1022;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(variable);
        }
    }

    /// <summary>
    /// Error 1023 is the first code here that uses the ExtendedReport format instead of Standard.
    /// MissingUnitRef (1024) and IncompatiblePortMessage (1027) are the other errors that use it.
    /// </summary>
    public class MissingPortToInterfaceRef : BaseMessage
    {
        public MissingPortToInterfaceRef(string reference, string port) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1023;
            this.DialogFormat = DialogFormat.ExtendedReport;

            this.AddParameter(reference);
            this.AddParameter(port);
        }
    }

    /// <summary>
    /// Error 1024 adds the reference and then the physical dimension string, in ExtendedReport
    /// format.
    /// </summary>
    public class MissingUnitRef : BaseMessage
    {
        public MissingUnitRef(string reference, string physDim) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1024;
            this.DialogFormat = DialogFormat.ExtendedReport;

            this.AddParameter(reference);
            this.AddParameter(physDim);
        }
    }

    /// <summary>
    /// Error 1025 takes the name and one further string, param2, which is added unchanged as the
    /// second parameter.
    /// </summary>
    public class NameSetErrorMessage : BaseMessage
    {
        public NameSetErrorMessage(string name, string param2) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1025;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(name);
            this.AddParameter(param2);
        }
    }

    /// <summary>
    /// Error 1026 puts the owner first and the colliding name second.
    /// </summary>
    public class NameCollisionMessage : BaseMessage
    {
        public NameCollisionMessage(string ownerName, string buggedName) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1026;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(ownerName);
            this.AddParameter(buggedName);
        }
    }

    /// <summary>
    /// Error 1027 puts the error hint first and the owner second, the reverse of
    /// NameCollisionMessage, where the owner leads.
    /// </summary>
    public class IncompatiblePortMessage : BaseMessage
    {
        public IncompatiblePortMessage(string errorHint, string owner) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1027;
            this.DialogFormat = DialogFormat.ExtendedReport;

            this.AddParameter(errorHint);
            this.AddParameter(owner);
        }
    }

    /// <summary>
    /// Error 1028 adds the COM signal string first and the RTE configuration second.
    /// </summary>
    public class UnresolvedComSignalReference : BaseMessage
    {
        public UnresolvedComSignalReference(string comSignal, string rteConfiguration) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1028;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(comSignal);
            this.AddParameter(rteConfiguration);
        }
    }

    /// <summary>
    /// Error 1029 adds the task reference first and the runnable mapping second.
    /// </summary>
    public class UnresolvedOsTaskReference : BaseMessage
    {
        public UnresolvedOsTaskReference(string taskReference, string runnableMapping) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1029;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(taskReference);
            this.AddParameter(runnableMapping);
        }
    }

    /// <summary>
    /// Error 1030 adds the reference and then the mapping.
    /// </summary>
    public class UnresolvedRunnableReference : BaseMessage
    {
        public UnresolvedRunnableReference(string reference, string mapping) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1030;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(mapping);
        }
    }

    /// <summary>
    /// Error 1031 has the same parameter names as 1032 (reference, element). Only the class and
    /// code tell the two apart.
    /// </summary>
    public class UnresolvedAswcInstanceReference : BaseMessage
    {
        public UnresolvedAswcInstanceReference(string reference, string element) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1031;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(element);
        }
    }

    /// <summary>
    /// Error 1032, identical in layout to 1031 apart from its code.
    /// </summary>
    public class UnresolvedEcuConfigReference : BaseMessage
    {
        public UnresolvedEcuConfigReference(string reference, string element) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1032;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(element);
        }
    }

    /// <summary>
    /// Error 1033 carries a single parameter, the list as one string. It uses DialogFormat.None, a
    /// format shared only with XmlParsingError.
    /// </summary>
    public class LockedElementsMessage : BaseMessage
    {
        public LockedElementsMessage(string list) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1033;
            this.DialogFormat = DialogFormat.None;

            this.AddParameter(list);
        }
    }

    /// <summary>
    /// Warning 1034 has two constructors that share code, severity and format. They differ only in
    /// the leading position-and-link pair that the second constructor adds.
    /// </summary>
    public class ImportConflictMessage : BaseMessage
    {
        public ImportConflictMessage(string name, string package) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1034;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(name);
            this.AddParameter(package);
        }

        /// <summary>
        /// The 3.x parser's form: the file position with its link come first.
        /// </summary>
        public ImportConflictMessage(string filePosition, string fileLink, string name, string package) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1034;
            this.DialogFormat = DialogFormat.Standard;

            // The position and link are passed together in one AddParameter call, ahead of the
            // name and package.
            this.AddParameter(filePosition, fileLink);
            this.AddParameter(name);
            this.AddParameter(package);
        }
    }

    /// <summary>
    /// Error 1035 adds the reference first and the RTE configuration second.
    /// </summary>
    public class UnresolvedDataSRMappingReference : BaseMessage
    {
        public UnresolvedDataSRMappingReference(string reference, string rteConfiguration) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1035;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(rteConfiguration);
        }
    }

    /// <summary>
    /// Error 1036 has the same layout as 1035 and differs only in class and code.
    /// </summary>
    public class UnresolvedDataSRMappingSwReference : BaseMessage
    {
        public UnresolvedDataSRMappingSwReference(string reference, string rteConfiguration) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1036;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(reference);
            this.AddParameter(rteConfiguration);
        }
    }

    /// <summary>
    /// Error 1048 adds the message text and then the line number. The line stays an int in the
    /// AddParameter call rather than being turned into a string here. Its format is None.
    /// </summary>
    public class XmlParsingError : BaseMessage
    {
        public XmlParsingError(string message, int line) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1048;
            this.DialogFormat = DialogFormat.None;

            this.AddParameter(message);
            this.AddParameter(line);
        }
    }

    /// <summary>
    /// Warning 1038 makes five AddParameter calls. The first passes the file and its link together,
    /// then come the referencer type and referencer, then the target type and reference.
    /// </summary>
    public class OptionalReferenceMessage : BaseMessage
    {
        public OptionalReferenceMessage(string file, string fileLink, string referencersType,
			string referencer, string targetType, string reference) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1038;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(file, fileLink);
            this.AddParameter(referencersType);
            this.AddParameter(referencer);
            this.AddParameter(targetType);
            this.AddParameter(reference);
        }
    }

    /// <summary>
    /// Error 1039 follows OptionalReferenceMessage's parameter layout but is raised as an error.
    /// Here the second string of the paired first call is named importFile.
    /// </summary>
    public class MandatoryReferenceMessage : BaseMessage
    {
        public MandatoryReferenceMessage(string filePosition, string importFile, string referencersType,
			string referencersName, string targetType, string targetName) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1039;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(filePosition, importFile);
            this.AddParameter(referencersType);
            this.AddParameter(referencersName);
            this.AddParameter(targetType);
            this.AddParameter(targetName);
        }
    }

    /// <summary>
    /// Warning 1040 has only one parameter, the file position, passed without a link.
    /// </summary>
    public class ShortNameTooLongMessage : BaseMessage
    {
        public ShortNameTooLongMessage(string filePosition) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1040;
            this.DialogFormat = DialogFormat.Standard;

            this.AddParameter(filePosition);
        }
    }

    /// <summary>
    /// Warning 1041 is the only warning here shown in ExtendedReport format. The position and link
    /// go first, then the connection and composition names.
    /// </summary>
    public class ServicePortConnectionDropMessage : BaseMessage
    {
        public ServicePortConnectionDropMessage(string filePosition, string fileLink,
			string connectionName, string compositionName) :
            base(Severity.Warning)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1041;
            this.DialogFormat = DialogFormat.ExtendedReport;

            this.AddParameter(filePosition, fileLink);
            this.AddParameter(connectionName);
            this.AddParameter(compositionName);
        }
    }

    /// <summary>
    /// Error 1062 is the only class here that uses NoAdditionalText. The element list arrives as
    /// one string parameter.
    /// </summary>
    public class AskRebuildPackageStructureMessage : BaseMessage
    {
        public AskRebuildPackageStructureMessage(string elementList) :
            base(Severity.Error)
        {
            this.ModuleName = "AutosarImport";
            this.MainModuleNumber = 103;
            this.SubModuleNumber = 10;
            this.MessageCode = 1062;
            this.DialogFormat = DialogFormat.NoAdditionalText;

            this.AddParameter(elementList);
        }
    }

	/// <summary>
	/// Warning 1043 passes the file position and link together, then adds the element name.
	/// </summary>
	public class UnsupportedDataDrop : BaseMessage
	{
        public UnsupportedDataDrop(string filePosition, string fileLink, string elementName) :
            base(Severity.Warning)
		{
			this.ModuleName = "AutosarImport";
			this.MainModuleNumber = 103;
			this.SubModuleNumber = 10;
			this.MessageCode = 1043;
			this.DialogFormat = DialogFormat.Standard;

			this.AddParameter(filePosition, fileLink);
			this.AddParameter(elementName);
		}
	}
}
