/*
 * Converts the ELEMENTS, SUB-PACKAGES and TOP-LEVEL-PACKAGES sections of an AUTOSAR package into
 * result nodes under a PackageNode, reading forward through one XmlReader. ParseArPackageelements
 * offers each child element to a fixed sequence of element-specific parsers or to parent.Skip. The
 * two package-list methods pass each nested package back to parent.ProcessPackage with the current
 * package node as owner. ProcessSecondPass then runs a fixed sequence of Link steps, and Clear
 * empties the parser's reference collections again. ParseGenericArElement stores element kinds
 * that lack a dedicated converter as raw XML inside a GenericArElement entity.
 */
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using PackageNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        internal void ParseArPackageelements(XmlReader reader, PackageNode ownerElement)
        {
            // If PassElement returns false, nothing is read and the method returns; otherwise the
            // loop below reads the children up to the closing ELEMENTS tag.
            if (ArBasicsImport.PassElement(reader, "ELEMENTS"))
            {
                // Every converted element is attached directly to the owning package node; no
                // intermediate container node is created.
                PackageNode xmlContainer =
                    ownerElement;
                // Each pass offers the current node to every handler below in turn.
                // ParseGenericArElement, for instance, acts only when IsElement matches. With
                // handlers that behave this way, one pass can consume several consecutive siblings
                // whose kinds follow the order of the calls, and the loop repeats until the
                // closing tag or the end of input.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    // Element kinds given to parent.Skip go to no converter, and this method
                    // creates no result node for them.
                    parent.Skip(reader, "ADC");
                    parent.Skip(reader, "ACTUATOR-HW");
                    ParseApplicationSoftwareComponentType(reader, xmlContainer);
                    ParseArrayType(reader, xmlContainer);
                    ParseBooleanType(reader, xmlContainer);
                    parent.Skip(reader, "BSW-BEHAVIOR");
                    parent.Skip(reader, "BSW-IMPLEMENTATION");
                    parent.Skip(reader, "BSW-MODULE-DESCRIPTION");
                    parent.Skip(reader, "BSW-MODULE-ENTRY");
                    parent.Skip(reader, "CCU");
                    ParseCalprmComponentType(reader, xmlContainer);
                    ParseCalprmInterface(reader, xmlContainer);
                    ParseCanCluster(reader, xmlContainer);
                    parent.Skip(reader, "CHAR-TYPE");
                    ParseClientServerInterface(reader, xmlContainer);
                    parent.Skip(reader, "CLOCK");
                    ParseCommunicationCluster(reader, xmlContainer);
                    parent.Skip(reader, "COMMUNICATION-PERIPHERAL");
                    parent.Skip(reader, "COMMUNICATION-TRANSCEIVER");
                    ParseComplexDeviceDriverComponentType(reader, xmlContainer);
                    ParseCompositionType(reader, xmlContainer);
                    ParseCompuMethod(reader, xmlContainer);
                    ParseConstantSpecification(reader, xmlContainer);
                    parent.Skip(reader, "DAC");
                    ParseDataConstr(reader, xmlContainer);
                    ParseDcmIPdu(reader, xmlContainer);
                    parent.Skip(reader, "DIGITAL-IO");
                    parent.Skip(reader, "DISCRETE-ECU-ELECTRONICS");
                    parent.Skip(reader, "DISPLAY-HW");
                    parent.Skip(reader, "ECU");
                    ParseEcuAbstractionComponentType(reader, xmlContainer);
                    ParseEcuConfiguration(reader, xmlContainer);
                    ParseEcuInstance(reader, xmlContainer);
                    parent.Skip(reader, "ECU-PARAMETER-DEFINITION");
                    ParseEcuSwComposition(reader, xmlContainer);
                    parent.Skip(reader, "END-TO-END-PROTECTION-SET");
                    ParseFlexrayCluster(reader, xmlContainer);
                    ParseFrame(reader, xmlContainer);
                    parent.Skip(reader, "GATEWAY");
                    parent.Skip(reader, "HW-CONTAINER");
                    ParseIPduGroup(reader, xmlContainer);
                    ParseISignal(reader, xmlContainer);
                    ParseImplementation(reader, xmlContainer);
                    ParseIntegerType(reader, xmlContainer);
                    ParseInternalBehavior(reader, xmlContainer);
                    ParseLinCluster(reader, xmlContainer);
                    ParseModeDeclarationGroup(reader, xmlContainer);
                    ParseModuleConfiguration(reader, xmlContainer);
                    parent.Skip(reader, "MODULE-DEF");
                    ParseMultiplexedIPdu(reader, xmlContainer);
                    ParseNPdu(reader, xmlContainer);
                    ParseNmPdu(reader, xmlContainer);
                    parent.Skip(reader, "NV-BLOCK-SW-COMPONENT-TYPE");
                    parent.Skip(reader, "NV-DATA-INTERFACE");
                    ParseOpaqueType(reader, xmlContainer);
                    parent.Skip(reader, "OSCILLATOR");
                    parent.Skip(reader, "PWD");
                    parent.Skip(reader, "PWM");
                    parent.Skip(reader, "PDUR-I-PDU-GROUP");
                    parent.Skip(reader, "PERIPHERAL");
                    ParsePhysicalDimension(reader, xmlContainer);
                    parent.Skip(reader, "POWER-DRIVER-HW-ELEMENT");
                    parent.Skip(reader, "POWER-SUPPLY-HW-ELEMENT");
                    parent.Skip(reader, "PROCESSING-UNIT");
                    parent.Skip(reader, "PROVIDED-MEMORY-SEGMENT");
                    parent.Skip(reader, "PROVIDED-NV-MEMORY-SEGMENT");
                    ParseRealType(reader, xmlContainer);
                    ParseRecordType(reader, xmlContainer);
                    // Sender-receiver interfaces are parsed by the interface parser held by
                    // parent, not by this class.
                    parent.InterfaceParser.ParseSenderReceiverInterface(reader, xmlContainer);
                    ParseSensorActuatorSoftwareComponentType(reader, xmlContainer);
                    parent.Skip(reader, "SENSOR-HW");
                    ParseServiceComponentType(reader, xmlContainer);
                    ParseSignalIPdu(reader, xmlContainer);
                    ParseStringType(reader, xmlContainer);
                    ParseSubstitutionFrame(reader, xmlContainer);
                    ParseSwAddrMethod(reader, xmlContainer);
                    // SW-AXIS-TYPE has no dedicated converter, so it is stored as a
                    // GenericArElement that keeps the element's XML text.
                    ParseGenericArElement(reader, xmlContainer, "SW-AXIS-TYPE");
                    // Software base types are handled by the data type parser held by parent.
                    parent.DataTypeParser.ParseSwBaseType(reader, xmlContainer);
                    parent.Skip(reader, "SW-CALPRM");
                    parent.Skip(reader, "SW-CLASS");
                    parent.Skip(reader, "SW-CLASS-INSTANCE");
                    parent.Skip(reader, "SW-CODE-SYNTAX");
                    // SW-RECORD-LAYOUT is kept as raw XML in the same generic way as SW-AXIS-TYPE.
                    ParseGenericArElement(reader, xmlContainer, "SW-RECORD-LAYOUT");
                    parent.Skip(reader, "SW-SERVICE");
                    parent.Skip(reader, "SW-VARIABLE");
                    ParseSwcImplementation(reader, xmlContainer);
                    ParseSystem(reader, xmlContainer);
                    // System signals and system signal groups are parsed by the system parser held
                    // by parent.
                    parent.SystemParser.ParseSystemSignal(reader, xmlContainer);
                    parent.SystemParser.ParseSystemSignalGroup(reader, xmlContainer);
                    parent.Skip(reader, "TIMER");
                    ParseUnit(reader, xmlContainer);
                    parent.Skip(reader, "UNIT-GROUP");
                    parent.Skip(reader, "USER-DEFINED-I-PDU");
                    parent.Skip(reader, "USER-DEFINED-PDU");
                    parent.Skip(reader, "WATCH-DOG");
                }
                // Consumes the closing ELEMENTS tag, so the caller continues with the next sibling
                // of the section.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Walks the SUB-PACKAGES list, passing each child to parent.ProcessPackage together with
        /// this package node as owner; if the list is absent, nothing is read.
        /// </summary>
        internal void ParseArPackagesubPackages(XmlReader reader, PackageNode ownerElement)
        {
            if (ArBasicsImport.PassElement(reader, "SUB-PACKAGES"))
            {
                PackageNode xmlContainer =
                    ownerElement;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    parent.ProcessPackage(reader, xmlContainer);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Uses the same loop as the SUB-PACKAGES method, applied to the TOP-LEVEL-PACKAGES list,
        /// with ownerElement as owner for every top-level package.
        /// </summary>
        internal void ParseAutosartopLevelPackages(XmlReader reader, PackageNode ownerElement)
        {
            if (ArBasicsImport.PassElement(reader, "TOP-LEVEL-PACKAGES"))
            {
                PackageNode xmlContainer =
                    ownerElement;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    parent.ProcessPackage(reader, xmlContainer);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Empties the reference collections, which are named after an element type and its
        /// reference role. More collections are cleared here than ProcessSecondPass links: for
        /// example, ModeSwitchComSpecmodeGroupRef and PPortPrototypeprovidedInterfaceTref have no
        /// Link call there.
        /// </summary>
        internal void Clear()
        {
            ModeSwitchComSpecmodeGroupRef.Clear();
            InitValueAssignmentinitValueRef.Clear();
            InitValueAssignmentparameterRef.Clear();
            SenderComSpecdataElementRef.Clear();
            ServerComSpecoperationRef.Clear();
            UnqueuedSenderComSpecinitValueRef.Clear();
            PPortPrototypeprovidedInterfaceTref.Clear();
            ReceiverComSpecdataElementRef.Clear();
            UnqueuedReceiverComSpecinitValueRef.Clear();
            RPortPrototyperequiredInterfaceTref.Clear();
            FrameTriggeringframePortRef.Clear();
            FrameTriggeringframeRef.Clear();
            RelativelyScheduledTimingscheduleTableRef.Clear();
            AssignmentTimingTypeassignedControllerRef.Clear();
            AssignFrameIdTimingassignedFrameTriggeringRef.Clear();
            UnassignFrameIdTimingunassignedFrameTriggeringRef.Clear();
            IPduTriggeringiPduPortRef.Clear();
            IPduTriggeringiPduRef.Clear();
            TransmissionModeConditionsignalInIPduRef.Clear();
            ISignalTriggeringiSignalPortRef.Clear();
            ISignalTriggeringsignalRef.Clear();
            OperationPrototypepossibleErrorRef.Clear();
            CompuMethodunitRef.Clear();
            EcuConfigurationecuSwCompositionRef.Clear();
            EcuConfigurationmoduleRef.Clear();
            EcuInstanceassociatedIPduGroupRef.Clear();
            PduToFrameMappingpduRef.Clear();
            IPduGroupcontainedIPduGroupsRef.Clear();
            IPduGroupiPduRef.Clear();
            ISignalsystemSignalRef.Clear();
            MemorySectionswAddrMethodRef.Clear();
            InternalBehaviorcomponentRef.Clear();
            ModeDisablingDependencydependentOnModeIref.Clear();
            RteEventstartOnEventRef.Clear();
            AsynchronousServerCallReturnsEventeventSourceRef.Clear();
            DataReceiveErrorEventdataIref.Clear();
            DataReceivedEventdataIref.Clear();
            DataSendCompletedEventeventSourceRef.Clear();
            ModeSwitchEventmodeIref.Clear();
            ModeSwitchedAckEventeventSourceRef.Clear();
            OperationInvokedEventoperationIref.Clear();
            PortApiOptionportRef.Clear();
            CalprmAccesscalprmAccessIref.Clear();
            RunnableEntitycanEnterExclusiveAreaRef.Clear();
            DataReadAccessdataElementIref.Clear();
            DataReceivePointdataElementIref.Clear();
            DataSendPointdataElementIref.Clear();
            DataWriteAccessdataElementIref.Clear();
            ModeSwitchPointmodeGroupIref.Clear();
            RunnableEntityperInstanceCalprmAccessRef.Clear();
            RunnableEntityreadVariableRef.Clear();
            RunnableEntityrunsInsideExclusiveAreaRef.Clear();
            ServerCallPointoperationIref.Clear();
            RunnableEntitysharedCalprmAccessRef.Clear();
            WaitPointtriggerRef.Clear();
            RunnableEntitywrittenVariableRef.Clear();
            SwcNvBlockNeedsdefaultBlockRef.Clear();
            SwcNvBlockNeedsmirrorBlockRef.Clear();
            ModeDeclarationGroupinitialModeRef.Clear();
            ModuleConfigurationmoduleDescriptionRef.Clear();
            InstanceReferenceValuevalueIref.Clear();
            DynamicPartAlternativeiPduRef.Clear();
            MultiplexedPartiPduRef.Clear();
            StaticPartiPduRef.Clear();
            ISignalToIPduMappingsignalRef.Clear();
            ModeDeclarationGroupPrototypetypeTref.Clear();
            SubstitutionFramesubstitutedFrameRef.Clear();
            SwcImplementationbehaviorRef.Clear();
            SystemfibexElementRef.Clear();
            SystemSignaldataTypeRef.Clear();
            SystemSignalinitValueRef.Clear();
            SystemSignalGroupsystemSignalRef.Clear();
            UnitphysicalDimensionRef.Clear();
        }

        /// <summary>
        /// Runs the Link steps one after another in the order listed. For example, IPdu group
        /// contents are linked before nested IPdu groups, and system signals before system signal
        /// groups.
        /// </summary>
        internal void ProcessSecondPass()
        {
            LinkFrameTriggeringframeRef();
            LinkRelativelyScheduledTimingscheduleTableRef();
            LinkAssignmentTimingTypeassignedControllerRef();
            LinkAssignFrameIdTimingassignedFrameTriggeringRef();
            LinkUnassignFrameIdTimingunassignedFrameTriggeringRef();
            LinkIPduTriggeringiPduRef();
            LinkTransmissionModeConditionsignalInIPduRef();
            LinkISignalTriggeringsignalRef();
            LinkOperationPrototypepossibleErrorRef();
            LinkEcuConfigurationecuSwCompositionRef();
            LinkEcuInstanceassociatedIPduGroupRef();
            LinkPduToFrameMappingpduRef();
            LinkIPduGroupiPduRef();
            LinkIPduGroupcontainedIPduGroupsRef();
            LinkISignalsystemSignalRef();
            LinkMemorySectionswAddrMethodRef();
            LinkRunnableEntitycanEnterExclusiveAreaRef();
            LinkRunnableEntityrunsInsideExclusiveAreaRef();
            LinkWaitPointtriggerRef();
            LinkModeDeclarationGroupinitialModeRef();
            LinkDynamicPartAlternativeiPduRef();
            LinkMultiplexedPartiPduRef();
            LinkStaticPartiPduRef();
            LinkISignalToIPduMappingsignalRef();
            LinkSubstitutionFramesubstitutedFrameRef();
            LinkSystemSignaldataTypeRef();
            LinkSystemSignalinitValueRef();
            LinkSystemSignalGroupsystemSignalRef();
            LinkUnitphysicalDimensionRef();
        }

        /// <summary>
        /// Turns an element named elementName into a GenericArElement entity that holds the
        /// element's full XML text; if the reader is not on that element, nothing is read and no
        /// node is created.
        /// </summary>
        internal void ParseGenericArElement(XmlReader reader, PackageNode ownerElement, string elementName)
        {
            // Declared before the try, so the catch block can report whatever identification data
            // was extracted; it is still null when the failure happens before extraction.
            ArBasicsImport.IdentifiableData identifiable = null;
            try
            {
                if (ArBasicsImport.IsElement(reader, elementName))
                {
                    // Import progress is reported once for each element this method actually
                    // handles.
                    parent.Parent.DoProgressImport();
                    // ReadOuterXml reads the whole element with its children and moves the reader
                    // past it, so from here on the reader already points at the following node.
                    string xml = ArBasicsImport.StripNs(reader.ReadOuterXml(), reader.NamespaceURI);
                    identifiable = parent.ExtractIdentifiableFromString(xml);
                    // A duplicate or prohibited element is dropped. Its XML has already been
                    // consumed, so the loop in ParseArPackageelements moves on to the next
                    // sibling.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(GenericArElementNode), identifiable.name))
                    {
                        return;
                    }

                    torneTec.SystemDesk.Entities.SoftwareSystems.GenericArElement entity
                        = new torneTec.SystemDesk.Entities.SoftwareSystems.GenericArElement(identifiable.name, (LibraryFolder)null);
                    GenericArElementNode tmp_node = new GenericArElementNode(entity, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(entity, identifiable);
                    // Keeps the namespace-stripped XML, so the element's content is retained even
                    // without a typed model.
                    entity.XmlText = xml;
                    entity.AutosarSchemaVersion = ArBasicsImport.ExtractAutosarVersion(reader.NamespaceURI);

                    // The package partner search runs only after the node has been attached to its
                    // owner package.
                    ownerElement.TryAddChild(tmp_node);
                    tmp_node.PackagePartner = context.SearchPackagePartner(tmp_node);
                }
            }
            catch (Exception e)
            {
                // Any exception during extraction or creation is passed on with the owner
                // package's full path; identifiable may still be null here.
                parent.HandleElementException(reader, e, identifiable, elementName, ownerElement.FullPath);
            }
        }
    }
}
