/*
 * Defines the builder messages that the system builder submits, one class per message. Each
 * constructor passes a severity to the RawBuilderMessage base and stamps the message with the
 * module name and the main and sub module numbers from SystemBuilderComponent. It then sets a
 * fixed message code and a dialog format and appends its parameters in a fixed order through
 * AddParameter. The codes run from 31 to 53, each class with its own code. File, folder, value and
 * object parameters go through the matching MessageParameter encoder, while a few plain strings
 * are added unencoded.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Messages
{
  using torneTec.Veos.Common.Libraries.BuilderCore.Messages;
  using torneTec.Veos.Common.Libraries.VeosObjectModel;
  using torneTec.Veos.Common.Libraries.VeosTypes;
  using System;

  /// <summary>
  /// Defines the <see cref="SystemBuildFailedMessage"/>.
  /// </summary>
  public class SystemBuildFailedMessage : RawBuilderMessage
  {
    /// <summary>
    /// Takes no parameters, so the message names no target or cause; code 31 is the lowest code in
    /// this set.
    /// </summary>
    public SystemBuildFailedMessage()
      : base(Severity.Error)
    {
      // These three identity values are the same constants in every class here, so the messages
      // differ only by code, severity, dialog format and parameters.
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 31;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  /// <summary>
  /// Error with code 32 and no parameters, so it does not say which import data failed.
  /// </summary>
  public class BuildDataImportErrorMessage : RawBuilderMessage
  {
    public BuildDataImportErrorMessage()
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 32;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  /// <summary>
  /// Error with code 33 and no parameters.
  /// </summary>
  public class CodeGenerationErrorMessage : RawBuilderMessage
  {
    public CodeGenerationErrorMessage()
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 33;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  /// <summary>
  /// Error with code 34 and no parameters.
  /// </summary>
  public class CompileLinkErrorMessage : RawBuilderMessage
  {
    public CompileLinkErrorMessage()
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 34;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  public class UnhandledExceptionMessage : RawBuilderMessage
  {
    /// <summary>
    /// SystemBuilderComponent.HandleUnmanagedException submits this code 35 error only when the
    /// exception is not an OffSimBaseException, and always follows it with
    /// UnhandledExceptionTraceMessage.
    /// </summary>
    public UnhandledExceptionMessage()
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 35;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  /// <summary>
  /// Detail companion to UnhandledExceptionMessage. It uses Severity.None and the simple dialog
  /// format, unlike the error messages here, which use the general dialog.
  /// </summary>
  public class UnhandledExceptionTraceMessage : RawBuilderMessage
  {
    // parameter 0 <exceptionMessage>
    // parameter 1 <stackTrace>
    public UnhandledExceptionTraceMessage(string exceptionMessage, string stackTrace)
      : base(Severity.None)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 36;
      this.DialogFormat = DialogFormat.VeosSimple;
      // Both strings are added raw, without an encoder. HandleUnmanagedException passes an empty
      // string when the exception has no stack trace, so parameter 1 is present even then.
      this.AddParameter(exceptionMessage);
      this.AddParameter(stackTrace);
    }
  }

  public class ImportedVariableDescriptionFileSkippedMessage : RawBuilderMessage
  {
    // parameter 0 <fileNameAndPath>
    public ImportedVariableDescriptionFileSkippedMessage(string fileNameAndPath)
      : base(Severity.Warning)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 37;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // The path goes through EncodeFileInformation rather than being added as a plain string, so
      // parameter 0 is marked as file information.
      this.AddParameter(MessageParameter.EncodeFileInformation(fileNameAndPath));
    }
  }

  public class VariableDescriptionExportUnsupportedMessage : RawBuilderMessage
  {
    // parameter 0 <fileExtension>
    public VariableDescriptionExportUnsupportedMessage(string fileExtension)
      : base(Severity.Warning)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 38;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // Unlike the encoded parameters in most messages here, the extension is added as an
      // unencoded string.
      this.AddParameter(fileExtension);
    }
  }

  /// <summary>
  /// Error with code 39 and no parameters, so the unidentified VPU is not named.
  /// </summary>
  public class ExistingVpuNotIdentifiyableMessage : RawBuilderMessage
  {
    public ExistingVpuNotIdentifiyableMessage()
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 39;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  public class UsingExistingVpuAsBuildTargetMessage : RawBuilderMessage
  {
    // parameter 0 <targetVpu>
    // parameter 1 <vpuName>
    public UsingExistingVpuAsBuildTargetMessage(IVpu targetVpu, string vpuName)
      : base(Severity.Info)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 40;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // Parameter 0 packs the target VPU's Name and Id into one object parameter. A null targetVpu
      // throws NullReferenceException here, so no message object is created.
      this.AddParameter(MessageParameter.EncodeObjectInformation(targetVpu.Name, targetVpu.Id));
      // The second name is added raw, so parameter 1 is plain text while parameter 0 is encoded
      // object information.
      this.AddParameter(vpuName);
    }
  }

  /// <summary>
  /// Info counterpart to code 40 for a new target; it carries only the VPU name as a raw string and
  /// no id.
  /// </summary>
  public class NewVpuBuildTargetUsedMessage : RawBuilderMessage
  {
    // parameter 0 <vpuName>
    public NewVpuBuildTargetUsedMessage(string vpuName)
      : base(Severity.Info)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 41;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      this.AddParameter(vpuName);
    }
  }

  /// <summary>
  /// Warning with code 42 and no parameters.
  /// </summary>
  public class NoCodeGenerationTargetsMessage : RawBuilderMessage
  {
    public NoCodeGenerationTargetsMessage()
      : base(Severity.Warning)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 42;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  /// <summary>
  /// Warning with code 43 and no parameters.
  /// </summary>
  public class NoTsmInformationImportedMessage : RawBuilderMessage
  {
    public NoTsmInformationImportedMessage()
      : base(Severity.Warning)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 43;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  public class TargetDirectoryNotAccessibleMessage : RawBuilderMessage
  {
    // parameter 0 <directory>
    public TargetDirectoryNotAccessibleMessage(string directory)
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 44;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // Parameter 0 is encoded as folder information, as in TargetPathTooLongMessage (code 48).
      this.AddParameter(MessageParameter.EncodeFolderInformation(directory));
    }
  }

  public class UnsupportedModuleConfigurationMessage : RawBuilderMessage
  {
    // parameter 0 <definitionReference>
    public UnsupportedModuleConfigurationMessage(string definitionReference)
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 45;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // The reference is value-encoded, so parameter 0 is marked as a value rather than a file or
      // an object.
      this.AddParameter(MessageParameter.EncodeValueInformation(definitionReference));
    }
  }

  /// <summary>
  /// The message that signals that an item has been removed from the build topology since it was no longer referenced.
  /// </summary>
  public class UnreferencedItemRemovedMessage : RawBuilderMessage
  {
    // parameter 0 <itemType>
    // parameter 1 <itemName>
    // parameter 2 <ownerName>
    public UnreferencedItemRemovedMessage(string itemType, string itemName, string ownerName)
      : base(Severity.None)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 46;
      this.DialogFormat = DialogFormat.VeosSimple;
      // All three strings are value-encoded in the order type, item name, owner name. Like the
      // trace message, this uses Severity.None with the simple dialog format.
      this.AddParameter(MessageParameter.EncodeValueInformation(itemType));
      this.AddParameter(MessageParameter.EncodeValueInformation(itemName));
      this.AddParameter(MessageParameter.EncodeValueInformation(ownerName));
    }
  }

  /// <summary>
  /// Error with code 47 and no parameters; the class name is spelled as it stands, and callers must
  /// use that spelling.
  /// </summary>
  public class VaraibleDescriptionExportErrorMessage : RawBuilderMessage
  {
    public VaraibleDescriptionExportErrorMessage()
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 47;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  public class TargetPathTooLongMessage : RawBuilderMessage
  {
    // parameter 0 <targetFolder>
    public TargetPathTooLongMessage(string targetFolder)
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 48;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // Same folder encoding as TargetDirectoryNotAccessibleMessage, with code 48.
      this.AddParameter(MessageParameter.EncodeFolderInformation(targetFolder));
    }
  }

  /// <summary>
  /// A message that reports on the start of the data export for communication initialization.
  /// </summary>
  public class VariableDescriptionExportStartedMessage : RawBuilderMessage
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="VariableDescriptionExportStartedMessage"/> class.
    /// </summary>
    /// <param name="vpuId">The id of the VPU object for which the export was started.</param>
    /// <param name="vpuName">The name of the VPU object for which the export was started.</param>
    // parameter 0 <vpuName, vpuId>
    public VariableDescriptionExportStartedMessage(Guid vpuId, string vpuName)
      : base(Severity.Info)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 49;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // The constructor takes the id first, but the encoder receives the name first, matching the
      // other object parameters here. Because Guid and string differ, swapped arguments at a call
      // site do not compile.
      this.AddParameter(MessageParameter.EncodeObjectInformation(vpuName, vpuId));
    }
  }

  /// <summary>
  /// Info with code 50 and no parameters.
  /// </summary>
  public class SimulationSystemNotSavedForCodeSizeInformationMessage : RawBuilderMessage
  {
    public SimulationSystemNotSavedForCodeSizeInformationMessage()
      : base(Severity.Info)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 50;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
    }
  }

  /// <summary>
  /// A message that reports that a merge conflict for the given object has been detected.
  /// </summary>
  public class MergeConflictDetectedMessage : RawBuilderMessage
  {
    // parameter 0 <type>
    // parameter 1 <name>
    public MergeConflictDetectedMessage(string type, torneTec.Veos.Common.Libraries.BuilderTypes.Topology.ITopologyInformationObject item)
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 51;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // The caller's type label is value-encoded as parameter 0. Parameter 1 combines the item's
      // Name and Id, so a null item throws before the message exists.
      this.AddParameter(MessageParameter.EncodeValueInformation(type));
      this.AddParameter(MessageParameter.EncodeObjectInformation(item.Name, item.Id));
    }
  }

  /// <summary>
  /// A message that reports, that merge conflicts for a target have been detected.
  /// </summary>
  public class MergeConflictsOccurredMessage : RawBuilderMessage
  {
    // parameter 0 <topologyRoot>
    public MergeConflictsOccurredMessage(torneTec.Veos.Common.Libraries.BuilderTypes.Topology.ITopologyInformationObject root)
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 52;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;
      // Reports at the level of a topology root with code 52, while MergeConflictDetectedMessage
      // (code 51) reports a single conflicting object. A null root throws here.
      this.AddParameter(MessageParameter.EncodeObjectInformation(root.Name, root.Id));
    }
  }

  public class BusProtocolDefectMessage : RawBuilderMessage
  {
    /// <summary>
    /// Adds three value-encoded strings in the order item name, protocol used, protocol expected;
    /// the comment after each call gives its index.
    /// </summary>
    public BusProtocolDefectMessage(string itemName, string protocolUsed, string protoclExpected)
      : base(Severity.Error)
    {
      this.ModuleName = SystemBuilderComponent.ModuleName;
      this.MainModuleNumber = SystemBuilderComponent.MainModuleNumber;
      this.SubModuleNumber = SystemBuilderComponent.SubModuleNumber;
      this.MessageCode = 53;
      this.DialogFormat = DialogFormat.VeosGeneralDialog;

      this.AddParameter(MessageParameter.EncodeValueInformation(itemName));
      // parameter 0 <itemName>

      this.AddParameter(MessageParameter.EncodeValueInformation(protocolUsed));
      // parameter 1 <protocolUsed>

      this.AddParameter(MessageParameter.EncodeValueInformation(protoclExpected));
      // parameter 2 <protoclExpected>
    }
  }
}
