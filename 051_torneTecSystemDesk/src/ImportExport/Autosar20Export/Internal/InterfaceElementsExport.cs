/*
 * Writes the AUTOSAR XML for the members of an interface: data element prototypes, operation
 * prototypes with their arguments and error references, mode declaration group prototypes with
 * their groups, and application errors. Every method appends child elements under a node its
 * caller supplies and lets the shared parent exporter write names and build type references. When
 * the export depth is ReferencedElements, referenced data types are also exported in full. Mode
 * declaration groups are written into their own package and skipped if already exported, so a
 * group shared by several prototypes appears once.
 */
namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using System.Xml;

  /// <summary>
  /// Exports interface elements instances and the sub entities;
  /// </summary>
  public class InterfaceElementsExport
  {
    /// <summary>
    /// AUTOSAR Export.
    /// </summary>
    private BasicsExport parent;
    /// <summary>
    /// Initializes a new instance of the <see cref="InterfaceElementsExport" /> class.
    /// </summary>
    /// <param name="parent">The creator.</param>
    internal InterfaceElementsExport(BasicsExport parent)
    {
      this.parent = parent;
    }

    internal void ExportDataElement(DataInterfaceElementPart dataElement, XmlElement node, bool queued)
    {
      if (dataElement == null || node == null)
      {
        return;
      }

      // The prototype element is created before any check on the type, so an unresolvable type
      // still yields a named DATA-ELEMENT-PROTOTYPE; children are appended in call order, which
      // fixes their order in the output.
      XmlElement dataElementNode = Common.CreateXmlElement(node, "DATA-ELEMENT-PROTOTYPE", string.Empty);
      this.parent.ExportNamedEntity(dataElement, dataElementNode);
      if (dataElement.CheckGetDataEntityType())
      {
        // Sorting runs after the unsupported custom attributes are appended, so it sees the
        // complete child list of the prototype.
        BasicsExport.ExportUnsupportedData(dataElement.DataEntityType.CustomStringAttributes, dataElementNode);
        BasicsExport.SortIdentitfiableNodes(dataElementNode);
      }

      if (dataElement.DataType != null && dataElement.DataType.CheckGetEntityType())
      {   
        // With no resolvable data type no TYPE-TREF is written, and the prototype holds only its
        // name data and IS-QUEUED.
        Common.CreateXmlElement(dataElementNode, "TYPE-TREF", parent.CreateReference(dataElement.DataType.DataTypeEntityType, true));
        // Besides the reference, the referenced data type itself is exported when the depth asks
        // for referenced elements.
        if (this.parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
        {
          this.parent.SwSystemExport.DataTypeExport.ExportDataType(dataElement.DataType.DataTypeEntityType);
        }
      }

      // IS-QUEUED is always the last child, written as a lowercase literal; InterfaceExport passes
      // false for plain data elements and true for event messages.
      Common.CreateXmlElement(dataElementNode, "IS-QUEUED", queued ? "true" : "false");
    }

    internal void ExportOperation(OperationPart operationPart, XmlElement node)
    {
      // An operation part whose operation type does not resolve produces no element at all.
      if (!operationPart.CheckGetOperationEntityType())
      {
        return;
      }

      var operation = operationPart.OperationEntityType;
      XmlElement operationNode = Common.CreateXmlElement(node, "OPERATION-PROTOTYPE", string.Empty);
      this.parent.ExportNamedEntity(operation, operationNode);
      // Arguments come before possible-error references, which sets their order inside
      // OPERATION-PROTOTYPE.
      this.ExportArguments(operation.Arguments, operationNode);
      this.ExportPossibleErrorRefs(operation, operationNode);
    }

    private void ExportPossibleErrorRefs(OperationType entity, XmlElement node)
    {
      // An empty list writes no POSSIBLE-ERROR-REFS wrapper.
      if (entity.PossibleErrors.Count == 0)
      {
        return;
      }

      XmlElement errorNode = Common.CreateXmlElement(node, "POSSIBLE-ERROR-REFS", string.Empty);
      foreach (ObjectReference error in entity.PossibleErrors)
      {
        // Each reference holds only the target's short name, not a package path; an unresolvable
        // reference yields null from CreateLocalReference.
        Common.CreateXmlElement(errorNode, "POSSIBLE-ERROR-REF", this.CreateLocalReference(error));
      }
    }

    private string CreateLocalReference(ObjectReference entity)
    {
      if (entity == null || !entity.CheckGetTarget())
      {
        return null;
      }

      NamedEntity named = entity.Target as NamedEntity;
      return named.Name;
    }

    private void ExportArguments(OperationType.OperationArgumentList operationArgumentList, XmlElement node)
    {
      // With zero arguments no ARGUMENTS wrapper is written.
      if (operationArgumentList.Count > 0)
      {
        XmlElement valueCategoryNode = Common.CreateXmlElement(node, "ARGUMENTS", string.Empty);

        foreach (OperationArgument operationArgument in operationArgumentList)
        {
          this.CreateOperationArgument(operationArgument, valueCategoryNode);
        }
      }
    }

    private void CreateOperationArgument(OperationArgument operationArgument, XmlElement node)
    {
      XmlElement argumentNode = Common.CreateXmlElement(node, "ARGUMENT-PROTOTYPE", string.Empty);
      this.parent.ExportNamedEntity(operationArgument, argumentNode);

      if (operationArgument.DataType != null && operationArgument.DataType.CheckGetEntityType())
      {
        Common.CreateXmlElement(argumentNode, "TYPE-TREF", this.parent.CreateReference((operationArgument.DataType as EntityPart).EntityType as NamedEntity, false));
        if (this.parent.Parent.ExportDepth == AutosarExportPlugin.ReferenceExportDepth.ReferencedElements)
        {
          this.parent.SwSystemExport.DataTypeExport.ExportDataType(operationArgument.DataType.DataTypeEntityType);
        }
      }

      // DIRECTION is the argument mode's enum name in invariant upper case; a member named InOut,
      // for example, would become INOUT.
      Common.CreateXmlElement(argumentNode, "DIRECTION", operationArgument.ArgumentMode.ToString().ToUpperInvariant());
    }

    internal void ExportModeDeclarationGroups(ModeDeclarationGroupPart entity, XmlElement node)
    {
      // The prototype is always written and named; TYPE-TREF is added only when the group type
      // resolves.
      XmlElement groupNode = Common.CreateXmlElement(node, "MODE-DECLARATION-GROUP-PROTOTYPE", string.Empty);
      this.parent.ExportNamedEntity(entity, groupNode);
      if (entity.CheckGetModeDeclarationGroupEntityType())
      {
        Common.CreateXmlElement(groupNode, "TYPE-TREF", this.parent.CreateReference(entity.ModeDeclarationGroupEntityType, false));
        // CheckChildExport decides whether the referenced group is exported in full as well as
        // referenced.
        if (parent.CheckChildExport(entity))
        {
          ExportModeDeclarationGroup(entity.ModeDeclarationGroupEntityType);
        }
      }
    }

    internal void ExportModeDeclarationGroup(ModeDeclarationGroupType entity)
    {
      // Returning early here keeps a group reached from several prototypes from being written
      // twice.
      if (this.parent.CheckAlreadyExported(entity))
      {
        return;
      }

      // The group goes under the package structure for its own entity, not under the caller's
      // node.
      XmlElement pkgNode = this.parent.CreateOrGetPackageStructure(entity);
      XmlElement modeGroupNode = Common.CreateXmlElement(pkgNode, "MODE-DECLARATION-GROUP", string.Empty);
      this.parent.ExportNamedEntity(entity, modeGroupNode);
      if (entity.CheckGetDefaultMode())
      {
        ObjectReference defaultMode;
        // INITIAL-MODE-REF needs the default mode to exist, to be retrievable and to resolve; if
        // any of these fails the element is omitted.
        if (entity.TryGetDefaultMode(out defaultMode, null) && defaultMode.CheckGetTarget())
        {
          Common.CreateXmlElement(modeGroupNode, "INITIAL-MODE-REF", InternalBehaviorExport.CreateIbReference(defaultMode));
        }
      }

      // No MODE-DECLARATIONS wrapper is written for a group without modes; each mode carries only
      // its named-entity data.
      if (entity.ModeDeclarations.Count > 0)
      {
        XmlElement modeNode = Common.CreateXmlElement(modeGroupNode, "MODE-DECLARATIONS", string.Empty);
        XmlElement modeDeclarationNode;
        foreach (ModeDeclaration mode in entity.ModeDeclarations)
        {
          modeDeclarationNode = Common.CreateXmlElement(modeNode, "MODE-DECLARATION", string.Empty);
          this.parent.ExportNamedEntity(mode, modeDeclarationNode);
        }
      }
    }

    internal void ExportPossibleErrors(ClientServerInterfaceType entity, XmlElement node)
    {
      // An interface without possible errors gets no POSSIBLE-ERRORS wrapper.
      if (entity.PossibleErrors.Count == 0)
      {
        return;
      }

      XmlElement errorsNode = Common.CreateXmlElement(node, "POSSIBLE-ERRORS", string.Empty);
      foreach (ApplicationError error in entity.PossibleErrors)
      {
        this.ExportApplicationError(error, errorsNode);
      }
    }

    private void ExportApplicationError(ApplicationError entity, XmlElement node)
    {
      XmlElement errorNode = Common.CreateXmlElement(node, "APPLICATION-ERROR", string.Empty);
      this.parent.ExportNamedEntity(entity, errorNode);

      Common.CreateXmlElement(errorNode, "ERROR-CODE", entity.ErrorCode.ToString());
      // Any error kind other than HardwareError is written as SOFTWARE-ERROR.
      Common.CreateXmlElement(errorNode, "ERROR-KIND", entity.ErrorKind == ErrorType.HardwareError ? "HARDWARE-ERROR" : "SOFTWARE-ERROR");
      // TEMPORAL-BEHAVIOR is the enum name in invariant upper case.
      Common.CreateXmlElement(errorNode, "TEMPORAL-BEHAVIOR", entity.TemporalBehaviour.ToString().ToUpperInvariant());
    }
  }
}
