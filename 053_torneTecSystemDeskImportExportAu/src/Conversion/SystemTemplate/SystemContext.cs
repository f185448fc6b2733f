/*
 * Gathers the system-level mappings and references found during an AUTOSAR import and turns them
 * into links between model values once the referenced elements exist. The CreateNew* methods
 * register mapping objects in lists owned by this class, or hang type-mapping nodes under an
 * existing signal mapping, and the Link* methods later walk those lists. Most link methods take a
 * prelinkOnly flag: the prelink pass does lookups or does nothing, and the full pass changes the
 * model. In the full pass, sender/receiver-to-signal mappings are resolved, merged per signal,
 * moved to data elements of ECU-mapped components, and then passed to SignalMappingContext. System
 * composition references set the system's software architecture, and FinalClear empties all
 * collected state.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
    using Helpers;
    using DelayedReference = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.DelayedReference;
    using DelayedContextReference = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.DelayedContextReference;
    using ResultNodes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.Systems;

    public class SystemContext
    {
        /// <summary>
        /// Conversion context used for every reference lookup; its Parent receives the exceptions
        /// reported from the link loops.
        /// </summary>
        private ArConversionContext parent;
        private SwcToEcuMappingContext swcToEcuMappingContext;
        private SignalMappingContext signalMappingContext;

        private List<SwcToEcuMapping> swcToEcuMappings = new List<SwcToEcuMapping>();
        private List<SwcToImplMapping> swcToImplMappings = new List<SwcToImplMapping>();
        private List<SenderReceiverToSignalMapping> senderReceiverToSignalMappings = new List<SenderReceiverToSignalMapping>();
        /// <summary>
        /// Composition-type references held by system elements; LinkSimpleReferences walks them in
        /// the prelink pass and LinkSoftwareSystemReferences walks them in either pass.
        /// </summary>
        internal List<DelayedReference> softwareCompositionsoftwareCompositionTref = new List<DelayedReference>();

        public SystemContext(ArConversionContext parent)
        {
            this.parent = parent;
            this.swcToEcuMappingContext = new SwcToEcuMappingContext(parent);
            this.signalMappingContext = new SignalMappingContext(parent);
        }

        /// <summary>
        /// Runs only the prelink pass over the composition references, which may blank references
        /// whose lookup yields a node or no result.
        /// </summary>
        internal void LinkSimpleReferences()
        {
            this.LinkSoftwareSystemReferences(true);
        }

        /// <summary>
        /// Implementation mappings come before signal mappings; both obey prelinkOnly, and
        /// implementation mappings do nothing in the prelink pass.
        /// </summary>
        internal void LinkReferencesToSwcValues(bool prelinkOnly)
        {
            this.LinkSwcToImplMappings(prelinkOnly);
            this.LinkSenderReceiverToSignalMappings(prelinkOnly);
        }

        internal void LinkSoftwareSystemReferences(bool prelinkOnly)
        {
            foreach (DelayedReference item in this.softwareCompositionsoftwareCompositionTref)
            {
                this.LinkSoftwareSystemReference(item, prelinkOnly);
            }
        }

        /// <summary>
        /// Does nothing unless the license check allows system elements. A failing mapping is
        /// reported at its ECU instance reference position and the loop goes on with the next
        /// mapping.
        /// </summary>
        internal void LinkSwcToEcuMappings(bool prelinkOnly)
        {
            if (!ArBasicsImport.CheckLicenseMayCreateSystemElements())
            {
                return;
            }

            foreach (SwcToEcuMapping eth in this.swcToEcuMappings)
            {
                try
                {
                    this.swcToEcuMappingContext.LinkSwcToEcuMapping(eth, prelinkOnly);
                }
                catch (Exception ex)
                {
                    this.parent.Parent.ReportException(
                      ex,
                      eth.ecuInstanceRef.GetFilePosition(),
                      eth.ecuInstanceRef.file,
                      eth.ecuInstanceRef.Node.ArPath,
                      "SYSTEM",
                      "SIGNAL-MAPPING");
                }
            }
        }

        /// <summary>
        /// Resolving references must come before grouping, because GroupSignalMappings drops every
        /// mapping whose signalValue is still null. Grouping must come before normalizing, so that
        /// merged mappings are redirected as a whole. All three steps run only in the full pass;
        /// linking runs in both passes, and each failure is reported at its system signal
        /// reference.
        /// </summary>
        internal void LinkSenderReceiverToSignalMappings(bool prelinkOnly)
        {
            if (!ArBasicsImport.CheckLicenseMayCreateSystemElements())
            {
                return;
            }

            if (!prelinkOnly)
            {
                this.LinkSignalMappingReferences();
                this.GroupAndNormalizeSignalMappings();
            }

            foreach (SenderReceiverToSignalMapping mapping in this.senderReceiverToSignalMappings)
            {
                try
                {
                    this.signalMappingContext.LinkSenderReceiverToSignalMapping(mapping, prelinkOnly);
                }
                catch (Exception ex)
                {
                    this.parent.Parent.ReportException(
                      ex,
                      mapping.systemSignalRef.GetFilePosition(),
                      mapping.systemSignalRef.file,
                      mapping.systemSignalRef.Node.ArPath,
                      "SYSTEM",
                      "SIGNAL-MAPPING");
                }
            }
        }

        private void GroupAndNormalizeSignalMappings()
        {
            this.GroupSignalMappings();

            this.NormalizeSignalMappings();
        }

        /// <summary>
        /// Rebuilds the list from a copy, merging mappings that share a signal value, and discards
        /// any mapping without one. Example with signal X: A (sender S1) is kept; B (receiver R1)
        /// finds A, which lacks a receiver, so A gets R1 and B is dropped. Then C (receiver R2)
        /// finds A, which is now complete, so C gets sender S1 and is kept as its own entry.
        /// </summary>
        private void GroupSignalMappings()
        {
            List<SenderReceiverToSignalMapping> original = new List<SenderReceiverToSignalMapping>(this.senderReceiverToSignalMappings);
            this.senderReceiverToSignalMappings.Clear();

            foreach (SenderReceiverToSignalMapping mapping in original)
            {
                // Mappings with a null signal value are not added back, so they drop out here.
                if (mapping.signalValue != null)
                {
                    // find possible mapping
                    SenderReceiverToSignalMapping samePartner = this.senderReceiverToSignalMappings.FirstOrDefault(
                      item => (item.signalValue == mapping.signalValue && (mapping.sender == null && item.sender != null || mapping.receiver == null && item.receiver != null)));

                    if (samePartner != null)
                    {
                        if (samePartner.sender != null && samePartner.receiver != null)
                        {
                            // this mapping is still half-mapped
                            if (mapping.sender == null)
                            {
                                mapping.sender = samePartner.sender;
                            }

                            if (mapping.receiver == null)
                            {
                                mapping.receiver = samePartner.receiver;
                            }

                            this.senderReceiverToSignalMappings.Add(mapping);
                        }
                        else
                        {
                            // match the partner to this mapping
                            if (samePartner.sender == null)
                            {
                                samePartner.sender = mapping.sender;
                            }

                            if (samePartner.receiver == null)
                            {
                                samePartner.receiver = mapping.receiver;
                            }
                        }
                    }
                    else
                    {
                        this.senderReceiverToSignalMappings.Add(mapping);
                    }
                }
            }
        }

        /// <summary>
        /// Each kept mapping is first moved to ECU-mapped data elements; a mapping that IsOneSided
        /// then reports as one-sided gets its remaining port checked for outer connections.
        /// </summary>
        private void NormalizeSignalMappings()
        {
            foreach (SenderReceiverToSignalMapping mapping in this.senderReceiverToSignalMappings)
            {
                NormalizeToExistantEcuMappings(mapping);

                if (mapping.IsOneSided())
                {
                    TryMarkExternallyDefinedPort(mapping);
                }
            }
        }

        /// <summary>
        /// An end whose component is not ECU-mapped is replaced by the search result. That result
        /// can be null, which clears that end of the mapping.
        /// </summary>
        private void NormalizeToExistantEcuMappings(SenderReceiverToSignalMapping senderReceiverToSignalMapping)
        {
            if (senderReceiverToSignalMapping.sender != null && !OwnerIsMappedToEcu(senderReceiverToSignalMapping.sender))
            {
                senderReceiverToSignalMapping.sender = FindConnectedMappedDataElement(senderReceiverToSignalMapping.sender, true);
            }

            if (senderReceiverToSignalMapping.receiver != null && !OwnerIsMappedToEcu(senderReceiverToSignalMapping.receiver))
            {
                senderReceiverToSignalMapping.receiver = FindConnectedMappedDataElement(senderReceiverToSignalMapping.receiver, false);
            }
        }

        /// <summary>
        /// Searches down into nested compositions first and looks outward only when the inner
        /// search returns null.
        /// </summary>
        private static DataInterfaceElementValue FindConnectedMappedDataElement(DataInterfaceElementValue de, bool sender)
        {
            DataInterfaceElementValue fromInner = FindConnectedMappedDataElementToInner(de, sender);

            if (fromInner != null)
            {
                return fromInner;
            }

            return FindConnectedMappedDataElementToOuter(de, sender);
        }

        /// <summary>
        /// Ownership chain: data element, then interface, then port, then component. Returns the
        /// element itself when its component counts as ECU-mapped. When the component is a
        /// composition, it follows the delegation connections of the element's port to same-named
        /// elements and searches them depth first.
        /// </summary>
        private static DataInterfaceElementValue FindConnectedMappedDataElementToInner(DataInterfaceElementValue de, bool sender)
        {
            if (OwnerIsMappedToEcu(de))
            {
                return de;
            }

            // check if owner is a composition
            if (de.Owner.Owner.Owner is CompositionValue)
            {
                // get composition
                CompositionValue composition = de.Owner.Owner.Owner as CompositionValue;

                // try to get the valid component-data instance through a delegation connection
                IEnumerable<DataInterfaceElementValue> list = GetConnectedElements(
                  composition.GetDelegationConnections((PortValue)de.Owner.Owner, true),
                  de);

                // are there some found connected data instances, try to map there instead
                foreach (DataInterfaceElementValue connected in list)
                {
                    // Finding a Required interface while resolving a receiver, or a Provided one
                    // while resolving a sender, ends the whole search with null, even if other
                    // connected elements remain.
                    if ((((InterfaceValue)connected.Owner).InterfaceMode == InterfaceClass.Required && !sender)
                      || (((InterfaceValue)connected.Owner).InterfaceMode == InterfaceClass.Provided && sender))
                    {
                        return null;
                    }

                    if (OwnerIsMappedToEcu(connected))
                    {
                        return connected;
                    }
                }

                // no mapping yet found, recurse deeper
                foreach (DataInterfaceElementValue connected in list)
                {
                    DataInterfaceElementValue innerCheck = FindConnectedMappedDataElementToInner(connected, sender);
                    if (innerCheck != null)
                    {
                        return innerCheck;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// For each delegation connection, takes the port at the other end from the element's own
        /// port and keeps the same-named data element of that port's interface, if there is one.
        /// </summary>
        private static IEnumerable<DataInterfaceElementValue> GetConnectedElements(IEnumerable<DelegationConnectionValue> list, DataInterfaceElementValue de)
        {
            List<DataInterfaceElementValue> result = new List<DataInterfaceElementValue>();
            PortValue owner = (PortValue)de.Owner.Owner;

            foreach (DelegationConnectionValue item in list)
            {
                DataInterfaceElementValue connected = null;
                if (item.DelegationPortEnd == owner)
                {
                    connected = TryGetCompatibleDataElement(item.AssemblyPortEnd, de);
                }
                else
                {
                    connected = TryGetCompatibleDataElement(item.DelegationPortEnd, de);
                }

                if (connected != null)
                {
                    result.Add(connected);
                }
            }

            return result;
        }

        /// <summary>
        /// Only ports with a sender/receiver interface qualify. Matching is by element name alone
        /// and returns the first element found with that name.
        /// </summary>
        private static DataInterfaceElementValue TryGetCompatibleDataElement(PortValue portValue, DataInterfaceElementValue de)
        {
            // Check if only sender receiver

            if (portValue.InterfaceValue == null || !(portValue.InterfaceValue is SenderReceiverInterfaceValue))
            {
                return null;
            }

            foreach (DataInterfaceElementValue item in (portValue.InterfaceValue as SenderReceiverInterfaceValue).DataInterfaceElementValues)
            {
                if (item.Name == de.Name)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Same search as the inner variant, but it checks the composition one ownership level
        /// higher, the one that holds the element's component, and it recurses outward through that
        /// composition's delegation connections.
        /// </summary>
        private static DataInterfaceElementValue FindConnectedMappedDataElementToOuter(DataInterfaceElementValue de, bool sender)
        {
            if (OwnerIsMappedToEcu(de))
            {
                return de;
            }

            // check if owner is a composition
            if (de.Owner.Owner.Owner.Owner is CompositionValue)
            {
                // get composition
                CompositionValue composition = de.Owner.Owner.Owner.Owner as CompositionValue;

                // try to get the valid component-data instance through a delegation connection
                IEnumerable<DataInterfaceElementValue> list = GetConnectedElements(
                  composition.GetDelegationConnections((PortValue)de.Owner.Owner, true),
                  de);

                // are there some found connected data instances, try to map there instead
                foreach (DataInterfaceElementValue connected in list)
                {
                    if ((((InterfaceValue)connected.Owner).InterfaceMode == InterfaceClass.Required && !sender)
                      || (((InterfaceValue)connected.Owner).InterfaceMode == InterfaceClass.Provided && sender))
                    {
                        return null;
                    }

                    if (OwnerIsMappedToEcu(connected))
                    {
                        return connected;
                    }
                }

                // no mapping yet found, recurse deeper
                foreach (DataInterfaceElementValue connected in list)
                {
                    DataInterfaceElementValue outerCheck = FindConnectedMappedDataElementToOuter(connected, sender);
                    if (outerCheck != null)
                    {
                        return outerCheck;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A component counts as mapped only when it has an ECU and its owner is either not a
        /// software component or sits on a different ECU. Example: a component on ECU1 inside a
        /// composition also on ECU1 returns false, so the composition is the level that counts.
        /// </summary>
        private static bool OwnerIsMappedToEcu(DataInterfaceElementValue dataInterfaceElementValue)
        {
            // The cast throws if the third owner is not a software component; the callers'
            // exception handlers report such a failure.
            SoftwareComponentValue owner = (SoftwareComponentValue)dataInterfaceElementValue.Owner.Owner.Owner;

            if (owner.Ecu == null)
            {
                return false;
            }

            var withOwner = owner.Owner as SoftwareComponentValue;
            return (withOwner == null || withOwner.Ecu != owner.Ecu);
        }

        /// <summary>
        /// Both the data element and the system signal must resolve; if either lookup fails, the
        /// mapping is left unchanged, and unless signalValue was already set it is discarded by
        /// grouping.
        /// </summary>
        private void LinkSignalMappingReferences()
        {
            foreach (SenderReceiverToSignalMapping mapping in this.senderReceiverToSignalMappings)
            {
                DataInterfaceElementValue dataElement = this.parent.SearchAndHandleSwcValue(
                  mapping.dataElementIRef,
                  typeof(DataInterfaceElementValue),
                  "SYSTEM") as DataInterfaceElementValue;

                PackageEntityNode node;
                AbstractSignalValue signal = this.parent.SearchAndHandle(mapping.systemSignalRef, null, "SYSTEM", "SYSTEM-SIGNAL", out node, true) as AbstractSignalValue;

                if (dataElement != null && signal != null)
                {
                    mapping.SetDataElement(dataElement);
                    mapping.signalValue = signal;
                }
            }
        }

        /// <summary>
        /// Uses whichever end is still set, sender first. The port is marked as externally defined
        /// only when SignalMappingContext finds no outer connection for it.
        /// </summary>
        private static void TryMarkExternallyDefinedPort(SenderReceiverToSignalMapping mapping)
        {
            DataInterfaceElementValue dataElement = mapping.sender;

            if (dataElement == null)
            {
                dataElement = mapping.receiver;
            }

            PortValue port = (PortValue)dataElement.Owner.Owner;

            if (SignalMappingContext.PortIsOuterConnected(port))
            {
                return;
            }

            port.ExternalDefined = true;
        }

        private void LinkSwcToImplMappings(bool prelinkOnly)
        {
            foreach (SwcToImplMapping mapping in this.swcToImplMappings)
            {
                LinkSwcToImplMapping(mapping, prelinkOnly);
            }
        }

        /// <summary>
        /// For each component instance reference, picks the implementation named by the final
        /// qualifier of the implementation reference. A component with a default internal behaviour
        /// is searched only there. Otherwise the first behaviour with a matching implementation
        /// becomes the default behaviour, and that implementation becomes its default.
        /// </summary>
        private void LinkSwcToImplMapping(SwcToImplMapping mapping, bool prelinkOnly)
        {
            if (prelinkOnly)
            {
                return;
            }

            foreach (DelayedContextReference contextReference in mapping.componentIRef)
            {
                AtomicSoftwareComponentValue component = this.parent.SearchAndHandleSwcValue(
                  contextReference,
                  typeof(AtomicSoftwareComponentValue),
                  "SYSTEM") as AtomicSoftwareComponentValue;

                // References that do not resolve to an atomic component are skipped.
                if (component != null)
                {
                    string implName = ArConversionContext.GetLastQualifiers(mapping.componentImplementationRef.referenceContent, 1);

                    if (component.DefaultInternalBehaviour != null)
                    {
                        foreach (ImplementationEntityValue impl in component.DefaultInternalBehaviour.Implementations)
                        {
                            if (impl.Name == implName)
                            {
                                // found default internal behavior implementation value
                                component.DefaultInternalBehaviour.DefaultImplementation = impl;
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (InternalBehaviourEntityValue ibe in component.InternalBehaviours)
                        {
                            foreach (ImplementationEntityValue impl2 in ibe.Implementations)
                            {
                                if (impl2.Name == implName)
                                {
                                    // found a defult internal behavior implementation value
                                    component.DefaultInternalBehaviour = ibe;
                                    component.DefaultInternalBehaviour.DefaultImplementation = impl2;
                                    // This break leaves only the loop over one behaviour's
                                    // implementations; the outer loop over behaviours goes on.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shorthand for the prelink pass on a single reference.
        /// </summary>
        internal void LinkSoftwareSystemReference(DelayedReference reference)
        {
            this.LinkSoftwareSystemReference(reference, true);
        }

        /// <summary>
        /// The prelink pass only inspects the reference. The full pass resolves it and sets or
        /// synchronizes the referencing system's software architecture.
        /// </summary>
        internal void LinkSoftwareSystemReference(DelayedReference reference, bool prelink)
        {
            PackageEntityNode node;

            if (prelink == true)
            {
                // The lookup runs with its final flag false here and true in the full pass. A
                // found node or an empty result blanks the reference content, which the full pass
                // later checks through IsEmpty.
                object serach = this.parent.SearchAndHandle(reference, null, "SYSTEM", "COMPOSITION-TYPE", out node, false);
                if (node != null || serach == null)
                {
                    reference.referenceContent = string.Empty;
                }

                return;
            }

            if (!this.AbleToLinkSoftwareSystemReferenec(reference, out var serachResult, out node))
            {
                return;
            }

            var searchResultValue = serachResult as SoftwareSystem;
            // A software system already owned by the referencing entity skips this branch and
            // falls through to the synchronization at the end.
            if (searchResultValue != null && searchResultValue.Owner != reference.entity)
            {
                if (searchResultValue.LibraryElementLink == null)
                {
                    // A system owned by something other than the node's replace partner is copied
                    // into the project library as a composition type, and that type is set as the
                    // new architecture.
                    if (reference.Node.ReplacePartner != searchResultValue.Owner)
                    {
                        CompositionType componentInSW = this.parent.Parent.Parent.ProjectRoot.ProjectLibrary.CreateTypeFromValue(searchResultValue) as CompositionType;
                        (reference.entity as SystemValue).SetNewSoftwareArchitecture(componentInSW);
                    }
                    else
                    {
                        // Calls the non-public DeletePropertyChild on the system through
                        // reflection to detach the found system as a property child, then assigns
                        // it directly as the architecture.
                        typeof(SystemValue).InvokeMember(
                          "DeletePropertyChild",
                          BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod,
                          null,
                          reference.entity,
                          new object[] { searchResultValue },
                          System.Globalization.CultureInfo.InvariantCulture);

                        (reference.entity as SystemValue).SoftwareArchitecture = searchResultValue;
                    }
                }
                else
                {
                    (reference.entity as SystemValue).SetNewSoftwareArchitecture(
                      (CompositionType)searchResultValue.LibraryElementLink);
                }
            }
            else if (serachResult is CompositionType)
            {
                (reference.entity as SystemValue).SetNewSoftwareArchitecture(serachResult as CompositionType);
            }
            else if (!(reference.entity as SystemValue).IsSystemValueInSync)
            {
                (reference.entity as SystemValue).SynchronizeValueLayer();
            }
        }

        /// <summary>
        /// Refuses nodes not selected for import and empty references; otherwise it always returns
        /// true, even when the search finds nothing, so callers must check the result itself.
        /// </summary>
        private bool AbleToLinkSoftwareSystemReferenec(DelayedReference reference, out NamedEntity serachResult, out PackageEntityNode node)
        {
            node = null;
            serachResult = null;

            if (!reference.Node.SelectedForImport || reference.IsEmpty())
            {
                return false;
            }

            serachResult = this.parent.SearchAndHandle(reference, null, "SYSTEM", "COMPOSITION-TYPE", out node, true);
            return true;
        }

        /// <summary>
        /// Registers the mapping for LinkSwcToImplMappings; the caller fills it after creation.
        /// </summary>
        internal SwcToImplMapping CreateNewSwcToImplMapping(ArBasicsImport.IdentifiableData data, SystemValue ownerElement, SystemNode ownerNode)
        {
            SwcToImplMapping instance = new SwcToImplMapping();
            this.swcToImplMappings.Add(instance);
            return instance;
        }

        /// <summary>
        /// Keeps the identifiable data on the mapping and registers it for LinkSwcToEcuMappings.
        /// </summary>
        internal SwcToEcuMapping CreateNewSwcToEcuMapping(ArBasicsImport.IdentifiableData data, SystemValue ownerElement, SystemNode ownerNode)
        {
            SwcToEcuMapping instance = new SwcToEcuMapping();
            instance.identifiableData = data;
            this.swcToEcuMappings.Add(instance);
            return instance;
        }

        /// <summary>
        /// Registers the mapping so that grouping, normalization and linking can find it.
        /// </summary>
        internal SenderReceiverToSignalMapping CreateNewSenderReceiverToSignalMapping(SystemValue ownerElement, SystemNode ownerNode)
        {
            SenderReceiverToSignalMapping instance = new SenderReceiverToSignalMapping();
            this.senderReceiverToSignalMappings.Add(instance);
            return instance;
        }

        internal void Clear()
        {
        }

        /// <summary>
        /// Empties every collected list, including the composition references, so nothing can be
        /// linked after this call.
        /// </summary>
        internal void FinalClear()
        {
            this.swcToEcuMappings.Clear();
            this.swcToImplMappings.Clear();
            this.senderReceiverToSignalMappings.Clear();
            this.softwareCompositionsoftwareCompositionTref.Clear();
        }

        /// <summary>
        /// The AUTOSAR type of the reference serves as the referrer name for the lookup. Only when
        /// the found node is a FIBEX element reference node is it bound to the referencing system
        /// and locked there.
        /// </summary>
        internal void LinkFibexElementReference(DelayedReference reference)
        {
            FibexElementRefNode rNode;
            SearchAndHandleFibexElement(reference, typeof(ValueElement), reference.autosarType.ToString(), "FIBEX-ELEMENT-REF", out rNode);

            if (rNode != null)
            {
                rNode.SetTargetSystem((SystemValue)reference.entity, (SystemNode)reference.Node);
                rNode.LockTargetSystem = true;
            }
        }

        /// <summary>
        /// The out node is null when the lookup finds no node or finds a node of another kind; the
        /// returned value is null when the result is not a ValueElement.
        /// </summary>
        internal ValueElement SearchAndHandleFibexElement(DelayedReference reference, System.Type type, string refererName, string referredElement, out FibexElementRefNode referencedNode)
        {
            PackageEntityNode node;
            ValueElement targetSystem = this.parent.SearchAndHandle(reference, type, refererName, referredElement, out node, false) as ValueElement;
            referencedNode = node as FibexElementRefNode;
            return targetSystem;
        }

        /// <summary>
        /// Array and record type mappings form a tree: a signal mapping holds one root mapping,
        /// array and record mappings hold lists of elements, and each element may hold one
        /// sub-mapping. Each creator attaches the new node to its owner and returns it for filling.
        /// </summary>
        internal ArrayTypeMapping CreateNewArrayTypeMapping(SenderReceiverToSignalMapping ownerElement, SystemNode ownerNode)
        {
            ArrayTypeMapping obj = new ArrayTypeMapping();
            // Sets the signal mapping's type mapping, replacing any record or array mapping set
            // earlier.
            ownerElement.typeMapping = obj;
            return obj;
        }

        internal ArrayTypeMappingElement CreateNewArrayTypeMappingElement(ArrayTypeMapping ownerElement, SystemNode ownerNode)
        {
            ArrayTypeMappingElement obj = new ArrayTypeMappingElement();
            ownerElement.elementMappings.Add(obj);
            return obj;
        }

        internal RecordTypeMapping CreateNewRecordTypeMapping(ArrayTypeMappingElement ownerElement, SystemNode ownerNode)
        {
            RecordTypeMapping obj = new RecordTypeMapping();
            // Element sub-mappings are single slots, so a later array or record creator for the
            // same element replaces this one.
            ownerElement.subMapping = obj;
            return obj;
        }

        internal RecordTypeMappingElement CreateNewRecordTypeMappingElement(RecordTypeMapping ownerElement, SystemNode ownerNode)
        {
            RecordTypeMappingElement obj = new RecordTypeMappingElement();
            ownerElement.elementMappings.Add(obj);
            return obj;
        }

        internal ArrayTypeMapping CreateNewArrayTypeMapping(ArrayTypeMappingElement ownerElement, SystemNode ownerNode)
        {
            ArrayTypeMapping obj = new ArrayTypeMapping();
            ownerElement.subMapping = obj;
            return obj;
        }

        internal ArrayTypeMapping CreateNewArrayTypeMapping(RecordTypeMappingElement ownerElement, SystemNode ownerNode)
        {
            ArrayTypeMapping obj = new ArrayTypeMapping();
            ownerElement.subMapping = obj;
            return obj;
        }

        internal RecordTypeMapping CreateNewRecordTypeMapping(RecordTypeMappingElement ownerElement, SystemNode ownerNode)
        {
            RecordTypeMapping obj = new RecordTypeMapping();
            ownerElement.subMapping = obj;
            return obj;
        }

        internal RecordTypeMapping CreateNewRecordTypeMapping(SenderReceiverToSignalMapping ownerElement, SystemNode ownerNode)
        {
            RecordTypeMapping obj = new RecordTypeMapping();
            ownerElement.typeMapping = obj;
            return obj;
        }
    }
}
