/*
 * Defines the error, warning, info and question messages the Autosar import reports, with one
 * RawMessage subclass per message code. Each constructor passes a severity to the base and sets
 * the same module name and module numbers (103 and 10). It then sets its own code and a dialog
 * format and appends its arguments through AddParameter. A two-argument AddParameter call pairs a
 * displayed text with a companion value. Callers pass that value in ready-made, except in the two
 * classes that take entities: there it is built here by MessageForwarder.EncodeParameterLinkInfo.
 * The classes share no state, and each message is fully configured once its constructor returns.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Messages
{
    /// <summary>
    /// The codes in this file rise from 1037 in declaration order, and no two classes share one, so
    /// give any new message a code not yet used here.
    /// </summary>
    public class XmlSchemaExceptionMessage : RawMessage
    {
      /// <summary>
      /// Adds a paired position and link parameter first, then the plain message text as a second
      /// parameter. Reordering the AddParameter calls would change which value fills which slot.
      /// </summary>
      public XmlSchemaExceptionMessage(string filePos,string link, string message)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1037;
        // The severity is Error but the dialog is a MessageBox. Severity and DialogFormat are set
        // independently in every class, so changing one never adjusts the other.
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(filePos, link);
        this.AddParameter(message);
      }
    }

    public class UnsupportedAutosarVersionMessage : RawMessage
    {
      /// <summary>
      /// The paired parameter here starts with a file name rather than a position, and no further
      /// text follows it.
      /// </summary>
      public UnsupportedAutosarVersionMessage(string fileName, string file)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1042;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(fileName, file);
      }
    }

    public class EntityErrorMessage : RawMessage
    {
      /// <summary>
      /// Has the same parameter layout as XmlSchemaExceptionMessage but uses code 1044 and an
      /// OkError dialog.
      /// </summary>
      public EntityErrorMessage(string filePos, string file, string message)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1044;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(filePos, file);
        this.AddParameter(message);
      }
    }

    public class XmlExceptionMessage : RawMessage
    {
      /// <summary>
      /// Has the same three-string layout as EntityErrorMessage and the same OkError dialog, but
      /// uses code 1045.
      /// </summary>
      public XmlExceptionMessage(string filePos,string link, string message)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1045;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(filePos, link);
        this.AddParameter(message);
      }
    }

    public class ArElementDropMessage : RawMessage
    {
      /// <summary>
      /// Uses Warning severity with a DialogWarning format, and name is the only value after the
      /// position pair.
      /// </summary>
      public ArElementDropMessage(string filePos, string link, string name)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1046;
        this.DialogFormat = DialogFormat.DialogWarning;
        this.AddParameter(filePos, link);
        this.AddParameter(name);
      }
    }

    public class SubelementNameConflictMessage : RawMessage
    {
      /// <summary>
      /// Builds four parameters: the position pair, then elementName, ownerPath and nonuniqueName
      /// in that order. The five strings collapse to four because filePos and fileLink share one
      /// AddParameter call.
      /// </summary>
      public SubelementNameConflictMessage(string filePos,string fileLink, string elementName, string ownerPath, string nonuniqueName)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1047;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(filePos, fileLink);
        this.AddParameter(elementName);
        this.AddParameter(ownerPath);
        this.AddParameter(nonuniqueName);
      }
    }

    public class IOExceptionMessage : RawMessage
    {
      /// <summary>
      /// Error severity is shown with a DialogWarning format, and the leading pair holds a file
      /// name rather than a position.
      /// </summary>
      public IOExceptionMessage(string fileName, string link, string message)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1049;
        this.DialogFormat = DialogFormat.DialogWarning;
        this.AddParameter(fileName, link);
        this.AddParameter(message);
      }
    }

    public class InvalidConstantMessage : RawMessage
    {
      /// <summary>
      /// Also combines Error severity with a DialogWarning format. The only value after the
      /// position pair is constantName.
      /// </summary>
      public InvalidConstantMessage(string filePos, string link, string constantName)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1050;
        this.DialogFormat = DialogFormat.DialogWarning;
        this.AddParameter(filePos, link);
        this.AddParameter(constantName);
      }
    }

    public class VersionCreationMessage : RawMessage
    {
      /// <summary>
      /// Five strings become four parameters: the position pair, then elementName, name and
      /// message. It is a Warning, so the import is not marked as failed by this class's own
      /// severity.
      /// </summary>
      public VersionCreationMessage(string filePos, string link, string elementName, string name, string message)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1051;
        this.DialogFormat = DialogFormat.DialogWarning;
        this.AddParameter(filePos,link);
        this.AddParameter(elementName);
        this.AddParameter(name);
        this.AddParameter(message);
      }
    }

    public class InvalidReplacementMessage : RawMessage
    {
      /// <summary>
      /// Takes no arguments and adds no parameters at all, so every instance is identical apart
      /// from object identity.
      /// </summary>
      public InvalidReplacementMessage()
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1052;
        this.DialogFormat = DialogFormat.OkError;
      }
    }

    public class AskForSystemInstantiationMessage : RawMessage
    {
      /// <summary>
      /// This is the only Question severity in the file, and it is paired with the ButtonYes dialog
      /// format. Like InvalidReplacementMessage, it carries no parameters.
      /// </summary>
      public AskForSystemInstantiationMessage()
        : base(Severity.Question)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1053;
        this.DialogFormat = DialogFormat.ButtonYes;
      }
    }

    public class UnsupportedCalprmCategoryMessage : RawMessage
    {
      /// <summary>
      /// Uses a Warning with a MessageBox dialog. The position pair is followed by parameterName
      /// alone.
      /// </summary>
      public UnsupportedCalprmCategoryMessage(string filePosition, string fileLink, string parameterName)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1054;
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(filePosition, fileLink);
        this.AddParameter(parameterName);
      }
    }

    public class WrongTypeFoundMessage : RawMessage
    {
      /// <summary>
      /// Six strings become five parameters. wrongType is added before expectedType, so callers
      /// must pass the found type first and the expected type second.
      /// </summary>
      public WrongTypeFoundMessage(string filePos,string fileLink, string elementName, string shortName, string wrongType, string expectedType)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1055;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(filePos, fileLink);
        this.AddParameter(elementName);
        this.AddParameter(shortName);
        this.AddParameter(wrongType);
        this.AddParameter(expectedType);
      }
    }

    public class ScheduleTableEntryWasNotImportedMessage : RawMessage
    {
      /// <summary>
      /// This is the first class whose parameters carry no position pair: it adds a single
      /// EntryType text with no companion value.
      /// </summary>
      public ScheduleTableEntryWasNotImportedMessage(string EntryType)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1056;
        // Warning severity is shown with an OkError dialog, the same combination used by the next
        // several warning classes.
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(EntryType);
      }
    }

    public class TriggeringWasNotImportedMessage : RawMessage

    {
      /// <summary>
      /// Adds three unpaired texts in the order triggeringName, channelName, triggeringType.
      /// </summary>
      public TriggeringWasNotImportedMessage(string triggeringName, string channelName, string triggeringType)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1057;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(triggeringName);
        this.AddParameter(channelName);
        this.AddParameter(triggeringType);
      }
    }

    public class ControllerNotConnectableToConnectorMessage : RawMessage
    {
      /// <summary>
      /// Adds controllerName and then connectorName as separate unpaired parameters, with Warning
      /// severity.
      /// </summary>
      public ControllerNotConnectableToConnectorMessage(string controllerName, string connectorName)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1058;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(controllerName);
        this.AddParameter(connectorName);
      }
    }

    public class FibexRefElementUsedInMultipleSystemsMessage : RawMessage
    {
      /// <summary>
      /// Uses Error severity with two unpaired parameters, TypeName before ElementName.
      /// </summary>
      public FibexRefElementUsedInMultipleSystemsMessage(string TypeName, string ElementName)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1059; 
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(TypeName);
        this.AddParameter(ElementName);
      }
    }

    public class LinFrameHasPduInstancesMessage : RawMessage
    {
      /// <summary>
      /// A Warning with two unpaired parameters, LinType before FrameName, shown in an OkError
      /// dialog.
      /// </summary>
      public LinFrameHasPduInstancesMessage(string LinType, string FrameName)
        :base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1060;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(LinType);
        this.AddParameter(FrameName);
      }
    }

    public class DroppingRteModuleMessage : RawMessage
    {
      /// <summary>
      /// Carries only the position pair, with no further text, as a Warning in a MessageBox.
      /// </summary>
      public DroppingRteModuleMessage(string filePos, string fileLink)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1061;
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(filePos, fileLink);
      }
    }

    public class ReferencedSwcValueFoundMessage : RawMessage
    {
      /// <summary>
      /// The single paired parameter holds the affected system's text and its systemLink rather
      /// than a file position.
      /// </summary>
      public ReferencedSwcValueFoundMessage(string affectedSystem, string systemLink)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1063;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(affectedSystem,systemLink);
      }
    }

    public class InconsistenArrayElementTypeMessage : RawMessage
    {
      /// <summary>
      /// Adds the position pair, then arrayDataType, then elementDataType. Swapping the last two
      /// arguments at a call site would swap their meaning.
      /// </summary>
      public InconsistenArrayElementTypeMessage(string position, string positionLink, string arrayDataType, string elementDataType)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1065;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(position,positionLink);
        this.AddParameter(arrayDataType);
        this.AddParameter(elementDataType);
      }
    }

    public class UnsupportedBaseTypeMessage : RawMessage
    {
      /// <summary>
      /// A Warning whose position pair is followed by baseTypeRef and then ownerName.
      /// </summary>
      public UnsupportedBaseTypeMessage(string filePos, string fileLink, string baseTypeRef, string ownerName)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1066;
        this.DialogFormat = DialogFormat.OkError;
        this.AddParameter(filePos, fileLink);
        this.AddParameter(baseTypeRef);
        this.AddParameter(ownerName);
      }
    }

    public class LicenseProhibitsElementMessage : RawMessage
    {
      /// <summary>
      /// A Warning in a MessageBox, with the position pair followed by elementName.
      /// </summary>
      public LicenseProhibitsElementMessage(string filePosition, string fileLink, string elementName)
        : base(Severity.Warning)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1067;
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(filePosition, fileLink);
        this.AddParameter(elementName);
      }
    }

    public class InitValueParsingErrorMessage : RawMessage
    {
      /// <summary>
      /// The paired parameter holds the init value reference and its referenceLink instead of a
      /// file position, followed by the constant name.
      /// </summary>
      public InitValueParsingErrorMessage(string initValueReference,string referenceLink, string constanName)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1068; 
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(initValueReference, referenceLink);
        this.AddParameter(constanName);
      }
    }

    public class InternalBehaviorModeMessage : RawMessage
    {
      /// <summary>
      /// InternalBehaviorModeMessage, ImplementationModeMessage and
      /// EcuSoftwareCompositionValueMessage are all Info messages in a MessageBox with no
      /// parameters. They differ only in their codes: 1069, 1070 and 1076.
      /// </summary>
      public InternalBehaviorModeMessage()
        : base(Severity.Info)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1069;
        this.DialogFormat = DialogFormat.MessageBox;
      }
    }

    public class ImplementationModeMessage : RawMessage
    {
      public ImplementationModeMessage()
        : base(Severity.Info)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1070;
        this.DialogFormat = DialogFormat.MessageBox;
      }
    }

    public class ImplementationNotSelectableErrorMessage : RawMessage
    {
      /// <summary>
      /// Unlike the earlier classes, this one takes entities instead of ready-made texts and builds
      /// each companion value itself. It reads the Name of all three entities directly, with no
      /// null check.
      /// </summary>
      public ImplementationNotSelectableErrorMessage(string filePos, string fileLink, EcuConfiguration ecuConfiguration, ImplementationEntityValue implementation, AtomicSoftwareComponentValue swc)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1071;
        this.DialogFormat = DialogFormat.DialogWarning;
        this.AddParameter(filePos, fileLink);
        // Each entity's companion value comes from EncodeParameterLinkInfo with the "url" kind and
        // the entity itself. It is stored in the reused local link just before the matching
        // AddParameter, so keep each encode next to its AddParameter or names and values will
        // mismatch.
        string link = MessageForwarder.EncodeParameterLinkInfo("url", ecuConfiguration as object);
        this.AddParameter(ecuConfiguration.Name, link);
        link = MessageForwarder.EncodeParameterLinkInfo("url", implementation as object);
        this.AddParameter(implementation.Name, link);
        link = MessageForwarder.EncodeParameterLinkInfo("url", swc as object);
        this.AddParameter(swc.Name, link);
      }
    }

    public class SignalMappingNotPossibleMessage : RawMessage
    {
      /// <summary>
      /// Here the file string is also passed through EncodeParameterLinkInfo rather than arriving
      /// as a prepared link, so callers supply the plain file value. systemSignal.Name is read with
      /// no null check.
      /// </summary>
      public SignalMappingNotPossibleMessage(string filePosition, string file, NamedEntity systemSignal)
        : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1074;
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(filePosition, MessageForwarder.EncodeParameterLinkInfo("url", file as object));
        this.AddParameter(systemSignal.Name, MessageForwarder.EncodeParameterLinkInfo("url", systemSignal as object));
      }
    }

    public class InvalidPreselectionMessageMessage : RawMessage
    {
      /// <summary>
      /// An Error in a MessageBox with a single unpaired path parameter.
      /// </summary>
      public InvalidPreselectionMessageMessage(string path)
         : base(Severity.Error)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1075;
        this.DialogFormat = DialogFormat.MessageBox;
        this.AddParameter(path);
      }
    }

    public class EcuSoftwareCompositionValueMessage : RawMessage
    {
      /// <summary>
      /// Has the same Info, MessageBox and no-parameter setup as InternalBehaviorModeMessage,
      /// distinguished only by code 1076.
      /// </summary>
      public EcuSoftwareCompositionValueMessage()
        : base(Severity.Info)
      {
        this.ModuleName = "Autosar Import";
        this.MainModuleNumber = 103;
        this.SubModuleNumber = 10;
        this.MessageCode = 1076;
        this.DialogFormat = DialogFormat.MessageBox;
      }
    }
}
