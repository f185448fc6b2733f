/*
 * Converts an AUTOSAR XML document into SystemDesk result nodes and entities by reading it once,
 * forward-only, with an XmlReader. Each Parse method enters its element, checks its optional
 * children in a fixed order, and either builds an entity through the conversion context, stores
 * the child as unsupported data, or skips it. References to other elements are not resolved while
 * reading. They are added to the matching DelayedReference list together with the owning entity
 * and node. The Link methods run afterwards and hand each recorded reference to the component
 * context, reporting failures one item at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Contains all functions to read the autosar file xml based
    /// </summary>
    internal partial class Parser
    {
        #region Constructor

        public Parser(ArBasicsImport parent)
        {
            // All conversion state is reached through this parent: the conversion context,
            // progress reporting, reading and skipping helpers, and error reporting.
            this.parent = parent;
        }

        #endregion

        #region Fields

        private ArBasicsImport parent;
        /// <summary>
        /// Each list collects one kind of reference during parsing, named after the owning element
        /// and the reference tag, and is read by the matching Link method. Lists whose names end in
        /// "Iref" hold DelayedContextReference items; the others hold DelayedReference items.
        /// </summary>
        internal List<DelayedReference> ModeSwitchComSpecmodeGroupRef = new List<DelayedReference>();
        internal List<DelayedReference> InitValueAssignmentinitValueRef = new List<DelayedReference>();
        internal List<DelayedReference> InitValueAssignmentparameterRef = new List<DelayedReference>();
        internal List<DelayedReference> SenderComSpecdataElementRef = new List<DelayedReference>();
        internal List<DelayedReference> ServerComSpecoperationRef = new List<DelayedReference>();
        internal List<DelayedReference> UnqueuedSenderComSpecinitValueRef = new List<DelayedReference>();
        internal List<DelayedReference> PPortPrototypeprovidedInterfaceTref = new List<DelayedReference>();
        internal List<DelayedReference> ReceiverComSpecdataElementRef = new List<DelayedReference>();
        internal List<DelayedReference> UnqueuedReceiverComSpecinitValueRef = new List<DelayedReference>();
        internal List<DelayedReference> RPortPrototyperequiredInterfaceTref = new List<DelayedReference>();
        internal List<DelayedReference> FrameTriggeringframePortRef = new List<DelayedReference>();
        internal List<DelayedReference> FrameTriggeringframeRef = new List<DelayedReference>();
        internal List<DelayedReference> RelativelyScheduledTimingscheduleTableRef = new List<DelayedReference>();
        internal List<DelayedReference> AssignmentTimingTypeassignedControllerRef = new List<DelayedReference>();
        internal List<DelayedReference> AssignFrameIdTimingassignedFrameTriggeringRef = new List<DelayedReference>();
        internal List<DelayedReference> UnassignFrameIdTimingunassignedFrameTriggeringRef = new List<DelayedReference>();
        internal List<DelayedReference> IPduTriggeringiPduPortRef = new List<DelayedReference>();
        internal List<DelayedReference> IPduTriggeringiPduRef = new List<DelayedReference>();
        internal List<DelayedReference> TransmissionModeConditionsignalInIPduRef = new List<DelayedReference>();
        internal List<DelayedReference> ISignalTriggeringiSignalPortRef = new List<DelayedReference>();
        internal List<DelayedReference> ISignalTriggeringsignalRef = new List<DelayedReference>();
        internal List<DelayedReference> OperationPrototypepossibleErrorRef = new List<DelayedReference>();
        internal List<DelayedReference> CompuMethodunitRef = new List<DelayedReference>();
        internal List<DelayedReference> EcuConfigurationecuSwCompositionRef = new List<DelayedReference>();
        internal List<DelayedReference> EcuConfigurationmoduleRef = new List<DelayedReference>();
        internal List<DelayedReference> EcuInstanceassociatedIPduGroupRef = new List<DelayedReference>();
        internal List<DelayedReference> PduToFrameMappingpduRef = new List<DelayedReference>();
        internal List<DelayedReference> IPduGroupcontainedIPduGroupsRef = new List<DelayedReference>();
        internal List<DelayedReference> IPduGroupiPduRef = new List<DelayedReference>();
        internal List<DelayedReference> ISignalsystemSignalRef = new List<DelayedReference>();
        internal List<DelayedReference> MemorySectionswAddrMethodRef = new List<DelayedReference>();
        internal List<DelayedReference> InternalBehaviorcomponentRef = new List<DelayedReference>();
        internal List<DelayedContextReference> ModeDisablingDependencydependentOnModeIref = new List<DelayedContextReference>();
        internal List<DelayedReference> RteEventstartOnEventRef = new List<DelayedReference>();
        internal List<DelayedReference> AsynchronousServerCallReturnsEventeventSourceRef = new List<DelayedReference>();
        internal List<DelayedContextReference> DataReceiveErrorEventdataIref = new List<DelayedContextReference>();
        internal List<DelayedContextReference> DataReceivedEventdataIref = new List<DelayedContextReference>();
        internal List<DelayedReference> DataSendCompletedEventeventSourceRef = new List<DelayedReference>();
        internal List<DelayedContextReference> ModeSwitchEventmodeIref = new List<DelayedContextReference>();
        internal List<DelayedReference> ModeSwitchedAckEventeventSourceRef = new List<DelayedReference>();
        internal List<DelayedContextReference> OperationInvokedEventoperationIref = new List<DelayedContextReference>();
        internal List<DelayedReference> PortApiOptionportRef = new List<DelayedReference>();
        internal List<DelayedContextReference> CalprmAccesscalprmAccessIref = new List<DelayedContextReference>();
        internal List<DelayedReference> RunnableEntitycanEnterExclusiveAreaRef = new List<DelayedReference>();
        internal List<DelayedContextReference> DataReadAccessdataElementIref = new List<DelayedContextReference>();
        internal List<DelayedContextReference> DataReceivePointdataElementIref = new List<DelayedContextReference>();
        internal List<DelayedContextReference> DataSendPointdataElementIref = new List<DelayedContextReference>();
        internal List<DelayedContextReference> DataWriteAccessdataElementIref = new List<DelayedContextReference>();
        internal List<DelayedContextReference> ModeSwitchPointmodeGroupIref = new List<DelayedContextReference>();
        internal List<DelayedReference> RunnableEntityperInstanceCalprmAccessRef = new List<DelayedReference>();
        internal List<DelayedReference> RunnableEntityreadVariableRef = new List<DelayedReference>();
        internal List<DelayedReference> RunnableEntityrunsInsideExclusiveAreaRef = new List<DelayedReference>();
        internal List<DelayedContextReference> ServerCallPointoperationIref = new List<DelayedContextReference>();
        internal List<DelayedReference> RunnableEntitysharedCalprmAccessRef = new List<DelayedReference>();
        internal List<DelayedReference> WaitPointtriggerRef = new List<DelayedReference>();
        internal List<DelayedReference> RunnableEntitywrittenVariableRef = new List<DelayedReference>();
        internal List<DelayedReference> SwcNvBlockNeedsdefaultBlockRef = new List<DelayedReference>();
        internal List<DelayedReference> SwcNvBlockNeedsmirrorBlockRef = new List<DelayedReference>();
        internal List<DelayedReference> ModeDeclarationGroupinitialModeRef = new List<DelayedReference>();
        internal List<DelayedReference> ModuleConfigurationmoduleDescriptionRef = new List<DelayedReference>();
        internal List<DelayedContextReference> InstanceReferenceValuevalueIref = new List<DelayedContextReference>();
        internal List<DelayedReference> DynamicPartAlternativeiPduRef = new List<DelayedReference>();
        internal List<DelayedReference> MultiplexedPartiPduRef = new List<DelayedReference>();
        internal List<DelayedReference> StaticPartiPduRef = new List<DelayedReference>();
        internal List<DelayedReference> ISignalToIPduMappingsignalRef = new List<DelayedReference>();
        internal List<DelayedReference> ModeDeclarationGroupPrototypetypeTref = new List<DelayedReference>();
        internal List<DelayedReference> SubstitutionFramesubstitutedFrameRef = new List<DelayedReference>();
        internal List<DelayedReference> SwcImplementationbehaviorRef = new List<DelayedReference>();
        internal List<DelayedReference> SystemfibexElementRef = new List<DelayedReference>();
        internal List<DelayedReference> SystemSignaldataTypeRef = new List<DelayedReference>();
        internal List<DelayedReference> SystemSignalinitValueRef = new List<DelayedReference>();
        internal List<DelayedReference> SystemSignalGroupsystemSignalRef = new List<DelayedReference>();
        internal List<DelayedReference> UnitphysicalDimensionRef = new List<DelayedReference>();

        #endregion

        #region Properties

        /// <summary>
        /// This is read from the parent on every access rather than cached, so it always follows
        /// the parent's current ConversionContext.
        /// </summary>
        private ArConversionContext context
        {
            get { return parent.ConversionContext; }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Parse "AUTOSAR" element
        /// </summary> 
        internal void ParseAutosar(XmlReader reader, PackageNode thisElement)
        {
            // Nothing below runs unless the reader is on an AUTOSAR element, and ReadEndElement is
            // reached only in that case.
            if (ArBasicsImport.PassElement(reader, "AUTOSAR"))
            {
                // ADMIN-DATA is passed over without being imported, so that the top-level packages
                // come next and are parsed into the given package node.
                parent.Skip(reader, "ADMIN-DATA");
                ParseAutosartopLevelPackages(reader, thisElement);
                // This consumes the closing AUTOSAR tag, so the package parsing must leave the
                // reader on that end tag.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parse "APPLICATION-SOFTWARE-COMPONENT-TYPE" element
        /// </summary> 
        internal void ParseApplicationSoftwareComponentType(XmlReader reader, PackageNode ownerElement)
        {
            // This starts as null so the catch block can still pass it on if
            // PassIdentifiableElement throws before it is assigned.
            ArBasicsImport.IdentifiableData data = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "APPLICATION-SOFTWARE-COMPONENT-TYPE", out data))
                {
                    // Progress is reported once per component element that is entered, before the
                    // duplicate check.
                    parent.Parent.DoProgressImport();

                    // If the context reports that a node of this type and name already exists or
                    // is not allowed, the reader is moved past the end of this element and none of
                    // its content is imported.
                    if(parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(AtomicSoftwareComponentNode),data.name))
                    {
                        parent.PassEndElement(reader, data, "APPLICATION-SOFTWARE-COMPONENT-TYPE");
                        return;
                    }
                    // The node is created first, attached to its owning package, and given its
                    // package partner. Only then are its ports parsed, so they can refer back to a
                    // node that is already in place.
                    AtomicSoftwareComponentNode thisElement = context.ComponentContext.CreateAtomicSoftwareComponent(data, ownerElement);
                    AtomicSoftwareComponentType thisEntity = thisElement.Entity as AtomicSoftwareComponentType;
                    ownerElement.TryAddChild(thisElement);
                    thisElement.PackagePartner = context.SearchPackagePartner(thisElement);
                    ParseComponentTypeports(reader, thisEntity, thisElement);
                    // PORT-GROUPS is not converted. It is kept as unsupported data on the
                    // component entity rather than being dropped.
                    if(reader.LocalName == "PORT-GROUPS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, thisEntity);
                    }
                    // SYMBOL-PROPS is the last child handled here. It is passed over so that
                    // ReadEndElement meets the component's closing tag.
                    parent.Skip(reader, "SYMBOL-PROPS");
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading this component, including one from its ports, goes
                // to the parent's handler with the element name and the owner's full path. This
                // method then returns normally, so the caller can go on to the next element.
                parent.HandleElementException(reader, ex, data, "APPLICATION-SOFTWARE-COMPONENT-TYPE", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parse "P-PORT-PROTOTYPE" element
        /// </summary> 
        internal void ParsepPortPrototype(XmlReader reader, AtomicSoftwareComponentType ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            // This method catches nothing, so an exception here passes to its caller.
            ArBasicsImport.IdentifiableData data = null;
            if (parent.PassIdentifiableElement(reader, "P-PORT-PROTOTYPE", out data))
            {
                // The port is created and registered by the component context before its children
                // are read. All unsupported data, com specs and references below are attached to
                // this port.
                torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement thisElement = context.ComponentContext.CreatePort(data, ownerElement, ownerNode);
                parent.ExtractNamedEntity(thisElement, data);
                AtomicSoftwareComponentNode localOwnerNode = ownerNode;
                // The reader only moves forward, so these checks follow the element order of the
                // schema. A child that appears out of this order is not matched by a check that
                // has already run.
                if(reader.LocalName == "CALIBRATION-PORT-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, thisElement);
                }
                if(reader.LocalName == "DELEGATED-PORT-ANNOTATION")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, thisElement);
                }
                if(reader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, thisElement);
                }
                // NV-DATA-PORT-ANNOTATIONS is skipped outright, unlike the neighbouring
                // annotations, which are stored as unsupported data on the port.
                parent.Skip(reader, "NV-DATA-PORT-ANNOTATIONS");
                if(reader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, thisElement);
                }
                // Provided com specs must be read before PROVIDED-INTERFACE-TREF, because they
                // come earlier in the element order.
                ParsePPortPrototypeprovidedComSpecs(reader, thisElement, localOwnerNode);
                // The interface is not looked up here. ReadReference records the reference against
                // this port and the owning component node, and it is resolved later by the link
                // pass for this list.
                if (ArBasicsImport.IsElement(reader, "PROVIDED-INTERFACE-TREF"))
                {
                    PPortPrototypeprovidedInterfaceTref.Add(parent.ReadReference(reader, thisElement, localOwnerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parse "MODE-SWITCH-COM-SPEC" element
        /// </summary>
        internal void ParsemodeSwitchComSpec(XmlReader reader, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-SWITCH-COM-SPEC"))
            {
                // The sender com spec is created on the port before its children are read, so the
                // acknowledgement and queue length below attach to it.
                ModeSwitchSenderComSpec thisElement = context.ComponentContext.CreateModeSwitchSenderComSpec(ownerElement, ownerNode);
                torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.AtomicSoftwareComponentNode localOwnerNode = ownerNode;
                // The mode group is recorded as a delayed reference, which
                // LinkModeSwitchComSpecmodeGroupRef resolves after parsing.
                if (ArBasicsImport.IsElement(reader, "MODE-GROUP-REF"))
                {
                    ModeSwitchComSpecmodeGroupRef.Add(parent.ReadReference(reader, thisElement, localOwnerNode));
                }
                // MODE-SWITCHED-ACK sits between MODE-GROUP-REF and QUEUE-LENGTH and is read in
                // that position. When it is absent, no acknowledgement is created.
                ParsemodeSwitchedAck(reader, thisElement, localOwnerNode);
                if (ArBasicsImport.IsElement(reader, "QUEUE-LENGTH"))
                {
                    // QUEUE-LENGTH is read as an integer. When the element is absent,
                    // ModeSwitchQueueLength keeps whatever value the created com spec already had.
                    thisElement.ModeSwitchQueueLength = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Link the "MODE-GROUP-REF" references of "MODE-SWITCH-COM-SPEC" elements
        /// </summary>
        internal void LinkModeSwitchComSpecmodeGroupRef()
        {
            // Items are processed in the order they were parsed, and progress is reported for each
            // one. An empty list does nothing.
            foreach (DelayedReference item in ModeSwitchComSpecmodeGroupRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    // The component context resolves the recorded mode group reference and links
                    // it to the com spec held by the item.
                    context.ComponentContext.LinkModeSwitchComSpec(item);
                }
                catch (Exception ex)
                {
                    // A failure is reported with the item's file, file position, path, entity type
                    // and name, and the loop continues. One unresolved reference therefore does
                    // not stop the rest from being linked.
                    parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
                }
            }
        }

        /// <summary>
        /// Parse "MODE-SWITCHED-ACK" element
        /// </summary>
        internal void ParsemodeSwitchedAck(XmlReader reader, ModeSwitchSenderComSpec ownerElement, torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.AtomicSoftwareComponentNode ownerNode)
        {
            if(ArBasicsImport.PassElement(reader, "MODE-SWITCHED-ACK"))
            {
                // The acknowledgement object is created on the owning com spec only when the
                // MODE-SWITCHED-ACK element is present.
                AcknowledgementRequest thisElement = ownerElement.SetNewModeSwitchAcknowledgement();
                if(ArBasicsImport.IsElement(reader, "TIMEOUT"))
                {
                    // The TIMEOUT text is read as a string and converted by the parent's
                    // ConvertToFloat, rather than being read as a number by the reader.
                    thisElement.Timeout = parent.ConvertToFloat( ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
            }
        }
        
        /// <summary>
        /// Parse "PARAMETER-PROVIDE-COM-SPEC" element
        /// </summary>
        internal void ParseparameterProvideComSpec(XmlReader reader, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement ownerElement, AtomicSoftwareComponentNode ownerNode )
        {
            if (ArBasicsImport.PassElement(reader, "PARAMETER-PROVIDE-COM-SPEC"))
            {
                // A calibration provider com spec is created on the port for this element before
                // its two optional references are read.
                CalibrationProviderComSpec thisElement = context.ComponentContext.CreateCalibrationProviderComSpec(ownerElement, ownerNode);
                AtomicSoftwareComponentNode localOwnerNode = ownerNode;
                // INIT-VALUE-REF must come before PARAMETER-REF, because the checks run in that
                // order on a forward-only reader. The two references go into separate lists.
                if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
                {
                    InitValueAssignmentinitValueRef.Add(parent.ReadReference(reader, thisElement, localOwnerNode));
                }
                if (ArBasicsImport.IsElement(reader, "PARAMETER-REF"))
                {
                    InitValueAssignmentparameterRef.Add(parent.ReadReference(reader, thisElement, localOwnerNode));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Handle the "INIT-VALUE-REF" references of "PARAMETER-PROVIDE-COM-SPEC" elements
        /// </summary>
        internal void LinkInitValueAssignmentinitValueRef()
        {
                        // Each recorded INIT-VALUE-REF is passed to the component context's
                        // HandleCalibrationProviderInitValue. Errors are reported per item, in the
                        // same way as in the mode group link pass, and the loop then moves on to
                        // the next item.
                        foreach (DelayedReference item in InitValueAssignmentinitValueRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.ComponentContext.HandleCalibrationProviderInitValue(item);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name);
                }
            }
        }
        #endregion
    }
}
