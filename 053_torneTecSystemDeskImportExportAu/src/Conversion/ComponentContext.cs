/*
 * Builds software components for an import and collects the cross-references between them, then
 * resolves those references in one later pass. The Create* methods for component types return
 * their result nodes at once. Component prototypes, service component prototypes, assembly and
 * delegation connectors, com specs and calibration init-value references are only queued as small
 * structs or DelayedReference objects in this instance's lists. LinkSimpleReferences then works
 * through those lists in a fixed order. Parts are created first, then connectors and service
 * parts, then com-spec targets, calibration elements and init values, and com specs are attached
 * to their ports last. Clear empties the queues; service connectors are queued on
 * EcuSwCompositionNode instead and are handled by ProcessServiceConnector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

using electronic = torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using AtomicSoftwareComponentNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.AtomicSoftwareComponentNode;
using CompositionNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.CompositionNode;
using PackageNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode;
using SoftwareComponentNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.SoftwareComponentNode;
using ConstantSpecificationNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.ConstantSpecificationNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Holds the pending work for one import run. LinkSimpleReferences iterates the lists without
    /// emptying them, so a second call without Clear in between walks the same items again and adds
    /// parts and connections a second time.
    /// </summary>
    public class ComponentContext
    {
        #region " local classes "
        #region " internal class AssemblyConnectorStruct "
        /// <summary>
        /// Pending assembly connector. CreateAssemblyConnector fills only resultNode, so the caller
        /// must assign providerRef, requesterRef and identifiable before LinkSimpleReferences runs.
        /// ProcessAssemblyConnector dereferences all three, and the error report reads providerRef.
        /// </summary>
        internal class AssemblyConnectorStruct : IStorePlainImportData
        {


            /// <summary>
            /// Resolved by HandlePortIRef into the providing component part and its port; it must
            /// carry context references, or the resolution yields nothing and the connector is
            /// skipped.
            /// </summary>
            internal DelayedContextReference providerRef;
            internal DelayedContextReference requesterRef;
            /// <summary>
            /// Node of the owning composition; its Entity is cast to CompositionType to add the
            /// connection, and its FileName, ArPath and Name appear in error reports.
            /// </summary>
            internal PackageEntityNode resultNode;
            internal ArBasicsImport.IdentifiableData identifiable;
            private string plainData;

            /// <summary>
            /// Copied onto the created assembly connection in ProcessAssemblyConnector.
            /// </summary>
            public string PlainImportData
            {
                get { return plainData; }
                set { plainData = value; }
            }
        }
        #endregion
        #region " internal class ServiceConnectorStruct "
        /// <summary>
        /// Pending connector between an application port and a service port. It is queued on the
        /// EcuSwCompositionNode rather than in this context, and it is consumed by
        /// ProcessServiceConnector once an ECU configuration is available.
        /// </summary>
        internal class ServiceConnectorStruct : IStorePlainImportData
        {


            /// <summary>
            /// Resolved through SearchAndHandleSwcValue to a PortValue; its typeRef also supplies
            /// the file position for the drop message.
            /// </summary>
            internal DelayedContextReference applicationPortRef;
            /// <summary>
            /// Must hold exactly one context reference naming the service component part or value;
            /// the port is then matched by name inside it.
            /// </summary>
            internal DelayedContextReference servicePortRef;
            /// <summary>
            /// Its FileName is encoded into the message that is submitted when no BSW connection
            /// can be made.
            /// </summary>
            internal EntityNode resultNode;
            internal ArBasicsImport.IdentifiableData identifiable;
            private string plainData;

            public string PlainImportData
            {
                get { return plainData; }
                set { plainData = value; }
            }
        }
        #endregion
        #region " internal class DelegationConnectorStruct "
        /// <summary>
        /// Pending delegation connector. The two references are resolved independently, and
        /// ProcessDelegationConnector decides afterwards which one is the outer port and which one
        /// is the inner port.
        /// </summary>
        internal class DelegationConnectorStruct : IStorePlainImportData
        {

            /// <summary>
            /// Not created here, unlike secondReference; if the caller never assigns it,
            /// ProcessDelegationConnector returns early and no connection is added.
            /// </summary>
            internal DelayedContextReference firstReference;
            internal DelayedContextReference secondReference = new DelayedContextReference();
            internal ArBasicsImport.IdentifiableData identifiable;
            internal PackageEntityNode resultNode;
            private string plainData;

            public string PlainImportData
            {
                get { return plainData; }
                set { plainData = value; }
            }
        }
        #endregion
        #region " internal class ComponentStruct "
        /// <summary>
        /// Component prototype whose type reference can only be resolved after every component type
        /// in the import exists; DelayedComponentCreation consumes it.
        /// </summary>
        internal class ComponentStruct
        {
            internal ArBasicsImport.IdentifiableData identifiableData;
            /// <summary>
            /// Set by the caller after CreateComponentPrototype returns; LinkComponentType skips
            /// the prototype when this reference is empty.
            /// </summary>
            internal DelayedReference typeRef;
        internal CompositionNode resultNode;
        }
        #endregion
        #region " internal class ServiceComponentStruct "
        /// <summary>
        /// Service component prototype waiting for its AtomicSoftwareComponentType; it is linked by
        /// LinkServicePart into the EcuSwCompositionNode's composition.
        /// </summary>
        internal class ServiceComponentStruct
        {
            internal ArBasicsImport.IdentifiableData identifiableData;
            internal DelayedReference typeRef;
        internal EcuSwCompositionNode resultNode;
        }
        #endregion
        #region " internal class ComspecStruct "
        /// <summary>
        /// Pairs a com spec that was created without an owner with the port it was declared on. The
        /// node supplies file name and path if linking fails, and LinkComSpecsToPorts later adds
        /// the com spec to the port's interface part.
        /// </summary>
        internal class ComspecStruct
        {
            internal PackageEntityNode node;
            internal PortElement port;
            internal BaseElement comSpec;
        }
        #endregion
        #endregion

        #region " private declarations "
        /// <summary>
        /// Source of every lookup (SearchAndHandle, context-reference solving, package partners)
        /// and of the current file name; its Parent is used for naming entities and reporting
        /// exceptions.
        /// </summary>
        private readonly ArConversionContext parent;
        /// <summary>
        /// Provides MainParser, whose link passes LinkSimpleReferences calls in between the local
        /// passes, and the ExtractNamedEntity used for component parts.
        /// </summary>
        private ArBasicsImport converter;
        /// <summary>
        /// Every com spec created by the Create*ComSpec methods and by ParseCalprmInitValue, kept
        /// in creation order; LinkComSpecsToPorts drains it last.
        /// </summary>
        private List<ComspecStruct> comSpecs = new List<ComspecStruct>();
        private readonly List<ComponentStruct> delayedComponents = new List<ComponentStruct>();
        private readonly List<ServiceComponentStruct> delayedServiceComponents = new List<ServiceComponentStruct>();
        private List<AssemblyConnectorStruct> delayedAssemblyConnectors = new List<AssemblyConnectorStruct>();
        private List<DelegationConnectorStruct> delayedDelegationConnectors = new List<DelegationConnectorStruct>();
        /// <summary>
        /// References from calibration provider com specs, or CalprmToInitValue entities, to
        /// constant specifications. They are resolved after the element references so that the
        /// calibration element and its scaling are known.
        /// </summary>
        private List<DelayedReference> calprmProviderComSpecInitValue = new List<DelayedReference>();
        /// <summary>
        /// References from calibration provider com specs, or CalprmToInitValue entities, to the
        /// calibration element or parameter they provide.
        /// </summary>
        private List<DelayedReference> calprmProviderComSpecElement = new List<DelayedReference>();
        #endregion

        #region " public constructors and destructors "

        /// <summary>
        /// Stores the collaborators only; all lists start empty and are filled by the Create*
        /// methods during parsing.
        /// </summary>
        public ComponentContext(ArConversionContext parent, ArBasicsImport basics)
        {
            this.parent = parent;
            converter = basics;
        }
        #endregion

        #region " public methods "

        /// <summary>
        /// CreateAswcByHint runs before ExtractNamedEntity, so the description handed to
        /// ExtractNamedEntity no longer contains the Adapter marker. Parent is assigned before
        /// SearchPackagePartner, so the node passed there already carries its owning package.
        /// </summary>
        internal AtomicSoftwareComponentNode CreateAtomicSoftwareComponent(ArBasicsImport.IdentifiableData data, PackageNode owNode)
        {
            AtomicSoftwareComponentType nComponentType = CreateAswcByHint(data);
            var node = new AtomicSoftwareComponentNode(nComponentType, parent.CurrentFileName);
            node.ExtractDiagramFileNames(data);
            parent.Parent.ExtractNamedEntity(nComponentType, data);
            node.Parent = owNode;
            node.PackagePartner = parent.SearchPackagePartner(node);
            node.FileName = parent.CurrentFileName;
            return node;
        }
        /// <summary>
        /// The CalibrationComponentType constructor takes no name here; the name comes in only
        /// through ExtractNamedEntity. Unlike atomic components, no Parent or PackagePartner is set
        /// in this method.
        /// </summary>
        internal CalibrationComponentNode CreateCalibrationComponent(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            var node = new CalibrationComponentNode(new CalibrationComponentType((LibraryFolder)null), parent.CurrentFileName);
            node.ExtractDiagramFileNames(data);
            parent.Parent.ExtractNamedEntity(node.ThisEntity, data);
            return node;
        }
        /// <summary>
        /// Builds the composition type with the element's name, then lets ExtractNamedEntity apply
        /// the remaining identifiable data; Parent and PackagePartner are left to the caller.
        /// </summary>
        internal CompositionNode CreateCompositionType(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            var node = new CompositionNode(new CompositionType(data.name, (LibraryFolder)null), parent.CurrentFileName);
            node.ExtractDiagramFileNames(data);
            parent.Parent.ExtractNamedEntity(node.ThisEntity, data);
            return node;
        }
        /// <summary>
        /// Creates the aswc by hint.
        /// </summary>
        /// <param name="desc">The desc.</param>
        /// <returns></returns>
        private AtomicSoftwareComponentType CreateAswcByHint(ArBasicsImport.IdentifiableData desc)
        {
            
            // Picks the type from a marker in the description. With no description, or no marker
            // in it, a plain atomic type is built. Otherwise only the first occurrence of the
            // marker is cut out of desc.desc, which changes the shared data object. Example:
            // "Gate" + marker + "X" gives idx 4, desc becomes "GateX" and an
            // AdapterSoftwareComponentType is returned.
            if((string.IsNullOrEmpty(desc.desc)) || (desc.desc.IndexOf("[torneTec]Adapter[/torneTec]") < 0))
            {
                return new AtomicSoftwareComponentType(desc.name, (LibraryFolder)null);
            }
            else
            {
                int idx = desc.desc.IndexOf("[torneTec]Adapter[/torneTec]");
                desc.desc = desc.desc.Remove(idx, "[torneTec]Adapter[/torneTec]".Length);
                return new AdapterSoftwareComponentType(desc.name, (LibraryFolder)null);
            }
        }
        /// <summary>
        /// Queues the connector with only resultNode set; data and ownerElement are not stored, so
        /// references and identifiable data have to be assigned on the returned struct.
        /// </summary>
        internal AssemblyConnectorStruct CreateAssemblyConnector(ArBasicsImport.IdentifiableData data, CompositionType ownerElement, PackageEntityNode resultNode)
        {
            var result = new AssemblyConnectorStruct();
            result.resultNode = resultNode;
            delayedAssemblyConnectors.Add(result);
            return result;
        }
        /// <summary>
        /// resultNode must be an EcuSwCompositionNode. For any other node the as-cast gives null
        /// and the Add throws a NullReferenceException. The struct is not kept in this context, so
        /// Clear does not remove it.
        /// </summary>
        internal ServiceConnectorStruct CreateServiceConnector(ArBasicsImport.IdentifiableData data, BaseElement unused, PackageEntityNode resultNode)
        {
            var result = new ServiceConnectorStruct();
            result.resultNode = resultNode;
            (resultNode as EcuSwCompositionNode).delayedServiceConnectors.Add(result);
            return result;
        }

        /// <summary>
        /// Runs the deferred passes in a fixed order. Component parts are created first, so the
        /// parts that connector instance references point at exist when HandlePortIRef resolves
        /// them.
        /// </summary>
        internal void LinkSimpleReferences()
        {
            DelayedComponentCreation();
            DelayedAssemblyConnectorCreation();
            DelayedDelegationConnectorCreation();
            // LinkServicePart has no per-item catch, so an exception there leaves this method and
            // skips every pass after it.
            LinkServicePart();
            converter.MainParser.LinkReceiverComSpecdataElementRef();
            converter.MainParser.LinkSenderComSpecdataElementRef();
            converter.MainParser.LinkServerComSpecoperationRef();
            converter.MainParser.LinkModeSwitchComSpecmodeGroupRef();
            converter.MainParser.LinkUnqueuedReceiverComSpecinitValueRef();
            converter.MainParser.LinkUnqueuedSenderComSpecinitValueRef();
            // Calibration elements are linked before the calibration init values because
            // HandleCalibrationProviderInitValue reads CalibrationElement for scaling, and
            // TryLinkInternalBehaviorInitValue does nothing while calprm is still null.
            LinkCalprmProviderComSpecElement();
            converter.MainParser.LinkInitValueAssignmentinitValueRef();
            LinkCalprmProviderComSpecInitValues();
            // Com specs are attached last because the Handle*RelatedComSpec methods drop every com
            // spec whose data element, event message, operation, mode group or calibration element
            // is still null.
            LinkComSpecsToPorts();
        }
        /// <summary>
        /// Each reference is linked inside its own try, so a failing item is reported with its file
        /// position, path, entity type name and name, and the loop continues with the next one.
        /// </summary>
        private void LinkCalprmProviderComSpecElement()
        {
            foreach (var item in calprmProviderComSpecElement)
            {
                try
                {
                    LinkCalprmProviderToElement(item);
                }
                catch (Exception ex)
                {
                    parent.Parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name );
                }
            }

        }

        /// <summary>
        /// Links the calprm provider to element.
        /// </summary>
        /// <param name="item">The item.</param>
        internal void LinkCalprmProviderToElement(DelayedReference item)
        {
            // A CalprmToInitValue entity is fully handled by TryLinkInternalBehaviourCalprm. Any
            // other entity is hard-cast to CalibrationProviderComSpec, so a different type throws
            // InvalidCastException, which the calling loop reports.
            if (TryLinkInternalBehaviourCalprm(item))
            {
                return;
            }

            CalibrationProviderComSpec result = (CalibrationProviderComSpec)item.entity;
            var calibrationElement = parent.SearchAndHandle(item, typeof(Entities.SoftwareSystems.InterfaceElements.CalibrationElement), "COM-SPEC", "CALPRM-PROTOTYPE") as CalibrationElement;
            // When the lookup fails or returns another type, the as-cast gives null and the com
            // spec keeps its current CalibrationElement, which stays null for a new com spec.
            if (calibrationElement != null)
            {
                result.CalibrationElement = calibrationElement;
            }
        }
        /// <summary>
        /// Tries the link internal behaviour calprm.
        /// </summary>
        /// <param name="item">The item.</param>
        private bool TryLinkInternalBehaviourCalprm(DelayedReference item)
        {
            // Returns true for every CalprmToInitValue, even when no IBCalibrationParameter is
            // found. The caller then stops, so such an entity is never treated as a com spec;
            // calprm stays null in that case and its init value is skipped later.
            var result = item.entity as CalprmToInitValue;
            if (result != null)
            {
                var calibrationElement = parent.SearchAndHandle(item, typeof(IBCalibrationParameter), "COM-SPEC", "CALPRM-PROTOTYPE") as IBCalibrationParameter;
                if (calibrationElement != null)
                {
                    result.calprm = calibrationElement;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same per-item try and report pattern as LinkCalprmProviderComSpecElement, applied to the
        /// init-value references.
        /// </summary>
        private void LinkCalprmProviderComSpecInitValues()
        {
            foreach (var item in calprmProviderComSpecInitValue)
            {
                try
                {
                    HandleCalibrationProviderInitValue(item);
                }
                catch (Exception ex)
                {
                    parent.Parent.ReportException(ex, item.GetFilePosition(), item.file, item.Node.ArPath, item.Node.Entity.GetType().Name, item.Node.Name ); 
                }
            }
        }
        /// <summary>
        /// Unlike the other passes, there is no try/catch per item here.
        /// </summary>
        private void LinkServicePart()
        {
            foreach (var item in delayedServiceComponents)
            {
                LinkServiceComponentPart(item);            
            }
        }
        /// <summary>
        /// Adds an atomic part to the ECU software composition when the type reference resolves to
        /// an AtomicSoftwareComponentType; an unresolved or mismatched type adds nothing and
        /// reports nothing here.
        /// </summary>
        private void LinkServiceComponentPart(ServiceComponentStruct data)
        {
            var resultNode = data.resultNode;
            var ownUnit = resultNode.ThisEntity;
            var atSwCmp = parent.SearchAndHandle(data.typeRef, typeof(AtomicSoftwareComponentType), "ECU-SW-COMPOSITION", "SERVICE-COMPONENT") as AtomicSoftwareComponentType;
            if (atSwCmp != null)
            {
                var part = ownUnit.AddNewAtomicSoftwareComponentPartInstance(atSwCmp);
                parent.Parent.ExtractNamedEntity(part, data.identifiableData);
            }
        }
        /// <summary>
        /// The error report takes its file position from firstReference, so a connector whose
        /// firstReference is null makes the reporting call itself throw.
        /// </summary>
        private void DelayedDelegationConnectorCreation()
        {
            foreach (var item in delayedDelegationConnectors)
            {
                try
                {
                    ProcessDelegationConnector(item);
                }
                catch (Exception ex)
                {
                    parent.Parent.ReportException(ex, item.firstReference.GetFilePosition(), item.resultNode.FileName, item.resultNode.ArPath, "DELEGATION-CONNECTOR", item.resultNode.Name);
                }
            }
        }
        /// <summary>
        /// Works out the connector's direction from which reference resolved to a component part.
        /// If the first reference is a plain port path, so firstComponentPart is null, the first
        /// port is the outer one and the part comes from the second reference. Otherwise the second
        /// port is the outer one and the first part is used. With both references carrying context,
        /// the first part wins.
        /// </summary>
        private void ProcessDelegationConnector(DelegationConnectorStruct data)
        {
            var result = data.resultNode;
            if (data.firstReference == null || data.secondReference == null)
            {               
                return;
            }
            // The as-cast gives null when the node's entity is not a composition;
            // AddNewDelegationConnection is then called on null and throws, which the caller
            // reports.
            var node = result.Entity as CompositionType;
            PortElement downPart;
            SoftwareComponentPart firstComponentPart;
            SoftwareComponentPart compPart;
            PortElement upPart;

            HandleDelegationPortRef(data.firstReference, out downPart, out firstComponentPart, data.resultNode);
            HandleDelegationPortRef(data.secondReference, out upPart, out compPart, data.resultNode);

            PortElement outsidePort;
            PortElement insidePort;
            if (firstComponentPart == null)
            {
                outsidePort = downPart;
                insidePort = upPart;
            }
            else
            {
                outsidePort = upPart;
                insidePort = downPart;
                compPart = firstComponentPart;
            }
            // Any unresolved side skips the connector without a message; only exceptions are
            // reported by DelayedDelegationConnectorCreation.
            if (outsidePort == null || insidePort == null || compPart == null)
            {
                return;
            }

            // The UUID is set directly because ExtractNamedEntity only receives the identifiable
            // data and the new connection.
            var desp = node.AddNewDelegationConnection(outsidePort, insidePort, compPart);
            desp.AutosarUUID = data.identifiable.uuid;
            parent.Parent.ExtractNamedEntity(desp, data.identifiable);
        }
        /// <summary>
        /// Handles the delegation port reference, meaning, either the port/subPartPorRef
        /// or port/localPortRef.
        /// </summary>
        /// <param name="data">The reference.</param>
        /// <param name="portPart">The port.</param>
        /// <param name="componentPart">The sub part component.</param>
        /// <param name="resultNode">The result node.</param>
        private void HandleDelegationPortRef(DelayedContextReference data, out PortElement portPart, out SoftwareComponentPart componentPart, PackageEntityNode resultNode)
        {
            // Both outputs start as null, so a failed lookup shows up to
            // ProcessDelegationConnector as a null port or part.
            componentPart = null;
            portPart = null;
            // Context references mean an instance reference to a port on a sub-component part.
            // Without them, typeRef is a plain path to a port of the composition itself, and no
            // component part is produced.
            if (data.contextRefs.Count > 0)
            {
                HandlePortIRef(data, out componentPart, out portPart, resultNode);
            }
            else
            {
                PackageEntityNode foundResultNode;
                // SearchDelegationPort also returns the node it found, but that node is not used
                // here.
                portPart = parent.SearchDelegationPort(data.typeRef.referenceContent, out foundResultNode);
            }
        }
        /// <summary>
        /// Reports failures under the owning composition, using the provider reference's file
        /// position.
        /// </summary>
        private void DelayedAssemblyConnectorCreation()
        {
            foreach (var item in delayedAssemblyConnectors)
            {                               
                try
                {
                    ProcessAssemblyConnector(item);
                }
                catch (Exception ex)
                {
                    parent.Parent.ReportException(ex, item.providerRef.GetFilePosition(), item.resultNode.FileName, item.resultNode.ArPath, "COMPOSITION-TYPE", item.resultNode.Name);
                }
            }
        }
        /// <summary>
        /// Both ends must resolve. If either HandlePortIRef call returns false, no connection is
        /// made and no message is produced.
        /// </summary>
        private void ProcessAssemblyConnector(AssemblyConnectorStruct data)
        {
            var result = data.resultNode;
            var node = result.Entity as CompositionType;
            PortElement providerPort;
            PortElement requesterPort;
            SoftwareComponentPart providerComponent;
            SoftwareComponentPart requesterComponent;

            if(!(HandlePortIRef(data.providerRef, out providerComponent, out providerPort, result)))
            {
                return;
            }
            if(!(HandlePortIRef(data.requesterRef, out requesterComponent, out requesterPort, result)))
            {
                return;
            }
            // Adds the connection to the composition; the UUID and PlainImportData are then copied
            // from the pending struct before the name is extracted.
            var assCon = node.AddNewAssemblyConnection(providerPort, providerComponent, requesterPort, requesterComponent);
            assCon.AutosarUUID = data.identifiable.uuid;
            assCon.PlainImportData = data.PlainImportData;
            parent.Parent.ExtractNamedEntity(assCon, data.identifiable);
        }

        /// <summary>
        /// Does nothing without an ECU configuration. The application port is resolved as an SWC
        /// value, and the service port is searched inside the configuration's ECU software
        /// composition.
        /// </summary>
        internal void ProcessServiceConnector(ServiceConnectorStruct data, electronic.EcuConfiguration ecuConfiguration)
        {
            if (ecuConfiguration == null)
            {
                return;
            }

            var applicationPort = HandleConnectorReference(data.applicationPortRef);
            var servicePort = SearchServicePortValue(ecuConfiguration.EcuSWComposition, data.servicePortRef);
            if (applicationPort == null || servicePort == null)
            {
                return;
            }

            electronic.BswConnection bswConnection = null;
            // TryBswConnection reports its result through the out parameter. A null result means
            // the pair could not be connected, and a drop message naming the connector and the
            // composition that owns the service port's owner is submitted instead of throwing.
            electronic.BswConnection.TryBswConnection(ecuConfiguration, applicationPort, servicePort, out bswConnection);
            if (bswConnection == null)
            {
                parent.Parent.Parent.SubmitMessage(new ServicePortConnectionDropMessage(data.applicationPortRef.typeRef.GetFilePosition(), MessageForwarder.EncodeParameterLinkInfo("url", data.resultNode.FileName), data.identifiable.name, ((CompositionValue)servicePort.Owner.Owner).Name));
            }
        }
        /// <summary>
        /// Finds a concrete service PortValue for a reference of the form part-context plus port
        /// path. Anything other than exactly one context reference returns null at once.
        /// </summary>
        private PortValue SearchServicePortValue(EcuSoftwareCompositionValue ecuSwComposition, DelayedContextReference delayedContextReference)
        {
            if (delayedContextReference.contextRefs.Count != 1)
            {
                return null;
            }
            var searched = parent.SearchAndHandle(delayedContextReference.contextRefs[0], null, "ECU-SW-COMPOSITION-TYPE", "SERVICE-COMPONENT-TYPE");
            if (searched == null)
            {
                return null;
            }

            // For a part, the composition values built from it are scanned, and the first port
            // whose Name equals GetLastQualifiers(typeRef, 1) is returned. If no port matches, the
            // value branch below does not apply either, so null is returned.
            var searchedPart = searched as AtomicSoftwareComponentPart;
            if (searchedPart != null)
            {
                foreach (var item in ecuSwComposition.AtomicSoftwareComponentValues)
                {
                    if (item.PartElementLink == searchedPart)
                    {
                        string portAccessProvidePrototypeName;
                        portAccessProvidePrototypeName = ArConversionContext.GetLastQualifiers(delayedContextReference.typeRef.referenceContent, 1);
                        foreach (var portElement in item.PortValues)
                        {
                            if (portElement.Name == portAccessProvidePrototypeName)
                            {
                                return portElement;
                            }
                        }
                    }
                }
            }
            // The context reference may also resolve directly to a component value; its ports are
            // matched with the same name rule.
            var searchedValue = (searched as Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue);
            if (searchedValue != null)
            {
                string portAccessProvidePrototypeName;
                portAccessProvidePrototypeName = ArConversionContext.GetLastQualifiers(delayedContextReference.typeRef.referenceContent, 1);
                foreach (var portElement in searchedValue.PortValues)
                {
                    if (portElement.Name == portAccessProvidePrototypeName)
                    {
                        return portElement;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Handles a port reference - it can handle either paths or context-port where both
        /// a swc name and a port name is passed.
        /// </summary>
        /// <param name="reference">The reference.</param>
        /// <param name="component">The component.</param>
        /// <param name="port">The port.</param>
        /// <param name="resultNode">The result node.</param>
        /// <returns></returns>
        private bool HandlePortIRef(DelayedContextReference reference, out SoftwareComponentPart component, out PortElement port, PackageEntityNode resultNode)
        {
            // Both outputs start as null so that a false result leaves nothing half-set.
            component = null;
            port = null;

            // A non-empty result is read as exactly two entries in the order of the type array:
            // the component part at index 0 and the port at index 1. Both are hard-cast, so an
            // entry of a different type throws.
            var result = parent.SolveAndHandleContextReference(reference, new[] { typeof(SoftwareComponentPart), typeof(PortElement) }, "COMPOSITION-TYPE", false);
            if (result.Count == 0)
            {
                return false;
            }
            {
                component = (SoftwareComponentPart)result[0].Key;
                port = (PortElement)result[1].Key;
                PackageEntityNode value = result[1].Value;
                // When the port was found under a node, that node records resultNode through
                // AddReferencedBy; a null node is skipped.
                if (value != null)
                {
                    result[1].Value.AddReferencedBy(resultNode);
                }
                return true;
            }
        }
        /// <summary>
        /// Returns null when the lookup fails or yields something other than a PortValue.
        /// </summary>
        private PortValue HandleConnectorReference(DelayedContextReference reference)
        {
            return parent.SearchAndHandleSwcValue(reference, typeof(PortValue), "CONNECTOR") as PortValue;
        }


        /// <summary>
        /// Queues a delegation connector with only resultNode set; the caller fills firstReference,
        /// secondReference and identifiable afterwards.
        /// </summary>
        internal DelegationConnectorStruct CreateDelegationConnector(ArBasicsImport.IdentifiableData data, CompositionType thisElement, PackageEntityNode resultNode)
        {
            var result = new DelegationConnectorStruct();
            result.resultNode = resultNode;
            delayedDelegationConnectors.Add(result);
            return result;
        }

        /// <summary>
        /// Queues the prototype with its identifiable data and owning node; typeRef is assigned by
        /// the caller and resolved in DelayedComponentCreation.
        /// </summary>
        internal ComponentStruct CreateComponentPrototype(ArBasicsImport.IdentifiableData data, CompositionType ownerElement, CompositionNode resultNode)
        {
            var result = new ComponentStruct();
            result.identifiableData = data;
            result.resultNode = resultNode;
            delayedComponents.Add(result);
            return result;
        }
        /// <summary>
        /// Per-prototype try and report, using the prototype's type reference position and the
        /// owning composition's node.
        /// </summary>
        private void DelayedComponentCreation()
        {
            foreach (var item in delayedComponents)
            {
                try
                {
                    LinkComponentType(item);
                }
                catch (Exception ex)
                {
                    parent.Parent.ReportException(ex, item.typeRef.GetFilePosition(), item.resultNode.FileName, item.resultNode.ArPath, "SOFTWARE-COMPONENT", item.resultNode.Name);
                }
            }
        }

        /// <summary>
        /// Adds one part to the owning composition, choosing the part kind from the runtime type of
        /// the resolved component type.
        /// </summary>
        private void LinkComponentType(ComponentStruct data)
        {
            var result = data.resultNode;
            var node = result.Entity as CompositionType;
            if(data.typeRef.IsEmpty())
            {
                return;
            }
            var linkedType = parent.SearchAndHandle(data.typeRef, typeof(SoftwareComponentType), "COMPOSITION-TYPE", "SOFTWARE-COMPONENT-TYPE") as SoftwareComponentType;
            if (linkedType != null)
            {
                SoftwareComponentPart part;
                // Adapter is tested before Atomic because AdapterSoftwareComponentType is an
                // AtomicSoftwareComponentType (CreateAswcByHint returns it as one); with the
                // checks swapped, adapters would become plain atomic parts.
                if(linkedType is AdapterSoftwareComponentType)
                {
                    part = node.AddNewAdapterSoftwareComponentPartInstance(linkedType as AdapterSoftwareComponentType);
                }
                else if(linkedType is AtomicSoftwareComponentType)
                {
                    part = node.AddNewAtomicSoftwareComponentPartInstance(linkedType as AtomicSoftwareComponentType);
                }
                else if(linkedType is CalibrationComponentType)
                {
                    part = node.AddNewCalibrationComponentPartInstance(linkedType as CalibrationComponentType);
                }
                else //only valid for composition
                {
                    // For any remaining type the as-cast gives a CompositionType, or null when the
                    // type is none of the four kinds checked.
                    part = node.AddNewCompositionPartInstance(linkedType as CompositionType);
                }
                // Names the new part through the converter's ExtractNamedEntity, whereas the other
                // creation paths in this class go through parent.Parent.
                converter.ExtractNamedEntity(part, data.identifiableData);
            }
        }
        #region CclearNonReferenceables
        /// <summary>
        /// Empties every pending list held here. Service connectors queued on EcuSwCompositionNode
        /// are not touched.
        /// </summary>
        internal void Clear()
        {
            comSpecs.Clear();
            delayedAssemblyConnectors.Clear();
            delayedComponents.Clear();
            delayedDelegationConnectors.Clear();
            delayedServiceComponents.Clear();
            calprmProviderComSpecElement.Clear();
            calprmProviderComSpecInitValue.Clear();
        }
        #endregion
        /// <summary>
        /// Builds an atomic type of the sensor/actuator kind. Unlike CreateAtomicSoftwareComponent,
        /// it neither reads the Adapter marker nor sets Parent, PackagePartner or diagram file
        /// names on the node.
        /// </summary>
        internal AtomicSoftwareComponentNode CreateSensorActuatorComponent(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
        {
            var result = new AtomicSoftwareComponentType(data.name, (LibraryFolder)null);
            parent.Parent.ExtractNamedEntity(result, data);
            result.BasicSoftwareComponentKind = Entities.SoftwareSystems.SoftwareComponent.BasicSoftwareComponentKind.SensorActuatorSoftwareComponent;
            var node = new AtomicSoftwareComponentNode(result, parent.CurrentFileName);

            return node;
        }
        /// <summary>
        /// ConsumeEdveHintForEcuSwComposition runs before ExtractNamedEntity, so the identifiable
        /// data reaches it with those SDG entries already removed. Parent is set before
        /// SearchPackagePartner, as for atomic components.
        /// </summary>
        internal EcuSwCompositionNode CreateEcuSwComposition(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
        {
            var group = new CompositionType("Dummy", (LibraryFolder)null);
            var result = new EcuSwCompositionNode(group, parent.CurrentFileName);
            ConsumeEdveHintForEcuSwComposition(data);
            parent.Parent.ExtractNamedEntity(group, data);
            result.Parent = parentNode;
            result.PackagePartner = parent.SearchPackagePartner(result);
            return result;
        }
        /// <summary>
        /// Queues a service component prototype with its identifiable data and owning node; typeRef
        /// is assigned by the caller and resolved in LinkServicePart.
        /// </summary>
        internal ServiceComponentStruct CreateServiceComponentPrototype(ArBasicsImport.IdentifiableData data, CompositionType thisElement, EcuSwCompositionNode resultNode)
        {
            var result = new ServiceComponentStruct();
            result.identifiableData = data;
            result.resultNode = resultNode;
            delayedServiceComponents.Add(result);
            return result;
        }
        /// <summary>The method tries to recognize the[MP] and [/MP] hints in the supplied string and retrieves the content between those tags.</summary>
        /// <param name="hint">A string with a hint like [MP]turn1-left-turn-indicator-switch[/MP]</param>
        /// <returns>The recognized content without the [MP] and [/MP] tags <example>turn1-left-turn-indicator-switch</example>, or null if the [MP] and [/MP] cant be recognized</returns>
        internal static string RecognizePortHint(string hint)
        {
            // Extracts the text between the first [MP] and the first [/MP]. Example:
            // "a[MP]xy[/MP]" gives start 1 and end 7, so Substring(5, 7 - 1 - 4 = 2) returns "xy".
            // "[MP][/MP]" returns an empty string, and a closing tag placed before the opening tag
            // returns null.
            if (hint == null)
            {
                return null;
            }

            int start = hint.IndexOf("[MP]");
            int end = hint.IndexOf("[/MP]");
            if ((start < 0) || (end < 0) || (start > end))
            {
                return null;
            }

            string result = hint.Substring(start + "[MP]".Length, end - start - "[MP]".Length);
            return result;
        }



        #region "comspecific"
        //Links the ports and their com specs.
        private void LinkComSpecsToPorts()
        {
            // Attaches each queued com spec to its port's interface part. A failure is reported
            // under the port's name and the node's file, and the loop goes on.
            foreach (var item in comSpecs)
            {
                try
                {
                    LinkComSpec(item.port, item.comSpec);
                }
                catch (Exception ex)
                {
                    parent.Parent.ReportException(ex, item.node.FileName, item.node.FileName, item.node.ArPath, "PORT", item.port.Name);
                }
            }
        }
        /// <summary>
        /// Dispatches on the kind of interface part the port received from LinkPInterface or
        /// LinkRInterface. A port without an interface part, or with a kind not checked here, keeps
        /// its com spec unattached.
        /// </summary>
        void LinkComSpec(PortElement port, BaseElement comSpec)
        {
            InterfacePart iface = port.InterfacePart;
            if (iface == null)
            {
                return;
            }
            var srPart = iface as SenderReceiverInterfacePart;
            if (srPart != null)
            {
                HandleSrRelatedComSpec(srPart, comSpec);
                return;
            }

            var csPart = iface as ClientServerInterfacePart;
            if (csPart != null)
            {
                HandleCsRelatedComSpec(csPart, comSpec);
                return;
            }


            var msPart = iface as ModeSwitchInterfacePart;
            if (msPart != null)
            {
                HandleMsRelatedComSpec(msPart, comSpec);
                return;
            }
            var calPart = iface as CalibrationInterfacePart;
            if (calPart != null)
            {
                HandleCalprmRelatedComSpec(calPart, comSpec);
                return;
            }

        }

        /// <summary>
        /// Handles the calprm related com spec.
        /// </summary>
        /// <param name="calInterfacePart">The CAL interface part.</param>
        /// <param name="comSpec">The com spec.</param>
        private void HandleCalprmRelatedComSpec(CalibrationInterfacePart calInterfacePart, BaseElement comSpec)
        {
            // Only calibration provider com specs with a resolved element are added, and only the
            // first one for each calibration element. A later com spec for the same element is
            // dropped.
            var mssc = comSpec as CalibrationProviderComSpec;
            if (mssc != null && mssc.CalibrationElement != null)
            {
                var modePools = calInterfacePart.ProvidedComSpecs;
                if (!(modePools.Any(x => x.CalibrationElement == mssc.CalibrationElement)))
                {
                    calInterfacePart.AddCalibrationProviderComSpec(mssc);
                }
            }
        }
        /// <summary>
        /// Same rule for mode switch sender com specs, keyed by ModeDeclarationGroup; com specs of
        /// any other type are ignored.
        /// </summary>
        private void HandleMsRelatedComSpec(ModeSwitchInterfacePart msInterfacePart, BaseElement comSpec)
        {
            var mssc = comSpec as ModeSwitchSenderComSpec;
            if (mssc != null && mssc.ModeDeclarationGroup != null)
            {
                var modePools = msInterfacePart.ProvidedComSpecs;
                if (!(modePools.Any(x => x.ModeDeclarationGroup == mssc.ModeDeclarationGroup)))
                {
                    msInterfacePart.AddModeSwitchSenderComSpec(mssc);
                }
            }
        }

        /// <summary>
        /// Same rule for server com specs, keyed by Operation, so each operation has at most one
        /// provided com spec.
        /// </summary>
        private void HandleCsRelatedComSpec(ClientServerInterfacePart csInterfacePart, BaseElement comSpec)
        {
            var sc = comSpec as ServerComSpec;
            if (sc != null && sc.Operation != null)
            {
                var modePools = csInterfacePart.ProvidedComSpecs;
                if (!(modePools.Any(x => x.Operation == sc.Operation)))
                {
                    csInterfacePart.AddServerComSpec(sc);
                }
            }
        }
        /// <summary>
        /// Tests the com spec against four types in turn; each block returns once its type matches.
        /// Receiver com specs go to the Required lists and sender com specs go to the Provided
        /// lists, each kept unique by its data element or event message.
        /// </summary>
        private void HandleSrRelatedComSpec(SenderReceiverInterfacePart srInterfacePart, BaseElement comSpec)
        {
            {
                var derc = comSpec as DataElementReceiverComSpec;
                if (derc != null)
                {
                    if (derc.DataElement != null)
                    {
                        var dataItems = srInterfacePart.RequiredDataElementComSpecs;
                        if (!(dataItems.Any(x => x.DataElement == derc.DataElement)))
                        {
                            srInterfacePart.AddDataElementReceiverComSpec(derc);
                        }
                    }
                    return;
                }
            }

            {
                var desc = comSpec as DataElementSenderComSpec;
                if (desc != null)
                {
                    if (desc.DataElement != null)
                    {
                        var dataItems = srInterfacePart.ProvidedDataElementComSpecs;
                        if (!(dataItems.Any(x => x.DataElement == desc.DataElement)))
                        {
                            srInterfacePart.AddDataElementSenderComSpec(desc);
                        }
                    }
                    return;
                }
            }
            {
                var emrc = comSpec as EventMessageReceiverComSpec;
                if (emrc != null)
                {
                    if (emrc.EventMessage != null)
                    {
                        var dataItems = srInterfacePart.RequiredEventMessageComSpecs;
                        if (!(dataItems.Any(x => x.EventMessage == emrc.EventMessage)))
                        {
                            srInterfacePart.AddEventMessageReceiverComSpec(emrc);
                        }
                    }
                    return;
                }
            }
            {
                var emsc = comSpec as EventMessageSenderComSpec;
                if (emsc != null && emsc.EventMessage != null)
                {
                    var dataItems = srInterfacePart.ProvidedEventMessageComSpecs;
                    if (!(dataItems.Any(x => x.EventMessage == emsc.EventMessage)))
                    {
                        srInterfacePart.AddEventMessageSenderComSpec(emsc);
                    }
                }
            }

        }
        /// <summary>
        /// Creates the required-side interface part that matches the resolved interface kind. The
        /// entity is hard-cast to PortElement, and a type matching none of the four kinds leaves
        /// the port without a part.
        /// </summary>
        internal void LinkRInterface(DelayedReference pair)
        {
            var result = parent.SearchAndHandle(pair, typeof(InterfaceType), "PORT", "REQUIRED-INTERFACE-TREF") as InterfaceType;
            if (result != null)
            {
                var prototype = (PortElement)pair.entity;
                if (result is SenderReceiverInterfaceType)
                {
                    prototype.SetNewReceiverInterfacePartInstance(result as SenderReceiverInterfaceType);
                }
                if (result is ClientServerInterfaceType)
                {
                    prototype.SetNewClientInterfacePartInstance(result as ClientServerInterfaceType);
                }
                if (result is ModeSwitchInterfaceType)
                {
                    prototype.SetNewModeReceiverInterfacePartInstance(result as ModeSwitchInterfaceType);
                }
                if (result is CalibrationInterfaceType)
                {
                    prototype.SetNewCalibrationReceiverInterfacePartInstance(result as CalibrationInterfaceType);
                }
            }
        }

        /// <summary>
        /// Provided-side counterpart of LinkRInterface. The entity is taken with an as-cast, so a
        /// non-port entity throws a NullReferenceException once a kind matches.
        /// </summary>
        internal void LinkPInterface(DelayedReference pair)
        {
            var result = parent.SearchAndHandle(pair, typeof(InterfaceType), "PORT", "PROVIDED-INTERFACE-TREF") as InterfaceType;
            if (result != null)
            {
                var prototype = pair.entity as PortElement;
                if (result is SenderReceiverInterfaceType)
                {
                    prototype.SetNewSenderInterfacePartInstance(result as SenderReceiverInterfaceType);
                }
                if (result is ClientServerInterfaceType)
                {
                    prototype.SetNewServerInterfacePartInstance(result as ClientServerInterfaceType);
                }
                if (result is ModeSwitchInterfaceType)
                {
                    prototype.SetNewModeSenderInterfacePartInstance(result as ModeSwitchInterfaceType);
                }
                if (result is CalibrationInterfaceType)
                {
                    prototype.SetNewCalibrationSenderInterfacePartInstance(result as CalibrationInterfaceType);
                }
            }
        }
        /// <summary>
        /// Adds a bare port to the owner; unlike CreatePort, it does not parse the admin data for
        /// calibration init-value hints.
        /// </summary>
        private PortElement CreatePortPart(ArBasicsImport.IdentifiableData data, SoftwareComponentType owner)
        {
            PortElement tmpPort = null;
            tmpPort = owner.AddNewPort( );
            return tmpPort;
        }
        #endregion

        /// <summary>
        /// Builds an atomic type of the complex device driver kind; Parent and PackagePartner are
        /// left unset, as in the other basic software kinds.
        /// </summary>
        internal AtomicSoftwareComponentNode CreateComplexDeviceDriverComponent(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            var atomic = new AtomicSoftwareComponentType(data.name, (LibraryFolder)null);
            atomic.BasicSoftwareComponentKind = Entities.SoftwareSystems.SoftwareComponent.BasicSoftwareComponentKind.ComplexDeviceDriverComponent;
            parent.Parent.ExtractNamedEntity(atomic, data);
            var node = new AtomicSoftwareComponentNode(atomic, parent.CurrentFileName);
            return node;
        }
        internal AtomicSoftwareComponentNode CreateEcuAbstractionComponent(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            var atomic = new AtomicSoftwareComponentType(data.name, (LibraryFolder)null);
            parent.Parent.ExtractNamedEntity(atomic, data);
            atomic.BasicSoftwareComponentKind = Entities.SoftwareSystems.SoftwareComponent.BasicSoftwareComponentKind.EcuAbstractionComponent;
            var node = new AtomicSoftwareComponentNode(atomic, parent.CurrentFileName);
            return node;
        }
        /// <summary>
        /// Runs the MainParser passes for the provided and required interface references of port
        /// prototypes. The caller invokes it separately from LinkSimpleReferences.
        /// </summary>
        internal void LinkSimplePortReferences()
        {
            converter.MainParser.LinkPPortPrototypeprovidedInterfaceTref();
            converter.MainParser.LinkRPortPrototyperequiredInterfaceTref();
        }


        /// <summary>
        /// Builds an atomic type of the service component kind; the kind is assigned after
        /// ExtractNamedEntity, so the value set here is the one that remains.
        /// </summary>
        internal AtomicSoftwareComponentNode CreateServiceComponent(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            var atomic = new AtomicSoftwareComponentType(data.name, (LibraryFolder)null);
            parent.Parent.ExtractNamedEntity(atomic, data);
            atomic.BasicSoftwareComponentKind = Entities.SoftwareSystems.SoftwareComponent.BasicSoftwareComponentKind.ServiceComponent;
            var node = new AtomicSoftwareComponentNode(atomic, parent.CurrentFileName);
            return node;
        }

        #region " AtomicSoftware "


        /// <summary>
        /// Creates the com spec without an owner and queues it with its port; it becomes part of
        /// the interface only in LinkComSpecsToPorts, after its mode group is linked.
        /// </summary>
        internal ModeSwitchSenderComSpec CreateModeSwitchSenderComSpec(PortElement ownerElement, PackageEntityNode ownerNode)
        {
            var result = ModeSwitchSenderComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }
        /// <summary>
        /// The entity must be a ModeSwitchSenderComSpec, or the cast throws. An unresolved
        /// reference leaves ModeDeclarationGroup null, and HandleMsRelatedComSpec then skips the
        /// com spec.
        /// </summary>
        internal void LinkModeSwitchComSpec(DelayedReference reference)
        {
            var result = (ModeSwitchSenderComSpec)reference.entity;
            var refEntity = parent.SearchAndHandle(reference, typeof(ModeDeclarationGroupPart), "COM-SPEC", "MODE-DECLARATION-GROUP-PROTOTYPE") as ModeDeclarationGroupPart;
            if (refEntity != null)
            {
                result.ModeDeclarationGroup = refEntity;
            }
        }
        internal EventMessageSenderComSpec CreateEventMessageSenderComSpec(PortElement ownerElement, PackageEntityNode ownerNode)
        {
            var result = EventMessageSenderComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }
        /// <summary>
        /// Sets the server com spec's Operation when the reference resolves; otherwise the com spec
        /// stays without an operation and is not attached later.
        /// </summary>
        internal void LinkOperationComSpec(DelayedReference reference)
        {
            var result = (ServerComSpec)reference.entity;
            var refEntity = parent.SearchAndHandle(reference, typeof(Operation), "COM-SPEC", "OPERATION-PROTOTYPE") as Operation;
            if (refEntity != null)
            {
                result.Operation = refEntity;
            }
        }
        /// <summary>
        /// One entry point covers both sender com spec kinds. A DataElementSenderComSpec is linked
        /// to a DataElement, and any other entity is hard-cast to EventMessageSenderComSpec and
        /// linked to an EventMessage.
        /// </summary>
        internal void LinkEventMessageComSpec(DelayedReference reference)
        {
            if (reference.entity is DataElementSenderComSpec)
            {
                var result = (DataElementSenderComSpec)reference.entity;
                var refEntity = parent.SearchAndHandle(reference, typeof(DataElement), "COM-SPEC", "DATA-ELEMENT-PROTOTYPE") as DataElement;
                if (refEntity != null)
                {
                    result.DataElement = refEntity;
                }
                return;
            }
            else
            {
                var result = (EventMessageSenderComSpec)reference.entity;
                var refEntity = parent.SearchAndHandle(reference, typeof(EventMessage), "COM-SPEC", "DATA-ELEMENT-PROTOTYPE") as EventMessage;
                if (refEntity != null)
                {
                    result.EventMessage = refEntity;
                }
            }
        }


        /// <summary>
        /// Queues an ownerless server com spec for attachment after its operation has been linked.
        /// </summary>
        internal ServerComSpec CreateServerComSpec(PortElement ownerElement, PackageEntityNode ownerNode)
        {
            var result = ServerComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }

        /// <summary>
        /// Queues an ownerless data element sender com spec; its DataElement and InitValue are set
        /// by later passes.
        /// </summary>
        internal DataElementSenderComSpec CreateDataElementSenderComSpec(PortElement ownerElement, PackageEntityNode ownerNode)
        {
            var result = DataElementSenderComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }
        /// <summary>
        /// Resolves a calibration provider's init value to a constant specification. When the
        /// constant is not yet calculated and the calibration element has a calibration array with
        /// a scaling, that scaling is stored on the constant and CalculateConstantValue runs once,
        /// setting calculated, so later references reuse the result.
        /// </summary>
        internal void HandleCalibrationProviderInitValue(DelayedReference reference)
        {
            if (TryLinkInternalBehaviorInitValue(reference))
            {
                return;
            }

            var result = (CalibrationProviderComSpec)reference.entity;
            PackageEntityNode foundResultNode;
            var refEntity = parent.SearchAndHandle(reference, typeof(ConstantValue), "UNQUEUED-SENDER-COM-SPEC", "CONSTANT-SPECIFICATION", out foundResultNode, false) as ConstantValue;
            if (refEntity != null)
            {
                ConstantSpecificationNode constNode = foundResultNode as ConstantSpecificationNode;
                if (constNode != null)
                {
                    if (!((ConstantValueContainer)constNode.Entity).calculated)
                    {
                        if (result.CalibrationElement != null)
                        {
                            if (result.CalibrationElement.CalibrationArray != null)
                            {
                                if ((bool)result.CalibrationElement.CalibrationArray.CheckGetScaling())
                                {
                                    if (result.CalibrationElement.CalibrationArray.WrappedVariable.Scaling != null)
                                    {
                                        ((ConstantValueContainer)constNode.Entity).referencedScaling = result.CalibrationElement.CalibrationArray.WrappedVariable.Scaling.ScalingEntityType;
                                        ((ConstantValueContainer)constNode.Entity).CalculateConstantValue();
                                    }
                                }
                            }
                        }
                    }
                }
                // The com spec receives a deep copy taken after any calculation above, so it
                // carries the computed values, not a shared instance; the original AutosarUUID is
                // put on the copy.
                result.InitValue = refEntity.DeepCopy() as ConstantValue;
                result.InitValue.AutosarUUID = refEntity.AutosarUUID;
            }
        }
        /// <summary>
        /// Tries the link internal behavior initValue.
        /// </summary>
        /// <param name="reference">The reference.</param>
        private bool TryLinkInternalBehaviorInitValue(DelayedReference reference)
        {
            // Init-value counterpart for CalprmToInitValue entities. The constant is resolved only
            // if calprm was linked in the element pass, and the scaled deep copy goes onto
            // calprm.InitValue. Any CalprmToInitValue returns true, even when nothing is resolved.
            var result = reference.entity as CalprmToInitValue;
            if (result != null)
            {
                if (result.calprm != null)
                {
                    PackageEntityNode foundResultNode;
                    var refEntity = parent.SearchAndHandle(reference, typeof(ConstantValue), "INIT-VALUES", "CONSTANT-SPECIFICATION", out foundResultNode, false) as ConstantValue;
                    if (refEntity != null)
                    {
                        ConstantSpecificationNode constNode = foundResultNode as ConstantSpecificationNode;
                        if (constNode != null)
                        {
                            if (!((ConstantValueContainer)constNode.Entity).calculated)
                            {
                                if (result.calprm.CalibrationArray != null)
                                {
                                    if ((bool)result.calprm.CalibrationArray.CheckGetScaling())
                                    {
                                        if (result.calprm.CalibrationArray.WrappedVariable.Scaling != null)
                                        {
                                            ((ConstantValueContainer)constNode.Entity).referencedScaling = result.calprm.CalibrationArray.WrappedVariable.Scaling.ScalingEntityType;
                                            ((ConstantValueContainer)constNode.Entity).CalculateConstantValue();
                                        }
                                    }
                                }
                            }
                        }
                        result.calprm.InitValue = refEntity.DeepCopy() as ConstantValue;
                        result.calprm.InitValue.AutosarUUID = refEntity.AutosarUUID;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same constant resolution for a sender com spec. The scaling comes from the com spec's
        /// DataElement, so this has to run after the data element link; otherwise the constant is
        /// copied without being calculated.
        /// </summary>
        internal void HandleSenderInitValueReference(DelayedReference reference)
        {
            var result = (DataElementSenderComSpec)reference.entity;
            PackageEntityNode foundResultNode;
            var refEntity = parent.SearchAndHandle(reference, typeof(ConstantValue), "UNQUEUED-SENDER-COM-SPEC", "CONSTANT-SPECIFICATION", out foundResultNode, false) as ConstantValue;
            if (refEntity != null)
            {
                ConstantSpecificationNode constNode = foundResultNode as ConstantSpecificationNode;
                if (constNode != null)
                {
                    if (!((ConstantValueContainer)constNode.Entity).calculated)
                    {
                        if (result.DataElement != null)
                        {
                            if ((bool)result.DataElement.CheckGetScaling())
                            {
                                if (result.DataElement.Scaling != null)
                                {
                                    ((ConstantValueContainer)constNode.Entity).referencedScaling = result.DataElement.Scaling.ScalingEntityType;
                                    ((ConstantValueContainer)constNode.Entity).CalculateConstantValue();
                                }
                            }
                        }
                    }
                }
                result.InitValue = refEntity.DeepCopy() as ConstantValue;
                result.InitValue.AutosarUUID = refEntity.AutosarUUID;
            }
        }
        /// <summary>
        /// Receiver counterpart of LinkEventMessageComSpec: event message receivers are linked to
        /// an EventMessage, and any other entity is hard-cast to DataElementReceiverComSpec and
        /// linked to a DataElement.
        /// </summary>
        internal void LinkDataElementComSpec(DelayedReference reference)
        {
            if (reference.entity is EventMessageReceiverComSpec)
            {
                var result = (EventMessageReceiverComSpec)reference.entity;
                var refEntity = parent.SearchAndHandle(reference, typeof(EventMessage), "COM-SPEC", "DATA-ELEMENT-PROTOTYPE") as EventMessage;
                if (refEntity != null)
                {
                    result.EventMessage = refEntity;
                    return;
                }
            }
            else
            {
                var result = (DataElementReceiverComSpec)reference.entity;
                var refEntity = parent.SearchAndHandle(reference, typeof(DataElement), "COM-SPEC", "DATA-ELEMENT-PROTOTYPE") as DataElement;
                if (refEntity != null)
                {
                    result.DataElement = refEntity;
                }
            }
        }
        /// <summary>
        /// Each CreateFilter* overload for event message receivers replaces the receiver filter
        /// through SetNewReceiverFilter, sets one DataFilterKind on it and returns
        /// ownerElement.ReceiverFilter. ownerNode is not read.
        /// </summary>
        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterAlways(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.Always;
            return ownerElement.ReceiverFilter;
        }

        /// <summary>
        /// Sets the kind MaskedNewDiffersMaskedOld.
        /// </summary>
        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterMaskedNewDiffersMaskedOffset(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.MaskedNewDiffersMaskedOld;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterMaskedNewDiffersX(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.MaskedNewDiffersX;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterMaskedNedwEqualsX(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.MaskedNewEqualsX;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterNever(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.Never;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterNewIsOutside(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.NewIsOutside;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterNewIsWithin(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.NewIsWithin;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterOneEveryN(EventMessageReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.OneEveryN;
            return ownerElement.ReceiverFilter;
        }

        /// <summary>
        /// Queues an ownerless event message receiver com spec; its filter may be set on it before
        /// linking, through the CreateFilter* overloads above.
        /// </summary>
        internal EventMessageReceiverComSpec CreateEventMessageReceiverComSpec(PortElement ownerElement, PackageEntityNode ownerNode)
        {
            var result = EventMessageReceiverComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }

        /// <summary>
        /// Reads init-value SDG entries from a port's admin data. Each entry with exactly two
        /// children and a non-empty first child yields a calibration provider com spec, queued for
        /// port linking, with an element reference from child 0 and, if child 1 is non-empty, an
        /// init-value reference. Example: children "/P/If/Cal" and "" give a com spec and an
        /// element reference only.
        /// </summary>
        private void ParseCalprmInitValue(PortElement ownerElement, PackageEntityNode ownerNode, XmlElement node)
        {
            if (node == null)
            {
                return;
            }
            var initValueNodes = node.SelectNodes("AR:SDGS/AR:SDG[@GID='torneTec:InitValueRef' or @GID='edve:InitValueRef']", ArBasicsImport.namespaceMgr);
            // The matches are copied to a list first, so removing nodes inside the loop does not
            // disturb the enumeration.
            foreach (XmlNode initValueNode in initValueNodes.Cast<XmlNode>().ToList())
            {
                if ((initValueNode.ChildNodes.Count == 2) && (!(string.IsNullOrEmpty(initValueNode.ChildNodes[0].InnerText))))
                {
                    var result = CalibrationProviderComSpec.CreateNewOwnerless();
                    var resultNode = new ComspecStruct();
                    resultNode.node = ownerNode;
                    resultNode.port = ownerElement;
                    resultNode.comSpec = result;
                    comSpecs.Add(resultNode);

                    var delayedNode = new DelayedReference();
                    delayedNode.referenceContent = initValueNode.ChildNodes[0].InnerText;
                    delayedNode.entity = result;
                    delayedNode.Node = ownerNode;
                    calprmProviderComSpecElement.Add(delayedNode);

                    if (!string.IsNullOrEmpty(initValueNode.ChildNodes[1].InnerText))
                    {
                        var initValueDelayedNode = new DelayedReference();
                        initValueDelayedNode.referenceContent = initValueNode.ChildNodes[1].InnerText;
                        initValueDelayedNode.entity = result;
                        initValueDelayedNode.Node = ownerNode;
                        calprmProviderComSpecInitValue.Add(initValueDelayedNode);
                    }
                }
                // Every matched entry is removed, including malformed ones, so later processing of
                // the same admin data no longer sees these hints.
                initValueNode.ParentNode.RemoveChild(initValueNode);
            }
        }

        /// <summary>
        /// Queues an ownerless data element receiver com spec; its filter, DataElement and
        /// InitValue are filled in before it is attached.
        /// </summary>
        internal DataElementReceiverComSpec CreateDataElementReceiverComSpec(PortElement ownerElement, PackageEntityNode ownerNode)
        {
            var result = DataElementReceiverComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }
        /// <summary>
        /// Same filter pattern for data element receivers: the filter is replaced, one kind is set
        /// and the new filter is returned, while ownerNode is ignored.
        /// </summary>
        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterAlways(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.Always;
            return ownerElement.ReceiverFilter;
        }

        /// <summary>
        /// Sets the kind MaskedNewDiffersMaskedOld.
        /// </summary>
        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterMaskedNewDiffersMaskedOffset(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.MaskedNewDiffersMaskedOld;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterMaskedNewDiffersX(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.MaskedNewDiffersX;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterMaskedNedwEqualsX(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.MaskedNewEqualsX;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterNever(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.Never;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterNewIsOutside(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.NewIsOutside;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterNewIsWithin(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.NewIsWithin;
            return ownerElement.ReceiverFilter;
        }

        internal Entities.SoftwareSystems.InterfaceElements.DataFilter CreateFilterOneEveryN(DataElementReceiverComSpec ownerElement, PackageEntityNode ownerNode)
        {
            ownerElement.SetNewReceiverFilter().FilterKind = Entities.SoftwareSystems.InterfaceElements.DataFilterKind.OneEveryN;
            return ownerElement.ReceiverFilter;
        }

        /// <summary>
        /// Receiver counterpart of HandleSenderInitValueReference; the scaling comes from the
        /// receiver's DataElement, which must already be linked for the constant to be calculated
        /// here.
        /// </summary>
        internal void HandleReceiverInitValueReference(DelayedReference reference)
        {
            var result = (DataElementReceiverComSpec)reference.entity;
            PackageEntityNode foundResultNode;
            var refEntity = parent.SearchAndHandle(reference, typeof(ConstantValue), "UNQUEUED-RECEIVER-COM-SPEC", "CONSTANT-SPECIFICATION", out foundResultNode, false) as ConstantValue;
            if (refEntity != null)
            {
                ConstantSpecificationNode constNode = foundResultNode as ConstantSpecificationNode;
                if (constNode != null)
                {
                    if (!((ConstantValueContainer)constNode.Entity).calculated)
                    {
                        if (result.DataElement != null)
                        {
                            if ((bool)result.DataElement.CheckGetScaling())
                            {
                                if (result.DataElement.Scaling != null)
                                {
                                    ((ConstantValueContainer)constNode.Entity).referencedScaling = result.DataElement.Scaling.ScalingEntityType;
                                    ((ConstantValueContainer)constNode.Entity).CalculateConstantValue();
                                }
                            }
                        }
                    }
                }
                result.InitValue = refEntity.DeepCopy() as ConstantValue;
                result.InitValue.AutosarUUID = refEntity.AutosarUUID;
            }
        }

        /// <summary>
        /// Adds the port and then reads calibration init-value hints from the admin data. A null
        /// adminData is accepted, since ParseCalprmInitValue returns at once.
        /// </summary>
        internal PortElement CreatePort(ArBasicsImport.IdentifiableData data, SoftwareComponentType ownerElement, SoftwareComponentNode ownerNode)
        {
            PortElement port = null;
            port = ownerElement.AddNewPort();
            ParseCalprmInitValue(port, ownerNode, data.adminData);
            return port;
        }

        /// <summary>
        /// This overload and the two below differ only in the owning node's type. Each one queues
        /// an ownerless calibration provider com spec with its port.
        /// </summary>
        internal CalibrationProviderComSpec CreateCalibrationProviderComSpec(PortElement ownerElement, AtomicSoftwareComponentNode ownerNode)
        {
            var result = CalibrationProviderComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }

        internal CalibrationProviderComSpec CreateCalibrationProviderComSpec(PortElement ownerElement, CalibrationComponentNode ownerNode)
        {
            var result = CalibrationProviderComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }
        internal CalibrationProviderComSpec CreateCalibrationProviderComSpec(PortElement ownerElement, CompositionNode ownerNode)
        {
            var result = CalibrationProviderComSpec.CreateNewOwnerless();
            var resultNode = new ComspecStruct();
            resultNode.node = ownerNode;
            resultNode.port = ownerElement;
            resultNode.comSpec = result;
            comSpecs.Add(resultNode);
            return result;
        }

        #endregion
        #endregion

        /// <summary>
        /// Passes the SDG entries that carry this GID to ArBasicsImport.Drop; without admin data,
        /// nothing is done.
        /// </summary>
        private void ConsumeEdveHintForEcuSwComposition(ArBasicsImport.IdentifiableData data)
        {
            if (data.adminData != null)
            {
                ArBasicsImport.Drop(data.adminData, "AR:SDGS/AR:SDG[@GID='edve:EcuInstanceRef']");
            }
        }
    }
}
