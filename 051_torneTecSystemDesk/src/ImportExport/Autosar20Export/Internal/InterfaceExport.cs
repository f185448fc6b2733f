/*
 * Exports interface types to AUTOSAR XML, each into the package structure of its entity.
 * ExportInterface picks the writer by concrete type, and the three value methods resolve an
 * interface reached through a value's entity part before calling the same writers. Each writer
 * returns at once if the interface is already exported, so repeated references produce one
 * element. Element-level output is delegated to a single InterfaceElementsExport created with the
 * same parent, so both classes share the parent's export state.
 */
namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using System.Xml;

  /// <summary>
  /// Exports interface type elements instances and the sub entities;
  /// </summary>
  public class InterfaceExport
  {
    /// <summary>
    /// AUTOSAR Export.
    /// </summary>
    private BasicsExport parent;

    /// <summary>
    /// InterfaceElements Export.
    /// </summary>
    private InterfaceElementsExport interfaceElementExport;

    /// <summary>
    /// Initializes a new instance of the <see cref="InterfaceExport" /> class.
    /// </summary>
    /// <param name="parent">The creator.</param>
    internal InterfaceExport(BasicsExport parent)
    {
      this.parent = parent;
      this.interfaceElementExport = new InterfaceElementsExport(parent);
    }

    internal void ExportInterface(InterfaceType interfaceType)
    {
      // The type tests run in order and the first match wins; an interface of any other type is
      // ignored without output.
      if (interfaceType is SenderReceiverInterfaceType)
      {
        this.ExportSenderReceiverInterface(interfaceType as SenderReceiverInterfaceType);
        return;
      }

      if (interfaceType is ClientServerInterfaceType)
      {
        this.ExportClientServerInterface(interfaceType as ClientServerInterfaceType);
        return;
      }

      if (interfaceType is ModeSwitchInterfaceType)
      {
        ExportModeSwitchInterfaceType(interfaceType as ModeSwitchInterfaceType);
      }
    }
    internal void ExportClientServerInterface(ClientServerInterfaceType interfaceEntity)
    {
      if (this.parent.CheckAlreadyExported(interfaceEntity))
      {
        return;
      }

      XmlElement pkgNode = this.parent.CreateOrGetPackageStructure(interfaceEntity);
      XmlElement interfaceNode = Common.CreateXmlElement(pkgNode, "CLIENT-SERVER-INTERFACE", string.Empty);
      this.parent.ExportNamedEntity(interfaceEntity, interfaceNode);

      // IS-SERVICE is always written, as a lowercase true or false.
      if (!interfaceEntity.IsService)
      {
        Common.CreateXmlElement(interfaceNode, "IS-SERVICE", "false");
      }
      else
      {
        Common.CreateXmlElement(interfaceNode, "IS-SERVICE", "true");
      }

      // Operations are written before possible errors, which fixes their order inside the
      // interface element.
      this.ExportOperations(interfaceEntity, interfaceNode);
      this.interfaceElementExport.ExportPossibleErrors(interfaceEntity, interfaceNode);
    }

    private void ExportOperations(ClientServerInterfaceType entity, XmlElement node)
    {
      if (entity.InterfaceElements.Count > 0)
      {
        XmlElement operationNode = Common.CreateXmlElement(node, "OPERATIONS", string.Empty);
        OperationPart operationPart;
        foreach (InterfaceElementPart part in entity.InterfaceElements)
        {
          // Every interface element is cast to OperationPart; any other part type would make the
          // cast throw InvalidCastException.
          operationPart = (OperationPart)part;
          this.interfaceElementExport.ExportOperation(operationPart, operationNode);
        }
      }
    }

    internal void ExportSenderReceiverInterface(SenderReceiverInterfaceType interfaceEntity)
    {
      if (this.parent.CheckAlreadyExported(interfaceEntity))
      {
        return;
      }

      XmlElement pkgNodeNew = this.parent.CreateOrGetPackageStructure(interfaceEntity);
      XmlElement interfaceNode = Common.CreateXmlElement(pkgNodeNew, "SENDER-RECEIVER-INTERFACE", string.Empty);
      this.parent.ExportNamedEntity(interfaceEntity, interfaceNode);

      if (!interfaceEntity.IsService)
      {
        Common.CreateXmlElement(interfaceNode, "IS-SERVICE", "false");
      }
      else
      {
        Common.CreateXmlElement(interfaceNode, "IS-SERVICE", "true");
      }

      this.ExportDataElements(interfaceEntity, interfaceNode);
    }

    private void ExportDataElements(SenderReceiverInterfaceType entity, XmlElement node)
    {
      // One DATA-ELEMENTS wrapper is made when either list is non-empty; plain data elements are
      // written first with queued false, then event messages with queued true, all under the same
      // wrapper.
      if (entity.DataElements.Count > 0 || entity.EventMessages.Count > 0)
      {
        XmlElement dataNode = Common.CreateXmlElement(node, "DATA-ELEMENTS", string.Empty);
        foreach (DataElementPart data in entity.DataElements)
        {
          this.interfaceElementExport.ExportDataElement(data, dataNode, false);
        }

        foreach (EventMessagePart data in entity.EventMessages)
        {
          this.interfaceElementExport.ExportDataElement(data, dataNode, true);
        }
      }
    }


    internal void ExportModeSwitchInterfaceType(ModeSwitchInterfaceType interfaceEntity)
    {
      if (this.parent.CheckAlreadyExported(interfaceEntity))
      {
        return;
      }

      XmlElement pkgNode = this.parent.CreateOrGetPackageStructure(interfaceEntity);
      XmlElement interfaceNode = Common.CreateXmlElement(pkgNode, "SENDER-RECEIVER-INTERFACE", string.Empty);
      this.parent.ExportNamedEntity(interfaceEntity, interfaceNode);

      // Without mode declaration group elements no MODE-GROUPS wrapper is written.
      if (interfaceEntity.ModeDeclarationGroupInterfaceElements.Count > 0)
      {
        XmlElement modeNode = Common.CreateXmlElement(interfaceNode, "MODE-GROUPS", string.Empty);
        foreach (ModeDeclarationGroupPart mode in interfaceEntity.ModeDeclarationGroupInterfaceElements)
        {
          this.interfaceElementExport.ExportModeDeclarationGroups(mode, modeNode);
        }
      }
    }

    internal void ExportModeSwitchInterfaceValue(ModeSwitchInterfaceValue entity)
    {
      // The three checks short-circuit in order: the entity part must exist, its target must
      // resolve and the target's entity type must resolve; if any fails nothing is exported.
      if (entity.CheckGetEntityPart() && entity.EntityPart.CheckGetTarget() && entity.EntityPartTarget.CheckGetEntityType())
      {
        var switchHost = entity.ModeSwitchInterfaceEntityPartTarget;
        this.ExportModeSwitchInterfaceType(switchHost.ModeSwitchEntityType);
      }
    }

    internal void ExportSenderReceiverInterfaceValue(SenderReceiverInterfaceValue entity)
    {
      // Same resolution chain as for mode switch values; on success the target's sender-receiver
      // type goes through the normal writer, including its already-exported check.
      if (entity.CheckGetEntityPart() && entity.EntityPart.CheckGetTarget() && entity.EntityPartTarget.CheckGetEntityType())
      {
        var switchHost = entity.SenderReceiverInterfaceEntityPartTarget;
        this.ExportSenderReceiverInterface(switchHost.SenderReceiverEntityType);
      }
    }

    internal void ExportClientServerInterfaceValue(ClientServerInterfaceValue entity)
    {
      // Same resolution chain again; a failure at any step leaves the client-server interface
      // unexported from this path.
      if (entity.CheckGetEntityPart() && entity.EntityPart.CheckGetTarget() && entity.EntityPartTarget.CheckGetEntityType())
      {
        var switchHost = entity.ClientServerInterfaceEntityPartTarget;
        this.ExportClientServerInterface(switchHost.ClientServerEntityType);
      }
    }
  }
}
