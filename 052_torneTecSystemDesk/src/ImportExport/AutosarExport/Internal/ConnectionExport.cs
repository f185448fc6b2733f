/*
 * Writes assembly and delegation connections as AUTOSAR connector elements under a given XML node,
 * using the shared BasicsExport parent for identifiables, references and context references. An
 * assembly connection gets its identity and naming data first, then optional sender-receiver com
 * specs built from its maximum transfer times, then provider and requester references, with the
 * two ends ordered by whether the first end's port type has sender, server or mode-sender entries.
 * A delegation connection gets the same naming data, then an inner port context reference and an
 * outer port reference. A connection whose ports or components do not resolve produces no output.
 */
using System.Xml;
using System.Globalization;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;


namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Defines a class for export at Connection.
    /// </summary>
    public class ConnectionExport
    {
        #region Fields
        /// <summary>
        /// Export context shared with the other exporters; all identifiable, reference and context
        /// reference output goes through it.
        /// </summary>
        private BasicsExport parent;
        #endregion

        #region Constructor
        /// <summary>
        /// Defines the constructor.
        /// </summary>
        /// <param name="parent">The system export instance.</param>
        internal ConnectionExport(BasicsExport parent)
        {
            this.parent = parent;
        }
        #endregion


        /// <summary>
        /// Each of the four end targets must resolve through CheckGetTarget; otherwise nothing is
        /// written, not even the connector element.
        /// </summary>
        internal void ExportAssemblyConnection(AssemblyConnection assemblyConnection, XmlElement node)
        {
            // validation
            if ((!assemblyConnection.FirstEnd.Port.CheckGetTarget()) || (!assemblyConnection.FirstEnd.SoftwareComponent.CheckGetTarget()) ||
                (!assemblyConnection.SecondEnd.Port.CheckGetTarget()) || (!assemblyConnection.SecondEnd.SoftwareComponent.CheckGetTarget()))
                return;

            XmlElement assemblyElement = Common.CreateXmlElement(node, "ASSEMBLY-CONNECTOR-PROTOTYPE", string.Empty);
            this.parent.ExportIdentifiable(assemblyConnection, assemblyElement);
            // The stored SHORT-NAME is written before the fallback check below, so a custom short
            // name takes precedence over a generated one.
            BasicsExport.ExportUnsupportedData(assemblyConnection.CustomStringAttributes, assemblyElement, "SHORT-NAME");

            // Without a short name, one is built from the Id: format "N" gives 32 hex digits
            // without hyphens, the first 30 are kept and "a" is prefixed, so the name starts with
            // a letter even when the first digit is numeric; e.g.
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301 becomes "a3f2504e04f8911d39a0c0305e82c33".
            XmlElement shortNameElement = Common.CreateOrGetElement(assemblyElement, "SHORT-NAME");
            if (string.IsNullOrEmpty(shortNameElement.InnerText))
                shortNameElement.InnerText = "a" + assemblyConnection.Id.ToString("N").Substring(0, 30);
            // The remaining stored elements follow the short name in the order LONG-NAME, DESC,
            // CATEGORY, ADMIN-DATA, ahead of com specs and port references.
            BasicsExport.ExportUnsupportedData(assemblyConnection.CustomStringAttributes, assemblyElement, "LONG-NAME");
            BasicsExport.ExportUnsupportedData(assemblyConnection.CustomStringAttributes, assemblyElement, "DESC");
            BasicsExport.ExportUnsupportedData(assemblyConnection.CustomStringAttributes, assemblyElement, "CATEGORY");
            BasicsExport.ExportUnsupportedData(assemblyConnection.CustomStringAttributes, assemblyElement, "ADMIN-DATA");

            
            // Com specs are written before the provider and requester references, so they come
            // first inside the connector element.
            ExportConnectorComSpecs(assemblyConnection, assemblyElement);

            // The first end becomes the provider only when its port type resolves and lists a
            // sender, server or mode sender; otherwise the second end is written as provider, even
            // if its port is not provided either.
            if (IsPortProvided(assemblyConnection.FirstEnd.PortTarget))
            {
                ExportConnectorReference(assemblyElement, assemblyConnection.FirstEnd.SoftwareComponentTarget, assemblyConnection.FirstEnd.PortTarget, true);
                ExportConnectorReference(assemblyElement, assemblyConnection.SecondEnd.SoftwareComponentTarget, assemblyConnection.SecondEnd.PortTarget, false);
            }
            else
            {
                ExportConnectorReference(assemblyElement, assemblyConnection.SecondEnd.SoftwareComponentTarget, assemblyConnection.SecondEnd.PortTarget, true);
                ExportConnectorReference(assemblyElement, assemblyConnection.FirstEnd.SoftwareComponentTarget, assemblyConnection.FirstEnd.PortTarget, false);
            }
        }

        /// <summary>
        /// The provided flag picks both element names, giving either PROVIDER-IREF with a P-port
        /// reference or REQUESTER-IREF with an R-port reference, each preceded by the component
        /// prototype reference.
        /// </summary>
        private void ExportConnectorReference(XmlElement assemblyElement, SoftwareComponentPart softwareComponentPart, AssemblyPortPart assemblyPortPart, bool provided)
        {
            // distinguish provided or required port
            string firstElement = provided ? "PROVIDER-IREF" : "REQUESTER-IREF";
            string secondElement = provided ? "P-PORT-PROTOTYPE-REF" : "R-PORT-PROTOTYPE-REF";

            // create node
            XmlElement providerNode = Common.CreateXmlElement(assemblyElement, firstElement, string.Empty);
            this.parent.ExportReference(providerNode, (NamedEntity)softwareComponentPart, "COMPONENT-PROTOTYPE-REF");
            this.parent.ExportReference(providerNode, (NamedEntity)assemblyPortPart, secondElement);
        }

        /// <summary>
        /// An unresolvable port type returns false, so such an end is handled as required.
        /// </summary>
        private bool IsPortProvided(AssemblyPortPart assemblyPortPart)
        {
            PortType assemblyPort = null; // current port
            
            if (assemblyPortPart.CheckGetEntityType())
                assemblyPort = assemblyPortPart.AssemblyEntityType;
            else
                return false;

            return (assemblyPort.Sender.Count > 0) || (assemblyPort.Server.Count > 0) || (assemblyPort.ModeSender.Count > 0);
        }

        /// <summary>
        /// With no transfer time entries, not even the CONNECTOR-COM-SPECS container is written; if
        /// entries exist but none resolve, an empty container remains.
        /// </summary>
        private void ExportConnectorComSpecs(AssemblyConnection assemblyConnection, XmlElement assemblyElement)
        {
            if (assemblyConnection.MaxTransferTime.Count == 0)
                return;

            // create parent node
            XmlElement comSpecNode = Common.CreateXmlElement(assemblyElement, "CONNECTOR-COM-SPECS", string.Empty);

            // iterate over all MaxTransferTimeDetails
            foreach (var transferTimeDetail in assemblyConnection.MaxTransferTime)
            {
                // Entries whose data element reference is missing or does not resolve are skipped
                // without output.
                if ((!transferTimeDetail.CheckGetAssociatedDataInterfaceElementRef()) || (!transferTimeDetail.AssociatedDataInterfaceElementRef.CheckGetTarget()))
                    continue;

                // Each usable entry gets its own com spec; its MAX-RESPONSE-TIME uses invariant
                // culture, so 0.5 stays "0.5" on any locale, and MIN-RESPONSE-TIME appears only
                // when stored as custom data.
                XmlElement infoNode = Common.CreateXmlElement(comSpecNode, "SENDER-RECEIVER-CONNECTOR-COM-SPEC", string.Empty);

                // resolution of both components involved
                // reverse method because port is required port and AUTOSAR demands the port is provided
                if (IsPortProvided(assemblyConnection.FirstAssemblyEnd.PortTarget))
                {
                    // When the first end is provided, the data element context points at the
                    // second end; the provided flag is false in both branches, so an
                    // R-PORT-PROTOTYPE-REF is always written here.
                    ExportContexReferenceToDataElement(infoNode, assemblyConnection.SecondAssemblyEnd.SoftwareComponent, assemblyConnection.SecondAssemblyEnd.Port, transferTimeDetail.AssociatedDataInterfaceElementRef, false);
                }
                else
                {
                    ExportContexReferenceToDataElement(infoNode, assemblyConnection.FirstAssemblyEnd.SoftwareComponent, assemblyConnection.FirstAssemblyEnd.Port, transferTimeDetail.AssociatedDataInterfaceElementRef, false);
                }

                // write MAX-RESPONSE-TIME
                Common.CreateXmlElement(infoNode, "MAX-RESPONSE-TIME", transferTimeDetail.MaxTransferTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // write MIN-RESPONSE-TIME - unsupported attribute
                BasicsExport.ExportUnsupportedData(transferTimeDetail.CustomStringAttributes, infoNode, "MIN-RESPONSE-TIME");
            }
        }

        /// <summary>
        /// Writes one DATA-ELEMENT-IREF holding component, port and data element references in that
        /// order.
        /// </summary>
        private void ExportContexReferenceToDataElement(XmlElement targetNode, NamedObjectReference componentPart, NamedObjectReference portType, ObjectReference dataElement, bool provided)
        {
            // build context reference
            XmlElement contextNode = Common.CreateXmlElement(targetNode, "DATA-ELEMENT-IREF", string.Empty);
            this.parent.ExportReference(contextNode, componentPart, "COMPONENT-PROTOTYPE-REF");
            this.parent.ExportReference(contextNode, portType, provided ? "P-PORT-PROTOTYPE-REF" : "R-PORT-PROTOTYPE-REF");
            this.parent.ExportReference(contextNode, dataElement, "DATA-ELEMENT-PROTOTYPE-REF");
        }

        /// <summary>
        /// Uses the same four-target validation as assembly connections; an unresolved end means no
        /// output.
        /// </summary>
        internal void ExportDelegationConnection(DelegationConnection delegationConnection, XmlElement node)
        {
            // validation
            if ((!delegationConnection.AssemblyPortEnd.Port.CheckGetTarget()) || (!delegationConnection.AssemblyPortEnd.SoftwareComponent.CheckGetTarget()) ||
                (!delegationConnection.DelegationPortEnd.Port.CheckGetTarget()) || (!delegationConnection.DelegationPortEnd.SoftwareComponent.CheckGetTarget()))
                return;

            XmlElement assemblyElement = Common.CreateXmlElement(node, "DELEGATION-CONNECTOR-PROTOTYPE", string.Empty);
            this.parent.ExportIdentifiable(delegationConnection, assemblyElement);

            BasicsExport.ExportUnsupportedData(delegationConnection.CustomStringAttributes, assemblyElement, "SHORT-NAME");

            // Same fallback as assembly connectors: "a" plus the first 30 hex digits of the Id.
            XmlElement shortNameElement = Common.CreateOrGetElement(assemblyElement, "SHORT-NAME");
            if (string.IsNullOrEmpty(shortNameElement.InnerText))
                shortNameElement.InnerText = "a" + delegationConnection.Id.ToString("N").Substring(0, 30);

            BasicsExport.ExportUnsupportedData(delegationConnection.CustomStringAttributes, assemblyElement, "LONG-NAME");
            BasicsExport.ExportUnsupportedData(delegationConnection.CustomStringAttributes, assemblyElement, "DESC");
            BasicsExport.ExportUnsupportedData(delegationConnection.CustomStringAttributes, assemblyElement, "CATEGORY");
            BasicsExport.ExportUnsupportedData(delegationConnection.CustomStringAttributes, assemblyElement, "ADMIN-DATA");

            // The inner port is a context reference pairing the assembly end's component and port,
            // while the outer port is a plain reference to the delegation end's port.
            this.parent.ExportContextReference(assemblyElement, delegationConnection.AssemblyPortEnd.SoftwareComponentTarget, delegationConnection.AssemblyPortEnd.PortTarget, "INNER-PORT-IREF", "PORT-PROTOTYPE-REF");
            this.parent.ExportReference(assemblyElement, delegationConnection.DelegationPortEnd.Port, "OUTER-PORT-REF");
        }
    }
}
