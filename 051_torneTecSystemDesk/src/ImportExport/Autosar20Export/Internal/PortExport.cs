using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Export for port related entites
    /// </summary>
    public class PortExport
    {
        private BasicsExport parent;

        internal PortExport(BasicsExport parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Exports a port part. Ports whose type has more than one interface are exported as one port prototype per interface.
        /// </summary>
        /// <param name="portPart"></param>
        /// <param name="parentNode"></param>
        internal void ExportPortPart(PortPart portPart ,XmlElement parentNode)
        {
            if (portPart.CheckGetPortEntityType(null) && portPart.EntityType != null)
            {
                // The CheckGetPortEntityType guard and the null check allow the cast; if
                // EntityType were not a PortType, interfacePortType would be null and the Count
                // access would throw.
                PortType interfacePortType = portPart.EntityType as PortType;
                // Only more than one interface leads to the multiport path; zero or one interface
                // falls through to ExportSinglePort.
                if (interfacePortType.Interfaces.Count > 1)
                {
                    ExportMultiport(portPart, parentNode);                    
                    return;
                }
            }

            ExportSinglePort(portPart, parentNode);
        }

        /// <summary>
        /// Export port for port parts with only on interface
        /// </summary>
        /// <param name="portPart">PortPart</param>
        /// <param name="node">Will appended under this node</param>
        private void ExportSinglePort(PortPart portPart, XmlElement node)
        {
            // With no resolvable port type, or a count other than one, the port stays a required
            // port with no interface reference.
            bool isProvidedPort = false;
            InterfacePart interfacePart = null;

            if (portPart.CheckGetPortEntityType(null) && portPart.EntityType != null)
            {
                PortType portType = portPart.PortEntityType;
                if (portType.Interfaces.Count == 1)
                {
                    interfacePart = portType.Interfaces[0];
                    // The direction of the single interface decides between P-PORT-PROTOTYPE and
                    // R-PORT-PROTOTYPE.
                    isProvidedPort = interfacePart.InterfaceMode == InterfaceClass.Provided;
                }
            }

            XmlElement portNode = ExportPortPrototypeNode(isProvidedPort, node);

            parent.ExportNamedEntity(portPart, portNode);
            //export certain entities in an expected order. 
            
            var annotationNode = portNode.SelectSingleNode("ANNOTATIONS");

            if (annotationNode != null)
            {
                // Moving the ANNOTATIONS element to the end of the port node keeps it after the
                // name-related elements and before the interface reference appended below, so the
                // child order stays fixed.
                portNode.RemoveChild(annotationNode);
                portNode.AppendChild(annotationNode);
            }

            

            // A port without exactly one interface is still written, but with no interface
            // reference.
            if (interfacePart != null)
            {
                AddInterfaceRef(interfacePart, portNode);
            }
        }

        /// <summary>
        /// Builds port node depending on the port direction
        /// </summary>
        /// <param name="providedPort">true if port is provided, false otherwise</param>
        /// <param name="node">port node</param>
        /// <returns></returns>
        private XmlElement ExportPortPrototypeNode(bool providedPort, XmlElement node)
        {
            if (providedPort)
                return Common.CreateXmlElement(node, "P-PORT-PROTOTYPE", string.Empty);

            return  Common.CreateXmlElement(node, "R-PORT-PROTOTYPE", string.Empty);
        }

        /// <summary>
        /// Export (non standard) multi port defined by a user
        /// </summary>
        /// <param name="portPart">port part of type port</param>
        /// <param name="parentNode">node under which the port nodes will be appended</param>

        private void ExportMultiport(PortPart portPart, XmlElement parentNode)
        {
            // Each interface produces its own port element under the same parent, and each element
            // receives the named-entity data of the same portPart, so these elements repeat that
            // data.
            foreach (var interfacePart in portPart.Interfaces)
            {
                // The direction is chosen separately for each interface, so a single multiport can
                // yield both provided and required elements.
                XmlElement portNode = ExportPortPrototypeNode(interfacePart.InterfaceMode == InterfaceClass.Provided, parentNode);

                string portName = interfacePart.ARPortName;

                parent.ExportNamedEntity(portPart, portNode);
                Common.CreateOrGetElement(portNode, "SHORT-NAME").InnerText = portName;

                AddInterfaceRef(interfacePart, portNode);
            }
        }

        /// <summary>
        /// Create a unique port name
        /// </summary>
        /// <param name="entity">portpart</param>
        /// <param name="index">index to test</param>
        /// <returns>unqiue name. otherwise ex.</returns>
        private string CreateUniquePortName(PortPart entity, ref int index)
        {
            string uniquePortName;
            // The loop ends only when CheckPortNameIsUnique returns true, and it does so at the
            // latest once the index no longer matches any assembly port name.
            while (true)
            {
                // The index is appended directly to the name, so "Port" with index 2 becomes
                // "Port2"; because the index is passed by ref, the caller can continue counting
                // from the value that was found.
                uniquePortName = entity.Name + Convert.ToString(index);

                if (CheckPortNameIsUnique(entity, uniquePortName))
                    break;

                index++;
            }

            return uniquePortName;
        }

        private void AddProprietaryPortHint(System.Xml.XmlElement portNode, PortPart portPart)
        {
            var descNode = Common.CreateOrGetElement(portNode, "DESC");
            // The hint is appended to any existing DESC text, so a second call adds a second
            // marker.
            descNode.InnerText = descNode.InnerText + "[TORNETEC][MP]" + portPart.Name + "[/MP][/TORNETEC]";
        }

        /// <summary>
        /// Verifies the port name in a SWC
        /// </summary>
        /// <param name="portPart">The port part</param>
        /// <param name="portName">The port name</param>
        /// <returns>
        /// true if the name is unique
        /// </returns>
        private bool CheckPortNameIsUnique(PortPart portPart, string portName)
        {
            SoftwareComponentType parentSWC = portPart.Owner as SoftwareComponentType;
            // A port whose owner is not a SoftwareComponentType has nothing to compare against, so
            // every name counts as unique.
            if (parentSWC == null)
                return true;

            foreach (AssemblyPortPart portPartInSameSWC in parentSWC.AssemblyPorts)
            {
                if (portPartInSameSWC.Name == portName)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Adds the PROVIDED-INTERFACE-TREF or REQUIRED-INTERFACE-TREF to the port node.
        /// </summary>
        /// <param name="node">Port node in which the interface name reference will be appended.</param>
        private void AddInterfaceRef(InterfacePart interfacePart,  XmlElement node)
        {
            // If the interface type cannot be resolved, no reference is written and the interface
            // is not exported.
            if (!interfacePart.CheckGetInterfaceEntityType() || interfacePart.InterfaceEntityType == null)
                return;

            var interfaceElement = interfacePart.EntityType as InterfaceType;

            string nodeName = interfacePart.InterfaceMode == InterfaceClass.Provided ? "PROVIDED-INTERFACE-TREF" : "REQUIRED-INTERFACE-TREF";

            // The boolean argument tells CreateReference whether the interface type is accessed
            // locally.
            Common.CreateXmlElement(node, nodeName, parent.CreateReference(interfaceElement, interfacePart.EntityTypeAccess == EntityTypeAccessKind.LocalType));

            // The interface definition itself is exported only when CheckChildExport allows it;
            // otherwise only the reference is written.
            if (parent.CheckChildExport(interfacePart))
                parent.SwSystemExport.InterfaceExport.ExportInterface(interfaceElement);
        }

        #region helpers
        internal void ExportPorts(IAssemblyPortList ports, XmlElement node)
        {
            // The PORTS element is created even when the list is empty.
            XmlElement portsNode = Common.CreateXmlElement(node, "PORTS", string.Empty);

            foreach (AssemblyPortPart port in ports)
            {
                ExportPortPart(port, portsNode);
            }
        }
        #endregion   
    }
}
