/*
 * Exports interface definitions. It dispatches an interface by its runtime kind to the
 * sender-receiver, client-server or mode-switch path. Each path returns early when the shared
 * parent reports the interface as already exported. Each then writes a common header element into
 * the interface's package, and passes the per-element work to an InterfaceElementsExport built
 * over the same parent. The Value methods first resolve the interface type through the value's
 * entity part target, then call the matching type export.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    public class InterfaceExport
    {
        private BasicsExport parent;
        /// <summary>
        /// Built in the constructor over the same parent, so element export shares the parent's
        /// already-exported tracking and package structure.
        /// </summary>
        private InterfaceElementsExport interfaceElementExport;

        internal InterfaceExport(BasicsExport parent)
        {
            this.parent = parent;

            this.interfaceElementExport = new InterfaceElementsExport(parent);
        }

        /// <summary>
        /// Types are checked in a fixed order, and the return after each match makes only one path
        /// run. An interface of any other kind writes nothing.
        /// </summary>
        internal void ExportInterface(InterfaceType interfaceType)
        {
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
                this.ExportModeSwitchInterfaceType(interfaceType as ModeSwitchInterfaceType);
            }
        }

        /// <summary>
        /// Writes the header first, then OPERATIONS, then POSSIBLE-ERRORS, so operations always
        /// come before the error definitions.
        /// </summary>
        internal void ExportClientServerInterface(ClientServerInterfaceType interfaceEntity)
        {
            if (this.parent.CheckAlreadyExported(interfaceEntity))
            {
                return;
            }

            XmlElement element = ExportInterfaceHeader(interfaceEntity, "CLIENT-SERVER-INTERFACE");

            this.ExportOperations(interfaceEntity, element);
            this.interfaceElementExport.ExportPossibleErrors(interfaceEntity, element);
        }

        private void ExportOperations(ClientServerInterfaceType entity, XmlElement node)
        {
            // OPERATIONS is created only when there are interface elements. Every element is
            // iterated as an OperationPart.
            if (entity.InterfaceElements.Count > 0)
            {
                XmlElement element = Common.CreateXmlElement(node, "OPERATIONS");

                foreach (OperationPart operationPart in entity.InterfaceElements)
                {
                    this.interfaceElementExport.ExportOperation(operationPart, element);

                }
            }
        }

        internal void ExportSenderReceiverInterface(SenderReceiverInterfaceType interfaceEntity)
        {
            if (this.parent.CheckAlreadyExported(interfaceEntity))
            {
                return;
            }

            XmlElement element = ExportInterfaceHeader(interfaceEntity, "SENDER-RECEIVER-INTERFACE");
            this.ExportDataElements(interfaceEntity, element);
        }

        /// <summary>
        /// Finds or creates the package element, then creates and orders the named interface
        /// element inside it. It writes the name info and then IS-SERVICE as "true" or "false". The
        /// element is returned so callers can append their content after the header.
        /// </summary>
        private XmlElement ExportInterfaceHeader(InterfaceType interfaceEntity, string elementName)
        {
            XmlElement parentPackage = this.parent.CreateOrGetPackageStructure(interfaceEntity);


            XmlElement element = BasicsExport.CreateAndOrderXmlElement(parentPackage, elementName, interfaceEntity.Name);

            this.parent.ExportNamedEntity(interfaceEntity, element);

            if (!interfaceEntity.IsService)
            {
                Common.CreateXmlElement(element, "IS-SERVICE", "false");
            }
            else
            {
                Common.CreateXmlElement(element, "IS-SERVICE", "true");
            }
            

            return element;
        }

        private void ExportDataElements(SenderReceiverInterfaceType entity, XmlElement node)
        {
            // A single DATA-ELEMENTS container holds both kinds. Data elements are written first
            // with queued false, then event messages with queued true. The container is omitted
            // only when both collections are empty.
            if (entity.DataElements.Count > 0 || entity.EventMessages.Count > 0)
            {
                XmlElement element = Common.CreateXmlElement(node, "DATA-ELEMENTS");

                foreach (DataElementPart de in entity.DataElements)
                {
                    this.interfaceElementExport.ExportDataElement(de, element, false);
                }
                foreach (EventMessagePart de in entity.EventMessages)
                {
                    this.interfaceElementExport.ExportDataElement(de, element, true);
                }

            }
        }

        /// <summary>
        /// After the common header, MODE-GROUPS is added only when the interface has mode
        /// declaration group elements. Each group part is exported through the element exporter.
        /// </summary>
        internal void ExportModeSwitchInterfaceType(ModeSwitchInterfaceType interfaceEntity)
        {
            if (this.parent.CheckAlreadyExported(interfaceEntity))
            {
                return;
            }

            XmlElement element = ExportInterfaceHeader(interfaceEntity, "SENDER-RECEIVER-INTERFACE");

            if (interfaceEntity.ModeDeclarationGroupInterfaceElements.Count > 0)
            {
                XmlElement modeGroups = Common.CreateXmlElement(element, "MODE-GROUPS");

                foreach (ModeDeclarationGroupPart modeGroupPart in interfaceEntity.ModeDeclarationGroupInterfaceElements)
                {
                    this.interfaceElementExport.ExportModeDeclarationGroups(modeGroupPart, modeGroups);
                }
            }

        }

        /// <summary>
        /// Exports only when the entity part exists, its target resolves and that target's entity
        /// type resolves. Otherwise nothing is written.
        /// </summary>
        internal void ExportModeSwitchInterfaceValue (ModeSwitchInterfaceValue entity)
        {
            if (entity.CheckGetEntityPart() && entity.EntityPart.CheckGetTarget() && entity.EntityPartTarget.CheckGetEntityType())
            {
                this.ExportModeSwitchInterfaceType(entity.ModeSwitchInterfaceEntityPartTarget.ModeSwitchEntityType);
            }
        }

        /// <summary>
        /// Same three-step resolution as the mode-switch value, leading to the sender-receiver
        /// export.
        /// </summary>
        internal void ExportSenderReceiverInterfaceValue(SenderReceiverInterfaceValue entity)
        {
            if (entity.CheckGetEntityPart() && entity.EntityPart.CheckGetTarget() && entity.EntityPartTarget.CheckGetEntityType())
            {
                this.ExportSenderReceiverInterface(entity.SenderReceiverInterfaceEntityPartTarget.SenderReceiverEntityType);
            }
        }

        /// <summary>
        /// Same three-step resolution, leading to the client-server export with its operations and
        /// possible errors.
        /// </summary>
        internal void ExportClientServerInterfaceValue (ClientServerInterfaceValue entity)
        {
            if (entity.CheckGetEntityPart() && entity.EntityPart.CheckGetTarget() && entity.EntityPartTarget.CheckGetEntityType())
            {
                this.ExportClientServerInterface(entity.ClientServerInterfaceEntityPartTarget.ClientServerEntityType);
            }
        }
    }
}
