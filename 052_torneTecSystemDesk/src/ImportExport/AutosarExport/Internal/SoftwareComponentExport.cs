/*
 * Writes software component types into the AUTOSAR XML tree. A dispatcher picks the adapter,
 * atomic or composition exporter by runtime type. Each exporter places its element in the entity's
 * package, adds the named-entity content and ports through the shared BasicsExport, and recurses
 * into the types of its parts unless only the main element is exported. Compositions that carry an
 * EcuSwComposition custom attribute become ECU compositions, and their connectors are service
 * connectors. These are found by walking every partner top-level composition of the exported
 * package group down through nested compositions. During that walk a list of references works as a
 * stack, and a counter passed by ref numbers the connectors.
 */
using System.Xml;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Helper class for exporting entities of the soft component like packaging or components.
    /// </summary>
    public class SoftwareComponentExport
    {
        #region private members
        /// <summary>
        /// Shared export context: sibling helpers are reached through parent.SwSystemExport, and
        /// export settings and the root message through parent.Parent.
        /// </summary>
        private BasicsExport parent;
        #endregion

        #region internal entry points
        /// <summary>
        /// Constructor.
        /// </summary>
        internal SoftwareComponentExport(BasicsExport parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Follows part, then target, then entity type, with each CheckGet call as a guard; the
        /// type is exported only when every step resolves and the final type is non-null, otherwise
        /// nothing happens.
        /// </summary>
        internal void ExportSoftwareComponentValue(SoftwareComponentValue softwareComponentValue)
        {
            if (softwareComponentValue.CheckGetSoftwareComponentEntityPart())
                if (softwareComponentValue.SoftwareComponentEntityPart.CheckGetTarget(null))
                    if (softwareComponentValue.SoftwareComponentEntityPartTarget.CheckGetSoftwareComponentEntityType(null))
                        if (softwareComponentValue.SoftwareComponentEntityPartTarget.SoftwareComponentEntityType != null) {
                            ExportSoftwareComponentType(softwareComponentValue.SoftwareComponentEntityPartTarget.SoftwareComponentEntityType);
                        } 
        }

        /// <summary>
        /// Chooses the exporter by runtime type and stops at the first match; a type that matches
        /// none of the four checks is silently ignored.
        /// </summary>
        internal void ExportSoftwareComponentType(SoftwareComponentType softwareComponentType)
        {
            // Adapters must be tested before atomic types: ExportAdapterSoftwareComponentType
            // hands an adapter to ExportAswcBase, which takes an AtomicSoftwareComponentType, so
            // an adapter also passes the atomic check and would otherwise take that path.
            if (softwareComponentType is AdapterSoftwareComponentType)
            {
                ExportAdapterSoftwareComponentType(softwareComponentType as AdapterSoftwareComponentType);
                return;
            }

            if (softwareComponentType is AtomicSoftwareComponentType)
            {
                ExportAtomicSoftwareComponentType(softwareComponentType as AtomicSoftwareComponentType);
                return;
            }
            if (softwareComponentType is CompositionType)
            {
                ExportCompositionType(softwareComponentType as CompositionType);
                return;
            }
            // Selector components are not written; only a SelectorSkippedMessage naming the type
            // is submitted under the root message.
            if (softwareComponentType is SelectorSoftwareComponentType)
            {
                MessageForwarder.Submit(new SelectorSkippedMessage(softwareComponentType.QualifiedName.ToString()), parent.Parent.RootMessage);
                return;
            }

        }
        #endregion
        #region private members
        /// <summary>
        /// Writes an adapter as an ATOMIC-SOFTWARE-COMPONENT-TYPE element named after the entity,
        /// with its content taken from an adjusted ShallowCopy of the entity.
        /// </summary>
        internal void ExportAdapterSoftwareComponentType(AdapterSoftwareComponentType entity)
        {
            if (parent.CheckAlreadyExported(entity))
                // skip entity which has already been exported
                return;

            // determine the current <AR-PACKAGE> element
            XmlElement thisNode = parent.CreateOrGetPackageStructure(entity);

            //Adapters are handled as AtomicSoftwareComponents
            string typeName = "ATOMIC-SOFTWARE-COMPONENT-TYPE";
            // The package group reference is cleared and the marker is appended to the description
            // on the ShallowCopy result, and that result, not entity, is passed to ExportAswcBase,
            // so the marker appears in the exported description.
            AdapterSoftwareComponentType adapterSoftwareComponentType = entity.ShallowCopy() as AdapterSoftwareComponentType;
            adapterSoftwareComponentType.PackageGroupReference.Update(null);
            adapterSoftwareComponentType.Description = adapterSoftwareComponentType.Description + "[torneTec]Adapter[/torneTec]";
            // create the root element
            XmlElement thisElement = BasicsExport.CreateAndOrderXmlElement(thisNode, typeName, entity.Name);

            ExportAswcBase(adapterSoftwareComponentType, thisElement);
        }

        private void ExportSelectorSwc(SelectorSoftwareComponentType entity)
        {
        }

        /// <summary>
        /// Writes a COMPOSITION-TYPE or, when marked as an ECU composition, an ECU-SW-COMPOSITION.
        /// An ECU composition gets no ports, writes its parts as service component prototypes and
        /// gets service connectors in place of delegation and assembly connectors.
        /// </summary>
        internal void ExportCompositionType(CompositionType entity)
        {
            if (parent.CheckAlreadyExported(entity))
                // skip entity which has already been exported
                return;

            // determine the current <AR-PACKAGE> elemenbt
            XmlElement thisNode = parent.CreateOrGetPackageStructure(entity);


            // Only the presence of the attribute counts, not its value.
            bool isEcuComponent = RecognizeAttribute(entity, "EcuSwComposition");
            string typeName = isEcuComponent ? "ECU-SW-COMPOSITION" : "COMPOSITION-TYPE";

            // create the root element
            XmlElement thisElement = BasicsExport.CreateAndOrderXmlElement(thisNode, typeName, entity.Name);
            // add description
            parent.ExportNamedEntity(entity, thisElement);

            // add ports
            if (!isEcuComponent)
                parent.SwSystemExport.PortExport.ExportPorts(entity.AssemblyPorts, thisElement);

            // add components (add SW components to this composition)
            if (entity.Components.Count > 0)
            {
                // COMPONENTS is only written when there is at least one part, while CONNECTORS
                // below is always written, even when it stays empty.
                XmlElement components = Common.CreateXmlElement(thisElement, "COMPONENTS", string.Empty);
                foreach (SoftwareComponentPart swcPart in entity.Components)
                    CreateComponentPrototype(swcPart, components, entity, isEcuComponent);
            }

            // add connections
            {
                XmlElement connector = Common.CreateXmlElement(thisElement, "CONNECTORS", string.Empty);
                if (!isEcuComponent)
                {
                    foreach (DelegationConnection connection in entity.DelegationConnections)
                        parent.SwSystemExport.ConnectionExport.ExportDelegationConnection(connection, connector);

                    foreach (AssemblyConnection connection in entity.AssemblyConnections)
                        parent.SwSystemExport.ConnectionExport.ExportAssemblyConnection(connection, connector);
                }
                else
                    ExportServiceConnectors(connector, entity);
            }
        }

        /// <summary>
        /// Loops over every partner composition, then every atomic part of this composition, then
        /// every port of that part; each combination starts a fresh context holding just the
        /// partner composition's reference.
        /// </summary>
        private void ExportServiceConnectors(XmlElement connectorNode, CompositionType entity)
        {
            var partnerCompositions = GetPartnerCompositions();
            // Shared by ref through the whole walk, so connectors are numbered ServiceConnector1,
            // ServiceConnector2, … across this composition and not per partner or per port.
            int index = 1;
            foreach (CompositionType partnerComposition in partnerCompositions)
                foreach (AtomicSoftwareComponentPart swComponent in entity.AtomicSoftwareComponents)
                    foreach (AssemblyPortPart port in swComponent.AssemblyPorts)
                    {
                        string servicePortReference = parent.CreateReference(swComponent, true);
                        var context = new List<string>();
                        context.Add(parent.CreateReference(partnerComposition, true));
                        RecursiveServiceConnectorExport(connectorNode, port, servicePortReference, partnerComposition, context, ref index);
                    }
        }

        /// <summary>
        /// Searches partnerComposition for connector targets: its atomic parts and adapter parts
        /// are checked directly, and each nested composition part is pushed onto context, searched
        /// recursively, then popped.
        /// </summary>
        private void RecursiveServiceConnectorExport(XmlElement targetNode, AssemblyPortPart portName,
            string servicePortReference, CompositionType partnerComposition, List<string> context, ref int index)
        {
            foreach (AtomicSoftwareComponentPart swComponent in partnerComposition.AtomicSoftwareComponents)
                if (swComponent.CheckGetEntityType())
                    ExportPortServiceConnector(targetNode, portName, swComponent, servicePortReference, context, ref index);

            foreach (SoftwareComponentPart swComponent in partnerComposition.AdapterComponents)
                if (swComponent.CheckGetEntityType())
                    ExportPortServiceConnector(targetNode, portName, swComponent, servicePortReference, context, ref index);

            foreach (CompositionPart composition in partnerComposition.Compositions)
                if (composition.CheckGetEntityType())
                {
                    string reference = parent.CreateReference(composition, true);
                    context.Add(reference);
                    RecursiveServiceConnectorExport(targetNode, portName, servicePortReference, composition.CompositionEntityType, context, ref index);
                    // Popping restores context for the next sibling, so at any time the list holds
                    // only the path from the partner composition to the current level.
                    context.Remove(reference);
                }
        }

        /// <summary>
        /// Adds the part's reference to context for the time of the loop, then writes one
        /// SERVICE-CONNECTOR-PROTOTYPE for each of its ports that matches the ECU-side port.
        /// </summary>
        private void ExportPortServiceConnector(XmlElement targetNode, AssemblyPortPart portName, SoftwareComponentPart swcPart,
            string serviceComponentReference, List<string> context, ref int index)
        {
            string reference = parent.CreateReference(swcPart, true);
            context.Add(reference);
            foreach (AssemblyPortPart port in swcPart.SoftwareComponentEntityType.AssemblyPorts)
            {
                // A port matches only if it is a service port and its ConnectedServicePortName
                // attribute equals the ECU-side port's name.
                if (!(IsServicePort(port) && IsServicePortEqual(portName.Name, port)))
                    continue;

                var connector = Common.CreateXmlElement(targetNode, "SERVICE-CONNECTOR-PROTOTYPE", string.Empty);
                Common.CreateXmlElement(connector, "SHORT-NAME", "ServiceConnector" + index.ToString());
                ExportApplicationIRef(connector, context, port);
                var servicePortIref = Common.CreateXmlElement(connector, "SERVICE-PORT-IREF", string.Empty);
                var servicecRef = Common.CreateXmlElement(servicePortIref, "SERVICE-COMPONENT-PROTOTYPE-REF", serviceComponentReference);
                Common.CreateAttribute(servicecRef, "DEST", "SERVICE-COMPONENT-PROTOTYPE");
                parent.ExportReference(servicePortIref, portName, "PORT-PROTOTYPE-REF");
                // Raised only after a connector is written, so numbers have no gaps.
                ++index;
            }
            context.Remove(reference);
        }

        /// <summary>
        /// False when the port has no ConnectedServicePortName attribute; otherwise the value is
        /// compared with == against the name, which is case-sensitive.
        /// </summary>
        private bool IsServicePortEqual(string servicePortName, AssemblyPortPart port)
        {
            StringAttribute connectedServicePortNameAttribute = LookupFirstAttribute(port, "ConnectedServicePortName");

            if (connectedServicePortNameAttribute == null)
                return false;

            else
                return connectedServicePortNameAttribute.StringAttributeValue == servicePortName;

        }

        /// <summary>
        /// Turns the context stack into the application port instance reference. The first entry
        /// becomes SOFTWARE-COMPOSITION-REF and each later entry a COMPONENT-PROTOTYPE-REF, in
        /// order. For example, context [partner P, nested part C1, atomic part A] gives one
        /// composition ref to P, then component refs to C1 and A, then the port ref.
        /// </summary>
        private void ExportApplicationIRef(XmlElement thisNode, List<string> context , AssemblyPortPart port)
        {
            thisNode = Common.CreateXmlElement(thisNode, "APPLICATION-PORT-IREF", string.Empty);
            var xmlElement = Common.CreateXmlElement(thisNode, "SOFTWARE-COMPOSITION-REF", context[0]);
            Common.CreateAttribute(xmlElement, "DEST", "SOFTWARE-COMPOSITION");
            for (int i = 1; i < context.Count ; i++)
            {
                xmlElement = Common.CreateXmlElement(thisNode, "COMPONENT-PROTOTYPE-REF", context[i]);
                Common.CreateAttribute(xmlElement, "DEST", "COMPONENT-PROTOTYPE");
            }
            parent.ExportReference(thisNode, port, "PORT-PROTOTYPE-REF");
        }

        /// <summary>
        /// A port with no interface or with more than one interface never counts as a service port,
        /// even if one of them is a service.
        /// </summary>
        private bool IsServicePort(AssemblyPortPart port)
        {
            return port.PortEntityType.Interfaces.Count == 1
                    && port.PortEntityType.Interfaces[0].IsService;
        }
        
        /// <summary>
        /// Returns the top-level compositions of every SoftwareSystem in the package group of the
        /// entity being exported, except those marked EcuSwComposition. The list is empty when no
        /// group is found, and then no service connectors are written.
        /// </summary>
        private List<CompositionType> GetPartnerCompositions()
        {
            var compositionList = new List<CompositionType>();
            ExportGroupInformation groupInformation = parent.Parent.TryToExtractPackageGroup(parent.Parent.EntityToExport);
            if (groupInformation == null)
                return compositionList;
            foreach (EntityBase entity in groupInformation.EntityList)
            {
                if (entity is SoftwareSystem
                    && !RecognizeAttribute((entity as SoftwareSystem).TopLevelCompositionValue.CompositionEntityPartTarget.CompositionEntityType, "EcuSwComposition"))
                    compositionList.Add((entity as SoftwareSystem).TopLevelCompositionValue.CompositionEntityPartTarget.CompositionEntityType);
            }
            return compositionList;
        }

        /// <summary>
        /// True if a custom string attribute with this name exists, whatever its value.
        /// </summary>
        public static bool RecognizeAttribute(Identifiable entity, string attribute)
        {
            return LookupFirstAttribute(entity, attribute) is StringAttribute;
        }

        /// <summary>
        /// Returns the first custom string attribute whose name equals attribute exactly, or null
        /// when the collection is null or has no match.
        /// </summary>
        public static StringAttribute LookupFirstAttribute( Identifiable entity, string attribute)
        {
            if (entity.CustomStringAttributes != null)
                foreach (StringAttribute customAttribute in entity.CustomStringAttributes)
                    if (customAttribute.Name == attribute)
                        return customAttribute;

            return null;
        }
        /// <summary>
        /// Creates the component prototype XML element and below content.
        /// </summary>
        private void CreateComponentPrototype(SoftwareComponentPart softwareComponentPart, XmlElement parentNode, CompositionType owner, bool ecuComposition)
        {
            // Parts whose entity type cannot be resolved produce no element at all.
            if (!softwareComponentPart.CheckGetEntityType())
                return;

            string typeName = ecuComposition ? "SERVICE-COMPONENT-PROTOTYPE" : "COMPONENT-PROTOTYPE"; 

            XmlElement prototypeElement = Common.CreateXmlElement(parentNode, typeName, string.Empty);
            parent.ExportNamedEntity(softwareComponentPart, prototypeElement);

            // export target as reference
            if (softwareComponentPart.SoftwareComponentEntityType != null)
            {
                if (!ecuComposition)
                    parent.ExportReference(prototypeElement, softwareComponentPart.SoftwareComponentEntityType, "TYPE-TREF");
                else
                {
                    // Inside an ECU composition the type reference is written directly as
                    // SERVICE-COMPONENT-TREF with DEST SERVICE-COMPONENT-TYPE, and not through
                    // ExportReference.
                    var typeRef = Common.CreateXmlElement(prototypeElement, "SERVICE-COMPONENT-TREF", parent.CreateReference(softwareComponentPart.SoftwareComponentEntityType, false));
                    Common.CreateAttribute(typeRef, "DEST", "SERVICE-COMPONENT-TYPE");
                }
                // Also exports the part's type unless only the main element is wanted; types
                // already exported are stopped by the CheckAlreadyExported test at the start of
                // each exporter.
                if (!parent.Parent.ExportMainElementOnly)
                    ExportSoftwareComponentType(softwareComponentPart.SoftwareComponentEntityType);
            }
        }

        internal void ExportAtomicSoftwareComponentType(AtomicSoftwareComponentType atomicSoftwareComponentType)
        {
            if (parent.CheckAlreadyExported(atomicSoftwareComponentType))
                // skip entity which has already been exported
                return;

            // determine the current <AR-PACKAGE> element
            XmlElement thisNode = parent.CreateOrGetPackageStructure(atomicSoftwareComponentType);
            // The element name is chosen in order of priority: the ServiceComponent attribute
            // overrides the sensor/actuator flag, which overrides the plain atomic type.
            string typeName = atomicSoftwareComponentType.IsSensorActuator ? "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE" : "ATOMIC-SOFTWARE-COMPONENT-TYPE";

            bool isServiceComponent = RecognizeAttribute(atomicSoftwareComponentType, "ServiceComponent");

            if (isServiceComponent)
                typeName = "SERVICE-COMPONENT-TYPE";


            // create the root element
            XmlElement thisElement = BasicsExport.CreateAndOrderXmlElement(thisNode, typeName, atomicSoftwareComponentType.Name);

            ExportAswcBase(atomicSoftwareComponentType, thisElement);
        }

        /// <summary>
        /// Fills an atomic or adapter element with named-entity content and ports, and adds
        /// internal behaviours only when the export depth reaches ChildElements.
        /// </summary>
        private void ExportAswcBase(AtomicSoftwareComponentType entity, XmlElement aswcNode)
        {
            parent.ExportNamedEntity(entity, aswcNode);
            parent.SwSystemExport.PortExport.ExportPorts(entity.AssemblyPorts, aswcNode);
            //Internal Behavior
            if (parent.Parent.ExportDepth >= AutosarExportPlugin.ReferenceExportDepth.ChildElements)
            {
                foreach (InternalBehaviourEntity internalBehaviorType in entity.InternalBehaviours)
                    parent.SwSystemExport.InternalBehaviorExport.ExportInternalBehaviourType(internalBehaviorType);
            }
            //Move Characteristics to end
            XmlNode characteristicsNode = aswcNode.SelectSingleNode("CHARACTERISTICS");
            if (characteristicsNode != null)
            {
                // Any CHARACTERISTICS child already present is removed and appended again, so it
                // ends up after the ports and other children added above.
                aswcNode.RemoveChild(characteristicsNode);
                aswcNode.AppendChild(characteristicsNode);
            }
        }
        #endregion
    }
}
