/*
 * Writes software component types from the model as AUTOSAR-style XML elements under package nodes
 * that the parent BasicsExport provides. ExportSoftwareComponentValue first walks a composition
 * value tree and collects, per component part, the values aimed at it into mapType2Value. It then
 * exports the value's type. ExportSoftwareComponentType picks the adapter, atomic or composition
 * writer, or reports a selector. Composition export writes one prototype per part, with com specs
 * built from the collected values, and recurses into each part's type. The map is shared state: it
 * is valid only between gathering and the final Clear, so the com specs depend on that call order.
 */
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// One instance is bound to a BasicsExport and reuses its map across exports, clearing it
    /// around each value export.
    /// </summary>
    public class SoftwareComponentExport
    {
        #region Fields
        /// <summary>
        /// Supplies package nodes, the already-exported check, named-entity and reference writing,
        /// and the sibling port, connection and internal behaviour exporters.
        /// </summary>
        private BasicsExport parent;
        /// <summary>
        /// Keyed by the part a component value targets; filled by GatherValueMappings, read by
        /// GatherElementsForPart while prototypes are written, and emptied after each value export.
        /// </summary>
        private Dictionary<SoftwareComponentPart, ValueStruct> mapType2Value = new Dictionary<SoftwareComponentPart, ValueStruct>();
        /// <summary>
        /// Wrapper so that several component values that target the same part can share one
        /// dictionary entry.
        /// </summary>
        private class ValueStruct
        {
            internal List<SoftwareComponentValue> valueList = new List<SoftwareComponentValue>();
        }
        #endregion Fields

        #region Constructor
        internal SoftwareComponentExport(BasicsExport parent)
        {
            this.parent = parent;
        }
        #endregion Constructor

        #region Methods
        /// <summary>
        /// Exports a SoftwareComponentValue instance.
        /// </summary>
        internal void ExportSoftwareComponentValue(SoftwareComponentValue softwareComponentValue)
        {
            // Each link must resolve in turn: the value's part, that part's target, the target's
            // entity type, and a non-null type; if any link fails, nothing is written.
            if ((softwareComponentValue.CheckGetSoftwareComponentEntityPart() == true) &&
                (softwareComponentValue.SoftwareComponentEntityPart.CheckGetTarget() == true) &&
                (softwareComponentValue.SoftwareComponentEntityPartTarget
                    .CheckGetSoftwareComponentEntityType() == true) &&
                (softwareComponentValue
                    .SoftwareComponentEntityPartTarget.SoftwareComponentEntityType != null))
            {
                //value2part mappings...
                GatherValueMappings(softwareComponentValue);

                // The type is exported while the mappings are filled, because
                // CreateComponentPrototype reads them through ExportComSpecs during this call.
                ExportSoftwareComponentType(softwareComponentValue
                    .SoftwareComponentEntityPartTarget
                    .SoftwareComponentEntityType);
                // Emptied afterwards so values from this export can't turn into com specs of a
                // later ExportSoftwareComponentType call made without gathering.
                mapType2Value.Clear();
            }
            else
            {
                return;
            }
        }

        private void GatherValueMappings(SoftwareComponentValue value)
        {
            // Cleared before the type check, so a non-composition value leaves the map empty and
            // its parts get no com specs.
            mapType2Value.Clear();

            if (!(value is CompositionValue))
            {
                return;
            }

            GatherValueMappings(value as CompositionValue, mapType2Value);
        }

        /// <summary>
        /// Recurses through nested composition values into the one shared map. Component values
        /// whose part or target doesn't resolve are skipped. Example: two component values
        /// targeting the same part at different nesting depths end up as two entries in one
        /// ValueStruct's list.
        /// </summary>
        private static void GatherValueMappings(CompositionValue value, Dictionary<SoftwareComponentPart, ValueStruct> map)
        {
            //use this value itself

            ValueStruct vs;
            foreach (var item in value.ComponentValues)
            {
                if (item.CheckGetSoftwareComponentEntityPart() == true)
                {
                    if (item.SoftwareComponentEntityPart.CheckGetTarget() == true)
                    {
                        vs = null;
                        // An existing entry gets the value appended; otherwise a new ValueStruct
                        // is created and registered for that target.
                        if (map.TryGetValue(item.SoftwareComponentEntityPartTarget, out vs))
                        {
                            vs.valueList.Add(item);
                        }
                        else
                        {
                            vs = new ValueStruct();
                            vs.valueList.Add(item);
                            map.Add(item.SoftwareComponentEntityPartTarget, vs);
                        }
                    }
                }
            }

            //go deeper in composition values
            foreach (var item in value.CompositionValues)
            {
                // The same map is passed down, so all depths of the tree feed one flat lookup by
                // part.
                GatherValueMappings(item, map);
            }
        }

        /// <summary>
        /// The type checks run in order and the first match returns, so a type that matches several
        /// checks is written by the earliest branch. A type that matches none of them is silently
        /// ignored.
        /// </summary>
        internal void ExportSoftwareComponentType(SoftwareComponentType softwareComponentType)
        {
            //adapter?
            if (softwareComponentType is AdapterSoftwareComponentType)
            {
                ExportAdapterSoftwareComponentType(softwareComponentType as AdapterSoftwareComponentType);
                return;
            }

            //atomic?
            if (softwareComponentType is AtomicSoftwareComponentType)
            {
                ExportAtomicSoftwareComponentType(softwareComponentType as AtomicSoftwareComponentType);
                return;
            }

            //composition?
            if (softwareComponentType is CompositionType)
            {
                ExportCompositionType(softwareComponentType as CompositionType);
                return;
            }

            //selector?
            if (softwareComponentType is SelectorSoftwareComponentType)
            {
                // A selector produces only a message attached to the export's root message; no XML
                // is written for it.
                MessageForwarder.Submit(
                    new SelectorSkippedMessage(softwareComponentType.QualifiedName.ToString()), parent.Parent.RootMessage);
            }
        }

        internal void ExportAdapterSoftwareComponentType(AdapterSoftwareComponentType entity)
        {
            // Returns early when the parent reports this entity as already exported.
            if (parent.CheckAlreadyExported(entity))
            {
                return;
            }

            // The package node is obtained from the original entity, before the copy below is
            // made.
            XmlElement packageNode = this.parent.CreateOrGetPackageStructure(entity);

            // Export the adapter as an atomic software component.
            AdapterSoftwareComponentType entityAsAdapterSWC = entity.ShallowCopy() as AdapterSoftwareComponentType;
            // The existing comment explains the reason for clearing the package group reference.
            entityAsAdapterSWC.PackageGroupReference.Update(null); // Nested elements are packaged within the atomic software component.
            // The adapter is written under the atomic element name below, so this description
            // marker is what tells it apart in the output.
            entityAsAdapterSWC.Description += "[torneTec]Adapter[/torneTec]";
            XmlElement aswcNode = Common.CreateXmlElement(packageNode, "ATOMIC-SOFTWARE-COMPONENT-TYPE", string.Empty);

            ExportAswcBase(entityAsAdapterSWC, aswcNode);
        }

        private void ExportSelectorSwc(SelectorSoftwareComponentType entity)
        {
            //no export for that
        }

        internal void ExportCompositionType(CompositionType entity)
        {
            // Returns early when the parent reports this composition as already exported.
            if (parent.CheckAlreadyExported(entity))
            {
                return;
            }

            XmlElement packageNode = this.parent.CreateOrGetPackageStructure(entity);

            //composition node
            XmlElement compositionNode = Common.CreateXmlElement(packageNode, "COMPOSITION-TYPE", string.Empty);
            // Short name and other named-entity data come first, then ports, COMPONENTS and
            // CONNECTORS, in that order.
            this.parent.ExportNamedEntity(entity, compositionNode);

            //ports
            this.parent.SwSystemExport.PortExport.ExportPorts(entity.AssemblyPorts, compositionNode);

            //components
            if (entity.Components.Count > 0)
            {
                // COMPONENTS is created only when the composition has parts.
                XmlElement componentsNode = Common.CreateXmlElement(compositionNode, "COMPONENTS", string.Empty);
                foreach (SoftwareComponentPart item in entity.Components)
                {
                    // Each prototype may recurse into ExportSoftwareComponentType for its part's
                    // type, so nested compositions are written during this loop.
                    CreateComponentPrototype(item, componentsNode, entity);
                }
            }

            //connectors
            {
                // Unlike COMPONENTS, CONNECTORS is always created, even when the composition has
                // no connections.
                XmlElement connectorsNode = Common.CreateXmlElement(compositionNode, "CONNECTORS", string.Empty);

                // Delegation connectors are written before assembly connectors, so they come first
                // inside CONNECTORS.
                foreach (var item in entity.DelegationConnections)
                {
                    this.parent.SwSystemExport.ConnectionExport.ExportDelegationConnection(item, connectorsNode);//delegation
                }
                foreach (var item in entity.AssemblyConnections)
                {
                    this.parent.SwSystemExport.ConnectionExport.ExportAssemblyConnection(item, connectorsNode);//assembly
                }
            }
        }

        private void CreateComponentPrototype(SoftwareComponentPart softwareComponentPart, XmlElement parentNode, CompositionType owner)
        {
            // A part whose entity type doesn't resolve gets no prototype at all, and so no com
            // specs either.
            if (!softwareComponentPart.CheckGetEntityType())
            {
                return;
            }

            XmlElement componentPrototypeElement = Common.CreateXmlElement(parentNode, "COMPONENT-PROTOTYPE", string.Empty);

            this.parent.ExportNamedEntity(softwareComponentPart, componentPrototypeElement);
            // Com specs are placed before TYPE-TREF, right after the named-entity data.
            ExportComSpecs(softwareComponentPart, componentPrototypeElement, owner);

            //typeExport is always a references
            if (softwareComponentPart.SoftwareComponentEntityType != null)
            {
                // The type reference is always written. The referenced type itself is exported as
                // well unless only the main element is requested.
                Common.CreateXmlElement(componentPrototypeElement, "TYPE-TREF",
                    parent.CreateReference(softwareComponentPart.SoftwareComponentEntityType, true));

                if (!this.parent.Parent.ExportMainElementOnly)
                {
                    ExportSoftwareComponentType(softwareComponentPart.SoftwareComponentEntityType);
                }
            }
        }

        /// <summary>
        /// Com specs come from the component values gathered for this part, so the result is empty
        /// unless a composition value was gathered first.
        /// </summary>
        private void ExportComSpecs(SoftwareComponentPart part, XmlElement parentNode, CompositionType owner)
        {
            //get all data transmission QVariables 
            List<InterfaceElementValue> interfaceElements = GatherElementsForPart(part);

            if (interfaceElements.Count == 0)
            {
                return;
            }

            foreach (var item in interfaceElements)
            {
                // Dispatch is by value kind. Mode declaration group values produce nothing, and
                // any other kind is passed on as an OperationValue.
                if (item is DataElementValue)
                {
                    ExportDataComSpec(item as DataElementValue, parentNode, owner);
                }
                else if (item is EventMessageValue)
                {
                    ExportMessageComSpec(item as EventMessageValue, parentNode);
                }
                else if (item is ModeDeclarationGroupValue)
                {
                    continue;
                }
                else
                {
                    ExportOperationComSpec(item as OperationValue, parentNode);
                }
            }

            //set provided first
            if (parentNode.ChildNodes.Count > 1)
            {
                // Only a REQUIRED element that is directly followed by a PROVIDED element is
                // swapped. Example: children [SHORT-NAME, REQUIRED-COM-SPECS, PROVIDED-COM-SPECS]
                // become [SHORT-NAME, PROVIDED-COM-SPECS, REQUIRED-COM-SPECS].
                for (int i = 0; i < parentNode.ChildNodes.Count - 1; i++)
                {
                    if ((parentNode.ChildNodes[i].LocalName == "REQUIRED-COM-SPECS") &&
                        (parentNode.ChildNodes[i + 1].LocalName == "PROVIDED-COM-SPECS"))
                    {
                        XmlNode x = parentNode.ChildNodes[i + 1];
                        parentNode.RemoveChild(x);
                        parentNode.InsertBefore(x, parentNode.ChildNodes[i]);
                    }
                }
            }
        }


        /// <summary>
        /// A provided data element becomes a sender spec under PROVIDED-COM-SPECS; otherwise it
        /// becomes a receiver spec under REQUIRED-COM-SPECS.
        /// </summary>
        private void ExportDataComSpec(DataElementValue value, XmlElement parentNode, CompositionType owner)
        {
            XmlElement childNode = null;
            if (value.IsProvided)
            {
                //provided
                parentNode = Common.CreateOrGetElement(parentNode, "PROVIDED-COM-SPECS");

                childNode = Common.CreateXmlElement(parentNode, "DATA-SENDER-COM-SPEC", string.Empty);
                ExportDataSenderComSpec(value, childNode, owner);
                // A spec left with a single child is treated as holding only its reference and is
                // removed. The PROVIDED-COM-SPECS container stays, even if it is now empty.
                if (childNode.ChildNodes.Count == 1)//only DataIref
                {
                    parentNode.RemoveChild(childNode);
                }
            }
            else
            {
                //required
                parentNode = Common.CreateOrGetElement(parentNode, "REQUIRED-COM-SPECS");

                childNode = Common.CreateXmlElement(parentNode, "DATA-RECEIVER-COM-SPEC", string.Empty);
                ExportDataReceiverComSpec(value, childNode, owner);
                if (childNode.ChildNodes.Count == 1)//only DataIref
                {
                    parentNode.RemoveChild(childNode);
                }
            }
        }

        /// <summary>
        /// Child order is the reference, ALIVE-TIMEOUT, an optional FILTER, an optional
        /// INIT-VALUE-REF, then RESYNC-TIME.
        /// </summary>
        private void ExportDataReceiverComSpec(DataElementValue value, XmlElement thisNode, CompositionType owner)
        {
            //reference
            parent.ExportContextReferenceValue(thisNode, value, "DATA-ELEMENT-IREF");

            // Invariant formatting keeps the decimal separator as '.' whatever the machine's
            // culture, so a value of 0.5 is written as "0.5" and never as "0,5".
            Common.CreateXmlElement(thisNode, "ALIVE-TIMEOUT",
                    value.ReceiverAliveTimeout.ToString(NumberFormatInfo.InvariantInfo));

            if (value.ReceiverFilter != null)
            {
                ExportFilter(value.ReceiverFilter, thisNode);
            }

            // The data type is found by walking the interface element part, its target, the data
            // entity type and its type reference; it stays null if any link is missing.
            DataType dataType = null;
            if (value.CheckGetDataInterfaceElementEntityPart() == true)
            {
                if (value.DataInterfaceElementEntityPart.CheckGetTarget() == true)
                {
                    if (value.DataInterfaceElementEntityPartTarget
                        .CheckGetDataEntityType() == true)
                    {
                        if ((value.DataInterfaceElementEntityPartTarget
                            .DataEntityType.DataType != null) &&
                            (value.DataInterfaceElementEntityPartTarget
                            .DataEntityType.DataType.CheckGetEntityType() == true))
                        {
                            dataType = value.DataInterfaceElementEntityPartTarget
                                .DataEntityType.DataType.DataTypeEntityType;
                        }
                    }
                }
            }

            //init value
            if (value.InitValue != null)
            {
                // Unlike the sender path, the receiver writes the init value even when no data
                // type was resolved, passing null to ExportInitValue.
                Common.CreateXmlElement(thisNode, "INIT-VALUE-REF",
                    parent.ExportInitValue(owner, value.InitValue, dataType));
            }

            Common.CreateXmlElement(thisNode, "RESYNC-TIME",
                   value.ReceiverResyncTime.ToString(NumberFormatInfo.InvariantInfo));
        }

        private void ExportFilter(DataFilter dataFilter, XmlElement parentNode)
        {
            // FILTER gets one empty child whose element name encodes the filter kind.
            string filterString = ConvertFilterKind(dataFilter.FilterKind);
            XmlElement thisNode = Common.CreateXmlElement(parentNode, "FILTER", string.Empty);
            Common.CreateXmlElement(thisNode, filterString, string.Empty);
        }

        private string ConvertFilterKind(DataFilterKind dataFilterKind)
        {
            switch (dataFilterKind)
            {
                case DataFilterKind.Always:
                    return "ALWAYS";
                case DataFilterKind.MaskedNewDiffersMaskedOld:
                    return "MASKED-NEW-DIFFERS-MASKED-OLD";
                case DataFilterKind.MaskedNewDiffersX:
                    return "MASKED-NEW-DIFFERS-X";
                case DataFilterKind.MaskedNewEqualsMaskedOld:
                    return "MASKED-NEW-EQUALS-MASKED-OLD";
                case DataFilterKind.MaskedNewEqualsX:
                    return "MASKED-NEW-EQUALS-X";
                case DataFilterKind.Never:
                    return "NEVER";
                case DataFilterKind.NewIsDifferent:
                    return "NEW-IS-DIFFERENT";
                case DataFilterKind.NewIsEqual:
                    return "NEW-IS-EQUAL";
                case DataFilterKind.NewIsGreater:
                    return "NEW-IS-GREATER";
                case DataFilterKind.NewIsGreaterOrEqual:
                    return "NEW-IS-GREATER-OR-EQUAL";
                case DataFilterKind.NewIsLess:
                    return "NEW-IS-LESS";
                case DataFilterKind.NewIsLessOrEqual:
                    return "NEW-IS-LESS-OR-EQUAL";
                case DataFilterKind.NewIsOutside:
                    return "NEW-IS-OUTSIDE";
                case DataFilterKind.NewIsWithin:
                    return "NEW-IS-WITHIN";
                case DataFilterKind.OneEveryN:
                    return "ONE-EVERY-N";
            }

            // Any kind not listed in the switch is written as ALWAYS.
            return "ALWAYS";
        }

        /// <summary>
        /// Child order is ACKNOWLEDGEMENTS, the reference, an optional CAN-INVALIDATE, then an
        /// optional INIT-VALUE-REF.
        /// </summary>
        private void ExportDataSenderComSpec(DataElementValue value, XmlElement thisNode, CompositionType owner)
        {
            ExportSenderAcknowledgements(value, thisNode);

            //reference
            parent.ExportContextReferenceValue(thisNode, value, "DATA-ELEMENT-IREF");

            // CAN-INVALIDATE is written only when the flag reports as set; its boolean text "True"
            // or "False" is lowered to "true" or "false".
            if (value.CheckGetSenderCanInvalidete() == true)
            {
                Common.CreateXmlElement(thisNode, "CAN-INVALIDATE", value.SenderCanInvalidete.ToString().ToLowerInvariant());
            }
            // This is the same data type lookup as on the receiver side.
            DataType dataType = null;
            if (value.CheckGetDataInterfaceElementEntityPart() == true)
            {
                if (value.DataInterfaceElementEntityPart.CheckGetTarget() == true)
                {
                    if (value.DataInterfaceElementEntityPartTarget
                        .CheckGetDataEntityType() == true)
                    {
                        if ((value.DataInterfaceElementEntityPartTarget
                            .DataEntityType.DataType != null) &&
                            (value.DataInterfaceElementEntityPartTarget
                            .DataEntityType.DataType.CheckGetEntityType() == true))
                        {
                            dataType = value.DataInterfaceElementEntityPartTarget
                                .DataEntityType.DataType.DataTypeEntityType;
                        }
                    }
                }
            }

            //init value
            if (value.InitValue != null)
            {
                // For senders the init value is written only when a data type resolved; otherwise
                // it is dropped.
                if (dataType != null)
                {
                    Common.CreateXmlElement(thisNode, "INIT-VALUE-REF",
                        parent.ExportInitValue(owner, value.InitValue, dataType));
                }
            }
        }

        private void ExportSenderAcknowledgements(DataInterfaceElementValue value, XmlElement thisNode)
        {
            // ACKNOWLEDGEMENTS is created only when there is at least one request. Each request
            // writes a TIMEOUT in invariant format and a TYPE holding the access type's enum
            // member name in upper case.
            if (value.SenderAcknowledgement.Count > 0)
            {
                XmlElement acknowledgeNode = Common.CreateXmlElement(thisNode, "ACKNOWLEDGEMENTS",
                    string.Empty);

                foreach (AcknowledgementRequest item in value.SenderAcknowledgement)
                {
                    XmlElement actualNode
                        = Common.CreateXmlElement(acknowledgeNode, "ACKNOWLEDGEMENT-REQUEST", string.Empty);
                    Common.CreateXmlElement(actualNode, "TIMEOUT",
                        item.Timeout.ToString(NumberFormatInfo.InvariantInfo));
                    Common.CreateXmlElement(actualNode, "TYPE", item.AccessType.ToString().ToUpperInvariant());
                }
            }
        }

        /// <summary>
        /// Only provided operations produce a SERVER-COM-SPEC; a required operation adds nothing.
        /// </summary>
        private void ExportOperationComSpec(OperationValue value, XmlElement parentNode)
        {
            XmlElement childNode = null;
            if (value.IsProvided)
            {
                //provided
                parentNode = Common.CreateOrGetElement(parentNode, "PROVIDED-COM-SPECS");

                //server
                childNode = Common.CreateXmlElement(parentNode, "SERVER-COM-SPEC", string.Empty);
                ExportServerComSpec(value, childNode);
                if (childNode.ChildNodes.Count == 1)//only DataIref
                {
                    parentNode.RemoveChild(childNode);
                }
            }
        }

        private void ExportServerComSpec(OperationValue value, XmlElement thisNode)
        {
            //reference
            parent.ExportContextReferenceValue(thisNode, value, "OPERATION-IREF");

            // A queue length of zero is written as 1, so 0 gives "1" while 5 gives "5"; any other
            // value, negative ones included, is written unchanged.
            string s = "1";
            if (value.ServerQueueLength != 0)
            {
                s = value.ServerQueueLength.ToString(NumberFormatInfo.InvariantInfo);
            }
            Common.CreateXmlElement(thisNode, "QUEUE-LENGTH", s);
        }

        private void ExportMessageComSpec(EventMessageValue value, XmlElement parentNode)
        {
            XmlElement childNode = null;
            // This has the same provided/required split and single-child removal as the data
            // element path, using event sender and receiver specs.
            if (value.IsProvided)
            {
                //provided
                parentNode = Common.CreateOrGetElement(parentNode, "PROVIDED-COM-SPECS");

                childNode = Common.CreateXmlElement(parentNode, "EVENT-SENDER-COM-SPEC", string.Empty);
                ExportEventSenderComSpec(value, childNode);
                if (childNode.ChildNodes.Count == 1)//only DataIref
                {
                    parentNode.RemoveChild(childNode);
                }
            }
            else
            {
                //required
                parentNode = Common.CreateOrGetElement(parentNode, "REQUIRED-COM-SPECS");

                childNode = Common.CreateXmlElement(parentNode, "EVENT-RECEIVER-COM-SPEC", string.Empty);
                ExportEventReceiverComSpec(value, childNode);
                if (childNode.ChildNodes.Count == 1)//only DataIref
                {
                    parentNode.RemoveChild(childNode);
                }
            }
        }

        private void ExportEventReceiverComSpec(EventMessageValue value, XmlElement thisNode)
        {
            //reference
            parent.ExportContextReferenceValue(thisNode, value, "DATA-ELEMENT-IREF");

            // As for servers, a receiver queue length of zero is written as "1".
            string s = "1";
            if (value.ReceiverQueueLength != 0)
            {
                s = value.ReceiverQueueLength.ToString(NumberFormatInfo.InvariantInfo);
            }

            Common.CreateXmlElement(thisNode, "QUEUE-LENGTH", s);
        }

        /// <summary>
        /// Acknowledgements come before the reference. With no acknowledgement requests, the spec
        /// holds only the reference, and the caller removes it.
        /// </summary>
        private void ExportEventSenderComSpec(EventMessageValue value, XmlElement thisNode)
        {
            ExportSenderAcknowledgements(value, thisNode);

            //reference
            parent.ExportContextReferenceValue(thisNode, value, "DATA-ELEMENT-IREF");
        }

        /// <summary>
        /// Flattens every interface element value gathered for this part: for each component value,
        /// then each port, each interface and each element, in that order. If several component
        /// values target the part, their elements are all appended, with no de-duplication.
        /// </summary>
        private List<InterfaceElementValue> GatherElementsForPart(SoftwareComponentPart part)
        {
            List<InterfaceElementValue> result = new List<InterfaceElementValue>();

            // A part whose entity type doesn't resolve yields an empty list.
            if (!part.CheckGetSoftwareComponentEntityType())
            {
                return result;
            }

            ValueStruct vs = null;
            // A part with no gathered values, including every part when the map was cleared,
            // yields an empty list.
            if (!mapType2Value.TryGetValue(part, out vs))
            {
                return result;
            }

            foreach (var item in vs.valueList)
            {
                foreach (var port in item.PortValues)
                {
                    foreach (var inter in port.InterfaceValues)
                    {
                        foreach (var element in inter.InterfaceElementValues)
                        {
                            result.Add(element);
                        }
                    }
                }
            }

            return result;
        }

        internal void ExportAtomicSoftwareComponentType(AtomicSoftwareComponentType atomicSoftwareComponentType)
        {
            //already handled?
            if (parent.CheckAlreadyExported(atomicSoftwareComponentType))
            {
                return;
            }

            XmlElement packageNode = parent.CreateOrGetPackageStructure(atomicSoftwareComponentType);

            //atomic element
            string elementString = atomicSoftwareComponentType.IsSensorActuator ? "SENSOR-ACTUATOR-SOFTWARE-COMPONENT-TYPE" : "ATOMIC-SOFTWARE-COMPONENT-TYPE";
            XmlElement aswcNode = Common.CreateXmlElement(packageNode, elementString, string.Empty);
          
            ExportAswcBase(atomicSoftwareComponentType, aswcNode);
        }

        /// <summary>
        /// Writes named-entity data, ports, and then, at a deep enough export depth, the internal
        /// behaviours; finally CHARACTERISTICS is moved to the end. It is shared by atomic types
        /// and by the adapter copy.
        /// </summary>
        private void ExportAswcBase(AtomicSoftwareComponentType entity, XmlElement aswcNode)
        {
            //named entity stuff
            this.parent.ExportNamedEntity(entity, aswcNode);

            //ports
            parent.SwSystemExport.PortExport.ExportPorts(entity.AssemblyPorts, aswcNode);

            //internal behavior
            if ((int)parent.Parent.ExportDepth >= (int)AutosarExportPlugin.ReferenceExportDepth.ChildElements)
            {
                //internal behavior
                foreach (var item in entity.InternalBehaviours)
                {
                    // The behaviour exporter is given only the behaviour, not aswcNode.
                    parent.SwSystemExport.InternalBehaviorExport.ExportInternalBehaviourType(item);
                }
            }

            // Move CHARACTERISTICS behind the internal behavior.
            {
                // SelectSingleNode with a bare name searches only direct children of the component
                // element; RemoveChild followed by AppendChild makes the match the last child.
                XmlNode characteristics = aswcNode.SelectSingleNode("CHARACTERISTICS");
                if (characteristics != null)
                {
                    aswcNode.RemoveChild(characteristics);
                    aswcNode.AppendChild(characteristics);
                }
            }
        }

        /// <summary>
        /// Packs five IDE project configuration fields into a string dictionary and turns it into
        /// XML text via TransformToXml. It stores that text under the key IdeProjectConfigData and
        /// hands the outer dictionary to ExportSystemDeskSpecificData.
        /// </summary>
        private void ExportSystemDeskSpecifcData(AtomicSoftwareComponentType atomicSoftwareComponentType, XmlElement node)
        {
            // A null type or node returns before anything is written.
            if (atomicSoftwareComponentType == null || node == null)
            {
                // Nothing to do.
                return;
            }

            Dictionary<string, string> sdData = new Dictionary<string, string>();

            if (null != atomicSoftwareComponentType.IdeProjectConfigData)
            {
                Dictionary<string, string> d = new Dictionary<string, string>();
                d["Arguments"]    = atomicSoftwareComponentType.IdeProjectConfigData.Arguments;
                d["Description"]  = atomicSoftwareComponentType.IdeProjectConfigData.Description;
                d["ImplementedToolConfiguration"] = atomicSoftwareComponentType.IdeProjectConfigData.ImplementedToolConfiguration;
                d["VersionControlConfiguration"] = atomicSoftwareComponentType.IdeProjectConfigData.VersionControlConfiguration;
                d["WorkingDirectory"] = atomicSoftwareComponentType.IdeProjectConfigData.WorkingDirectory;
                sdData["IdeProjectConfigData"] = BasicsExport.TransformToXml(d);
            }

            // Without IDE project configuration data, the dictionary passed on is empty.
            BasicsExport.ExportSystemDeskSpecificData(sdData, node);
        }
        #endregion Methods
    }
}
