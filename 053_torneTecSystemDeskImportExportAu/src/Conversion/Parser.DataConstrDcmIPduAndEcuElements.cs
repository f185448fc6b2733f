/*
 * Converts AUTOSAR XML read through a forward-only XmlReader into import entities and result
 * nodes. Covered elements include constant values, data constraints, DCM I-PDUs, ECU abstraction
 * components, ECU configurations, ECU instances and their communication controllers. Each
 * top-level parser claims an identifiable element and skips it if a same-named node already exists
 * or is prohibited. Otherwise it creates the entity and its node, attaches the node to the owning
 * package, and then reads child elements in a fixed sequence. References are not resolved while
 * reading: they are queued as delayed references in shared lists, and the Link methods resolve
 * them in a later pass, once all targets can have been created.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion {
    using System;
    using System.Linq;
    using Internal = torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
    using System.Xml;
    using Helpers = torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    internal partial class Parser
    {
        /// <summary>
        /// Reads the VALUE wrapper and offers the reader to every alternative value parser in turn,
        /// from array specification to string literal. Each one consumes only the element it
        /// recognises, so whichever single value kind is present is picked up. CHAR-LITERAL is
        /// passed over without being stored. Nothing happens if the reader is not on a VALUE
        /// element.
        /// </summary>
        internal void ParseConstantSpecificationvalue(XmlReader reader, Internal.ConstantValueContainer ownerElement, ResultNodes.PackageEntityNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "VALUE"))
            {
                // Local copies of the parameters are handed to every child parser, so all value
                // kinds write into the same container and node.
                Internal.ConstantValueContainer ownerElement2 = ownerElement; ResultNodes.PackageEntityNode ownerNode2 = ownerNode;
                ParsearraySpecification(reader, ownerElement2, ownerNode2);
                ParsebooleanLiteral(reader, ownerElement2, ownerNode2);
                parent.Skip(reader, "CHAR-LITERAL");
                ParseconstantReference(reader, ownerElement2, ownerNode2);
                ParseintegerLiteral(reader, ownerElement2, ownerNode2);
                ParseopaqueLiteral(reader, ownerElement2, ownerNode2);
                ParserealLiteral(reader, ownerElement2, ownerNode2);
                ParserecordSpecification(reader, ownerElement2, ownerNode2);
                ParsestringLiteral(reader, ownerElement2, ownerNode2);
                // Closes VALUE once all alternatives have been tried; a child that none of the
                // calls above consumed would leave the reader in the wrong place here.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Imports one DATA-CONSTR into the given package as a DataConstraintNode wrapping an
        /// Internal.DataConstraint, then fills its limits from the nested rules. Errors anywhere
        /// inside are routed to HandleElementException together with the owner's path, so one
        /// faulty constraint does not abort the import of its siblings.
        /// </summary>
        internal void ParseDataConstr(XmlReader reader, ResultNodes.PackageNode ownerElement)
        {
            // Declared outside the try so the catch block can still report whatever identifiable
            // data was obtained; it stays null if nothing was read.
            ArBasicsImport.IdentifiableData dataElement = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "DATA-CONSTR", out dataElement))
                {
                    // Advances the import progress once per identifiable element claimed, before
                    // the duplicate check, so skipped elements are counted too.
                    parent.Parent.DoProgressImport();
                    // On a duplicate or prohibited name the element is passed to its end tag and
                    // no entity is created, so the first occurrence wins.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ResultNodes.DataConstraintNode), dataElement.name))
                    {
                        parent.PassEndElement(reader, dataElement, "DATA-CONSTR");
                        return;
                    }
                    Internal.DataConstraint element = new Internal.DataConstraint();
                    ResultNodes.DataConstraintNode node = new ResultNodes.DataConstraintNode(element, parent.ConversionContext.CurrentFileName);
                    // Copies the name and other identifiable data into the entity before the node
                    // is added to the package, so the package sees a named child.
                    parent.ExtractNamedEntity(element, dataElement);
                    ownerElement.TryAddChild(node);
                    // The partner lookup runs only after the node has been added to its package.
                    node.PackagePartner = context.SearchPackagePartner(node);
                    ParseDataConstrdataConstrRules(reader, element, node);
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, dataElement, "DATA-CONSTR", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Reads PHYS-CONSTRS into the physical lower and upper limits of the constraint. Only the
        /// two limits are kept; the scale, gradient, diff, monotony and unit elements are skipped.
        /// The checks run in the order in which the children are expected, because the reader
        /// cannot move backwards.
        /// </summary>
        internal void ParseDataConstrRulephysConstrs(XmlReader reader, Internal.DataConstraint ownerElement, ResultNodes.DataConstraintNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "PHYS-CONSTRS"))
            {
                Internal.DataConstraint ownerElement2 = ownerElement;
                if (ArBasicsImport.IsElement(reader, "LOWER-LIMIT"))
                {
                    ownerElement2.PhysLowerLimit = parent.ImportLimit(reader);
                }
                if (ArBasicsImport.IsElement(reader, "UPPER-LIMIT"))
                {
                    ownerElement2.PhysUpperLimit = parent.ImportLimit(reader);
                }
                // The skipped elements are consumed so that the ReadEndElement below lands on the
                // closing PHYS-CONSTRS tag.
                parent.Skip(reader, "SCALE-CONSTRS");
                parent.Skip(reader, "MAX-GRADIENT");
                parent.Skip(reader, "MAX-DIFF");
                parent.Skip(reader, "MONOTONY");
                parent.Skip(reader, "UNIT-REF");
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Same scheme as the physical constraints, but the limits go into InternalLowerLimit and
        /// InternalUpperLimit. No UNIT-REF is skipped at this level.
        /// </summary>
        internal void ParseDataConstrRuleinternalConstrs(XmlReader reader, Internal.DataConstraint ownerElement, ResultNodes.DataConstraintNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "INTERNAL-CONSTRS"))
            {
                Internal.DataConstraint ownerElement2 = ownerElement;
                if (ArBasicsImport.IsElement(reader, "LOWER-LIMIT"))
                {
                    ownerElement2.InternalLowerLimit = parent.ImportLimit(reader);
                }
                if (ArBasicsImport.IsElement(reader, "UPPER-LIMIT"))
                {
                    ownerElement2.InternalUpperLimit = parent.ImportLimit(reader);
                }
                parent.Skip(reader, "SCALE-CONSTRS");
                parent.Skip(reader, "MAX-GRADIENT");
                parent.Skip(reader, "MAX-DIFF");
                parent.Skip(reader, "MONOTONY");
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads one DATA-CONSTR-RULE, parsing physical constraints before internal ones. Both
        /// write into the same DataConstraint, so a rule may set any combination of the four limits
        /// and leave the others untouched.
        /// </summary>
        internal void ParseDataConstrdataConstrRule(XmlReader reader, Internal.DataConstraint ownerElement, ResultNodes.DataConstraintNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-CONSTR-RULE"))
            {
                Internal.DataConstraint ownerElement2 = ownerElement; ResultNodes.DataConstraintNode ownerNode2 = ownerNode;
                ParseDataConstrRulephysConstrs(reader, ownerElement2, ownerNode2);
                ParseDataConstrRuleinternalConstrs(reader, ownerElement2, ownerNode2);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks every DATA-CONSTR-RULE until the closing tag or end of input. All rules share one
        /// DataConstraint, so a limit set by a later rule overwrites an earlier one. For example, a
        /// first rule with a physical lower limit of 0 and a second with 10 leave PhysLowerLimit at
        /// 10.
        /// </summary>
        internal void ParseDataConstrdataConstrRules(XmlReader reader, Internal.DataConstraint ownerElement, ResultNodes.DataConstraintNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-CONSTR-RULES"))
            {
                Internal.DataConstraint ownerElement2 = ownerElement; ResultNodes.DataConstraintNode ownerNode2 = ownerNode;
                while (!(reader.EOF || reader.NodeType == XmlNodeType.EndElement))
                {
                    ParseDataConstrdataConstrRule(reader, ownerElement2, ownerNode2);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Imports a DCM-I-PDU as a DcmIPduValue under the package, using the same claim, duplicate
        /// check, create and attach steps as the other identifiable elements. The optional LENGTH
        /// and UNUSED-BIT-PATTERN are read as integers; when absent, the entity keeps whatever
        /// defaults it was constructed with.
        /// </summary>
        internal void ParseDcmIPdu(XmlReader reader, ResultNodes.PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData dataElement = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "DCM-I-PDU", out dataElement))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(Communication.DcmIPduValueResultNode), dataElement.name))
                    {
                        parent.PassEndElement(reader, dataElement, "DCM-I-PDU");
                        return;
                    }
                    // The entity is built from the element's short name, with null passed as the
                    // second constructor argument.
                    torneTec.SystemDesk.Entities.Communication.DcmIPduValue element = new torneTec.SystemDesk.Entities.Communication.DcmIPduValue(dataElement.name, null);
                    Communication.DcmIPduValueResultNode node = new Communication.DcmIPduValueResultNode(element, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(element, dataElement);
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);
                    if (ArBasicsImport.IsElement(reader, "LENGTH"))
                    {
                        element.Length = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "UNUSED-BIT-PATTERN"))
                    {
                        element.UnusedBitPattern = ArBasicsImport.ReadInt(reader);
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, dataElement, "DCM-I-PDU", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Imports an ECU-ABSTRACTION-COMPONENT-TYPE. Here the node and its entity are created by
        /// the component context rather than constructed directly, and the entity is obtained from
        /// the node. Ports are parsed into it. Port groups, BSW module description refs and
        /// hardware element refs are kept only as unsupported data on the entity, and SYMBOL-PROPS
        /// is dropped.
        /// </summary>
        internal void ParseEcuAbstractionComponentType(XmlReader reader, ResultNodes.PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData dataElement = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "ECU-ABSTRACTION-COMPONENT-TYPE", out dataElement))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ResultNodes.AtomicSoftwareComponentNode), dataElement.name))
                    {
                        parent.PassEndElement(reader, dataElement, "ECU-ABSTRACTION-COMPONENT-TYPE");
                        return;
                    }
                    ResultNodes.AtomicSoftwareComponentNode node = context.ComponentContext.CreateEcuAbstractionComponent(dataElement, ownerElement);
                    // The cast uses "as", so this is null if the component context produced an
                    // entity of a different type.
                    torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType element = node.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType;
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);
                    ParseComponentTypeports(reader, element, node);
                    // These checks compare the local name directly; a matching element is handed
                    // whole to StoreUnsupportedData, which attaches it to the component.
                    if (reader.LocalName == "PORT-GROUPS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, element);
                    }
                    parent.Skip(reader, "SYMBOL-PROPS");
                    if (reader.LocalName == "BSW-MODULE-DESCRIPTION-REFS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, element);
                    }
                    if (reader.LocalName == "HARDWARE-ELEMENT-REFS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, element);
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, dataElement, "ECU-ABSTRACTION-COMPONENT-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Imports an ECU-CONFIGURATION. The ECU extract reference is skipped. The software
        /// composition reference and every module reference are only queued as delayed references,
        /// to be resolved later by the Link methods below.
        /// </summary>
        internal void ParseEcuConfiguration(XmlReader reader, ResultNodes.PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData dataElement = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "ECU-CONFIGURATION", out dataElement))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(ResultNodes.EcuConfigurationNode), dataElement.name))
                    {
                        parent.PassEndElement(reader, dataElement, "ECU-CONFIGURATION");
                        return;
                    }
                    torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration element = new torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration();
                    ResultNodes.EcuConfigurationNode node = new ResultNodes.EcuConfigurationNode(element, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(element, dataElement);
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);
                    parent.Skip(reader, "ECU-EXTRACT-REF");
                    if (ArBasicsImport.IsElement(reader, "ECU-SW-COMPOSITION-REF"))
                    {
                        // Queued rather than resolved now, because the referenced composition may
                        // appear later in this file or in another file.
                        EcuConfigurationecuSwCompositionRef.Add(parent.ReadReference(reader, element, node));
                    }
                    ParseEcuConfigurationmoduleRefs(reader, element, node);
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, dataElement, "ECU-CONFIGURATION", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Second-pass resolution of the queued ECU software composition references through the ECU
        /// configuration context. Each reference is tried on its own. A failure is reported with
        /// the file position, file name, AUTOSAR path, entity type and name of the referring node,
        /// and the loop carries on with the next reference.
        /// </summary>
        internal void LinkEcuConfigurationecuSwCompositionRef()
        {
            foreach (DelayedReference reference in EcuConfigurationecuSwCompositionRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.EcuConfigurationContext.LinkEcuSwComposition(reference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }
        /// <summary>
        /// Second-pass resolution of the queued module references, with the same per-reference
        /// progress step and error reporting as the composition link above.
        /// </summary>
        internal void LinkEcuConfigurationmoduleRef()
        {
            foreach (DelayedReference reference in EcuConfigurationmoduleRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.EcuConfigurationContext.LinkModuleReference(reference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }

        /// <summary>
        /// Collects every MODULE-REF inside MODULE-REFS into the delayed module reference list. The
        /// list is shared across all parsed configurations, and each entry records its own owning
        /// entity and node for the later link.
        /// </summary>
        internal void ParseEcuConfigurationmoduleRefs(XmlReader reader, torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration ownerElement, ResultNodes.EcuConfigurationNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MODULE-REFS"))
            {
                torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration ownerElement2 = ownerElement; ResultNodes.EcuConfigurationNode ownerNode2 = ownerNode;
                while (!(reader.EOF || reader.NodeType == XmlNodeType.EndElement))
                {
                    if (ArBasicsImport.IsElement(reader, "MODULE-REF"))
                    {
                        EcuConfigurationmoduleRef.Add(parent.ReadReference(reader, ownerElement2, ownerNode2));
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Imports an ECU-INSTANCE as an EcuInstanceValue. Children are read in the expected order:
        /// associated I-PDU group refs (queued), communication configuration values, controllers,
        /// connectors, addressing, and the sleep and wake-up flags. The PDU-R I-PDU group refs and
        /// the gateway and RX processing periods are skipped. Any parse error inside is caught and
        /// reported per element.
        /// </summary>
        internal void ParseEcuInstance(XmlReader reader, ResultNodes.PackageNode ownerElement)
        {
            ArBasicsImport.IdentifiableData dataElement = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "ECU-INSTANCE", out dataElement))
                {
                    parent.Parent.DoProgressImport();
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(Topology.EcuInstanceValueResultNode), dataElement.name))
                    {
                        parent.PassEndElement(reader, dataElement, "ECU-INSTANCE");
                        return;
                    }
                    torneTec.SystemDesk.Entities.Topology.EcuInstanceValue element = new torneTec.SystemDesk.Entities.Topology.EcuInstanceValue(dataElement.name, null);
                    Topology.EcuInstanceValueResultNode node = new Topology.EcuInstanceValueResultNode(element, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(element, dataElement);
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = context.SearchPackagePartner(node);
                    ParseEcuInstanceassociatedIPduGroupRefs(reader, element, node);
                    parent.Skip(reader, "ASSOCIATED-PDUR-I-PDU-GROUP-REFS");
                    if (ArBasicsImport.IsElement(reader, "COM-CONFIGURATION-ID"))
                    {
                        element.ComConfigurationId = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "COM-PROCESSING-PERIOD"))
                    {
                        // The period is read as raw text and converted by ConvertToDouble instead
                        // of XmlReader's typed reading, so the number format is decided by that
                        // helper.
                        element.ComProcessingPeriod = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                    }
                    parent.Skip(reader, "COM-PROCESSING-PERIOD-GW");
                    parent.Skip(reader, "COM-PROCESSING-PERIOD-RX");
                    ParseEcuInstancecommControllers(reader, element, node);
                    ParseEcuInstanceconnectors(reader, element, node);
                    if (ArBasicsImport.IsElement(reader, "DIAGNOSTIC-ADDRESS"))
                    {
                        element.DiagnosticAddress = ArBasicsImport.ReadInt(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "PDU-R-CONFIGURATION-ID"))
                    {
                        element.PduRConfigurationId = ArBasicsImport.ReadInt(reader);
                    }
                    // A matching element is preserved as unsupported data on the instance rather
                    // than mapped to a property.
                    if (reader.LocalName == "RESPONSE-ADDRESSS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, element);
                    }
                    if (ArBasicsImport.IsElement(reader, "SLEEP-MODE-SUPPORTED"))
                    {
                        // ReadElementContentAsBoolean accepts the xs:boolean forms true, false, 1
                        // and 0. Anything else throws and ends up in the catch block below.
                        element.SleepModeSupported = reader.ReadElementContentAsBoolean();
                    }
                    if (ArBasicsImport.IsElement(reader, "WAKE-UP-OVER-BUS-SUPPORTED"))
                    {
                        element.WakeUpOverBusSupported = reader.ReadElementContentAsBoolean();
                    }
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, dataElement, "ECU-INSTANCE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Second-pass resolution of the queued associated I-PDU group references through the
        /// communication context, linking each ECU instance to its groups. A failing reference is
        /// reported, and the remaining ones are still processed.
        /// </summary>
        internal void LinkEcuInstanceassociatedIPduGroupRef()
        {
            foreach (DelayedReference reference in EcuInstanceassociatedIPduGroupRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.CommunicationContext.LinkEcuInstanceToIPduGroup(reference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }

        /// <summary>
        /// Queues every ASSOCIATED-I-PDU-GROUP-REF of the instance as a delayed reference, carrying
        /// the owning instance and its node, since the groups may not exist yet.
        /// </summary>
        internal void ParseEcuInstanceassociatedIPduGroupRefs(XmlReader reader, torneTec.SystemDesk.Entities.Topology.EcuInstanceValue ownerElement, Topology.EcuInstanceValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ASSOCIATED-I-PDU-GROUP-REFS"))
            {
                torneTec.SystemDesk.Entities.Topology.EcuInstanceValue ownerElement2 = ownerElement; Topology.EcuInstanceValueResultNode ownerNode2 = ownerNode;
                while (!(reader.EOF || reader.NodeType == XmlNodeType.EndElement))
                {
                    if (ArBasicsImport.IsElement(reader, "ASSOCIATED-I-PDU-GROUP-REF"))
                    {
                        EcuInstanceassociatedIPduGroupRef.Add(parent.ReadReference(reader, ownerElement2, ownerNode2));
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads a CAN-COMMUNICATION-CONTROLLER belonging to an ECU instance. The topology context
        /// creates the controller and attaches it to the instance, so there is no duplicate check
        /// or package node at this level. There is no try/catch here either, so errors propagate to
        /// the caller. Timing values can come from the nested controller configuration and also
        /// from direct children that follow it.
        /// </summary>
        internal void ParsecanCommunicationController(XmlReader reader, torneTec.SystemDesk.Entities.Topology.EcuInstanceValue ownerElement, Topology.EcuInstanceValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData dataElement = null;
            if (parent.PassIdentifiableElement(reader, "CAN-COMMUNICATION-CONTROLLER", out dataElement))
            {
                torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue element = context.TopologyContext.AddNewCanCommController(dataElement, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, dataElement);
                Topology.EcuInstanceValueResultNode ownerNode2 = ownerNode;
                // The wake-up flag precedes the attributes block in the expected order, so it must
                // be checked first.
                if (ArBasicsImport.IsElement(reader, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    element.WakeUpByControllerSupported = reader.ReadElementContentAsBoolean();
                }
                // Reading the nested attributes first means that any direct NUMBER-OF-SAMPLES or
                // timing child read afterwards replaces the value taken from the configuration.
                ParseCanCommunicationControllercanControllerAttributes(reader, element, ownerNode2);
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-SAMPLES"))
                {
                    element.NumberOfSamples = ArBasicsImport.ReadInt(reader); ;
                }
                if (ArBasicsImport.IsElement(reader, "PROPAGATION-DELAY"))
                {
                    element.PropagationDelay = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "SYNC-JUMP-WIDTH"))
                {
                    element.SyncJumpWidth = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "TIME-SEG-0"))
                {
                    element.TimeSeg0 = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "TIME-SEG-1"))
                {
                    element.TimeSeg0 = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "TIME-SEG-2"))
                {
                    element.TimeSeg1 = ArBasicsImport.ReadInt(reader);
                }
                // The network management values are consumed without being stored, so the closing
                // tag can be read next.
                parent.Skip(reader, "NM-MSG-CYCLE-OFFSET");
                parent.Skip(reader, "NM-MSG-REDUCED-TIME");
                parent.Skip(reader, "NM-USER-DATA-ENABLED");
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads the sample count, propagation delay, sync jump width and time segments from
        /// CAN-CONTROLLER-CONFIGURATION as integers into the controller. Each value is optional and
        /// is only assigned when its element is present.
        /// </summary>
        internal void ParseCanCommunicationControllercanControllerConfiguration(XmlReader reader, torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue ownerElement, Topology.EcuInstanceValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CAN-CONTROLLER-CONFIGURATION"))
            {
                torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue ownerElement2 = ownerElement;
                if (ArBasicsImport.IsElement(reader, "NUMBER-OF-SAMPLES"))
                {
                    ownerElement2.NumberOfSamples = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "PROPAGATION-DELAY"))
                {
                    ownerElement2.PropagationDelay = (ArBasicsImport.ReadInt(reader));
                }
                if (ArBasicsImport.IsElement(reader, "SYNC-JUMP-WIDTH"))
                {
                    ownerElement2.SyncJumpWidth = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "TIME-SEG-0"))
                {
                    ownerElement2.TimeSeg0 = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "TIME-SEG-1"))
                {
                    ownerElement2.TimeSeg0 = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "TIME-SEG-2"))
                {
                    ownerElement2.TimeSeg1 = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads CAN-CONTROLLER-ATTRIBUTES: the concrete configuration is parsed into the
        /// controller, while the configuration requirements variant is kept only as unsupported
        /// data. Nothing is read if the wrapper is absent.
        /// </summary>
        internal void ParseCanCommunicationControllercanControllerAttributes(XmlReader reader, torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue ownerElement, Topology.EcuInstanceValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CAN-CONTROLLER-ATTRIBUTES"))
            {
                torneTec.SystemDesk.Entities.Topology.CanCommunicationControllerValue ownerElement2 = ownerElement; Topology.EcuInstanceValueResultNode ownerNode2 = ownerNode;
                ParseCanCommunicationControllercanControllerConfiguration(reader, ownerElement2, ownerNode2);
                if (reader.LocalName == "CAN-CONTROLLER-CONFIGURATION-REQUIREMENTS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, ownerElement2);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads a generic COMMUNICATION-CONTROLLER for an ECU instance, created and attached
        /// through the topology context. Apart from the shared identifiable data, only the
        /// wake-up-by-controller flag is imported; as with the CAN variant, exceptions are left to
        /// the caller.
        /// </summary>
        internal void ParsecommunicationController(XmlReader reader, torneTec.SystemDesk.Entities.Topology.EcuInstanceValue ownerElement, Topology.EcuInstanceValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData dataElement = null;
            if (parent.PassIdentifiableElement(reader, "COMMUNICATION-CONTROLLER", out dataElement))
            {
                torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue element = context.TopologyContext.AddNewCommController(dataElement, ownerElement, ownerNode);
                parent.ExtractNamedEntity(element, dataElement);
                if (ArBasicsImport.IsElement(reader, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    element.WakeUpByControllerSupported = reader.ReadElementContentAsBoolean();
                }
                reader.ReadEndElement();
            }
        }
    }
}
