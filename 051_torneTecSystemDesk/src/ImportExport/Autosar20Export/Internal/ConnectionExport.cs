/*
 * Writes assembly and delegation connectors as ASSEMBLY-CONNECTOR-PROTOTYPE and
 * DELEGATION-CONNECTOR-PROTOTYPE elements. Each connector gets its identifiable data from the
 * parent, then a generated SHORT-NAME if none was written. Its ends are written as instance
 * references through the parent's ExportContextReference. For an assembly connector, the port type
 * decides which end is the provider, and optional jitter and transfer-time limits become
 * per-data-element com specs. A delegation connector is written only when all four of its targets
 * resolve.
 */
using System.Globalization;
using System.Xml;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    public class ConnectionExport
    {
        private BasicsExport parent;

        internal ConnectionExport(BasicsExport parent)
        {
            this.parent = parent;
        }

        internal void ExportAssemblyConnection(AssemblyConnection assemblyConnection, XmlElement node)
        {
            XmlElement connectorElement = Common.CreateXmlElement(node, "ASSEMBLY-CONNECTOR-PROTOTYPE", string.Empty);
            parent.ExportIdentifiable(assemblyConnection, connectorElement);
            XmlElement shortNameElement = Common.CreateOrGetElement(connectorElement, "SHORT-NAME");
            // The fallback name is only used when ExportIdentifiable left SHORT-NAME empty; it is
            // "a" plus 30 characters of the Id, 31 characters in all.
            if (string.IsNullOrEmpty(shortNameElement.InnerText))
            {
                shortNameElement.InnerText = "a" + assemblyConnection.Id.ToString("N").Substring(0, 30); // shortName must not start with a digit
            }

            ExportConnectorComSpecs(assemblyConnection, connectorElement);

            // The && chain stops at the first check that returns false, so a later end's check
            // runs only when every earlier one succeeded.
            if (assemblyConnection.FirstEnd.SoftwareComponent.CheckGetTarget() &&
                assemblyConnection.FirstEnd.Port.CheckGetTarget() &&
                assemblyConnection.SecondEnd.SoftwareComponent.CheckGetTarget())
            {
                assemblyConnection.SecondEnd.Port.CheckGetTarget();
            }

            // Whichever end is judged to provide becomes PROVIDER-IREF. If the first end's port
            // type has, say, one Sender entry, it becomes the provider; in every other case the
            // second end is written as provider and the first as requester.
            if (IsPortProvided(assemblyConnection.FirstEnd.PortTarget))
            {
                parent.ExportContextReference(connectorElement, assemblyConnection.FirstEnd.SoftwareComponentTarget,
                    assemblyConnection.FirstEnd.PortTarget, "PROVIDER-IREF");
                parent.ExportContextReference(connectorElement, assemblyConnection.SecondEnd.SoftwareComponentTarget,
                    assemblyConnection.SecondEnd.PortTarget, "REQUESTER-IREF");
            }
            else
            {
                parent.ExportContextReference(connectorElement, assemblyConnection.SecondEnd.SoftwareComponentTarget,
                    assemblyConnection.SecondEnd.PortTarget, "PROVIDER-IREF");
                parent.ExportContextReference(connectorElement, assemblyConnection.FirstEnd.SoftwareComponentTarget,
                    assemblyConnection.FirstEnd.PortTarget, "REQUESTER-IREF");
            }
        }

        /// <summary>
        /// Counts a port as providing when its resolved type lists any Sender, Server or ModeSender
        /// entry. A port whose entity type cannot be resolved counts as not providing.
        /// </summary>
        private bool IsPortProvided(AssemblyPortPart assemblyPortPart)
        {
            if (assemblyPortPart.CheckGetEntityType())
            {
                AssemblyPortType assemblyPortType = assemblyPortPart.AssemblyEntityType;
                if (assemblyPortType.Sender.Count > 0 || assemblyPortType.Server.Count > 0 ||
                    assemblyPortType.ModeSender.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void ExportConnectorComSpecs(AssemblyConnection assemblyConnection, XmlElement assemblyElement)
        {
            // With neither jitter nor transfer-time entries the whole spec block is skipped.
            if (assemblyConnection.MaxJitter.Count == 0 && assemblyConnection.MaxTransferTime.Count == 0) return;

            var specsElement = Common.CreateXmlElement(assemblyElement, "CONNECTOR-COM-SPECS", string.Empty);
            // Each jitter entry whose data element reference resolves gets its own
            // SENDER-RECEIVER-CONNECTOR-COM-SPEC; entries that do not resolve are skipped without
            // a message.
            foreach (var item in assemblyConnection.MaxJitter)
            {
                if (item.CheckGetAssociatedDataInterfaceElementRef(null) &&
                    item.AssociatedInterfaceElementRef.CheckGetTarget(null))
                {
                    XmlElement specElement = Common.CreateXmlElement(specsElement, "SENDER-RECEIVER-CONNECTOR-COM-SPEC", string.Empty);
                    parent.ExportContextReference(specElement, item.AssociatedDataInterfaceElementRefTarget, "DATA-ELEMENT-IREF");
                    // Invariant formatting keeps a jitter of 0.5 as "0.5" whatever the machine's
                    // culture.
                    Common.CreateXmlElement(specElement, "MAX-JITTER", item.MaxJitter.ToString(NumberFormatInfo.InvariantInfo));
                }
            }

            // Transfer-time specs follow all jitter specs as separate elements, so one data
            // element with both limits appears in two com specs.
            foreach (var item in assemblyConnection.MaxTransferTime)
            {
                if (item.CheckGetAssociatedDataInterfaceElementRef(null) && 
                    item.AssociatedDataInterfaceElementRef.CheckGetTarget(null))
                {
                    XmlElement specElement = Common.CreateXmlElement(specsElement, "SENDER-RECEIVER-CONNECTOR-COM-SPEC", string.Empty);
                    parent.ExportContextReference(specElement, item.AssociatedDataInterfaceElementRefTarget, "DATA-ELEMENT-IREF");
                    Common.CreateXmlElement(specElement, "MAX-TRANSFER-TIME", item.MaxTransferTime.ToString(NumberFormatInfo.InvariantInfo));
                }
            }
        }

        internal void ExportDelegationConnection(DelegationConnection delegationConnection, XmlElement node)
        {
            // All four targets are checked before any XML is created, so a connector with an
            // unresolved end leaves no partial element behind.
            if (!delegationConnection.AssemblyPortEnd.Port.CheckGetTarget() ||
                !delegationConnection.AssemblyPortEnd.SoftwareComponent.CheckGetTarget() ||
                !delegationConnection.DelegationPortEnd.Port.CheckGetTarget() ||
                !delegationConnection.DelegationPortEnd.SoftwareComponent.CheckGetTarget())
            {
                return;
            }

            XmlElement connectorElement = Common.CreateXmlElement(node, "DELEGATION-CONNECTOR-PROTOTYPE", string.Empty);
            parent.ExportIdentifiable(delegationConnection, connectorElement);
            XmlElement shortNameElement = Common.CreateOrGetElement(connectorElement, "SHORT-NAME");
            if (string.IsNullOrEmpty(shortNameElement.InnerText))
            {
                shortNameElement.InnerText = "a" + delegationConnection.Id.ToString("N").Substring(0,30); // shortName must not start with a digit
            }

            // Both ends go into one PORT-IREFS node: the assembly end with its component context,
            // the delegation end with its port alone.
            XmlElement portRefs = Common.CreateXmlElement(connectorElement, "PORT-IREFS", string.Empty);
            parent.ExportContextReference(portRefs, delegationConnection.AssemblyPortEnd.SoftwareComponentTarget,
                delegationConnection.AssemblyPortEnd.PortTarget, "PORT-IREF");
            parent.ExportContextReference(portRefs, delegationConnection.DelegationPortEnd.PortTarget, "PORT-IREF");
        }
    }
}
