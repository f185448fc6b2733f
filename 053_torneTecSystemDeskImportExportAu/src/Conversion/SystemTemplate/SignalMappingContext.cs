/*
 * Turns imported sender-receiver-to-signal mappings into signal mapping objects on the owning
 * system. A prelink pass only resolves the system signal reference. The full pass, for valid
 * mappings, refreshes the system's connection analysis. It then attaches the signal either to an
 * externally defined interface element connection or to the first regular connection that joins
 * the sender and receiver elements. For signal groups, the imported type mapping is walked
 * recursively, and each referenced system signal is bound to the matching part of the data
 * element's type tree. When nothing fits, a SignalMappingNotPossibleMessage is submitted.
 */
using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
    internal class SignalMappingContext
    {
        /// <summary>
        /// Conversion context used to resolve references through SearchAndHandle; its Parent.Parent
        /// receives the diagnostic messages.
        /// </summary>
        private ArConversionContext parent;

        public SignalMappingContext(ArConversionContext parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called once with prelinkOnly set, which only looks up the system signal reference, and
        /// again without it to build the mapping. Invalid mappings are skipped silently in the
        /// second call.
        /// </summary>
        internal void LinkSenderReceiverToSignalMapping(SenderReceiverToSignalMapping mapping, bool prelinkOnly)
        {
            if (prelinkOnly)
            {
                parent.SearchAndHandle(mapping.systemSignalRef, null, "SYSTEM", "SYSTEM-SIGNAL");
                return;
            }

            if (mapping.IsValid())
            {
                CreateSignalMapping(mapping);
            }
        }

        /// <summary>
        /// Tries the externally defined path first. It falls back to an ordinary interface element
        /// connection, and reports a message if neither exists, so each mapping yields at most one
        /// mapping object or one message.
        /// </summary>
        private void CreateSignalMapping(SenderReceiverToSignalMapping mapping)
        {
            var signal = mapping.signalValue;
            var system = signal.OwnerSystemValue;
            // SD-21071: by the update of SignalMappingContext isn't the connection analysis up to date
            // => recalculate before searching interface element connections
            ConnectionAnalyzer.AnalyzeSystem(system, ConnectionAnalyzer.AnalysisType.COMPLETE);
            // A true result also covers the case where that path already reported failure, so
            // returning here avoids a second message.
            if (TryHandleExternalDefinedMapping(signal, mapping))
            {
                return;
            }
            var interfaceElementConnection = GetInterfaceElementConnection(system, mapping.sender, mapping.receiver);
            if (interfaceElementConnection != null)
            {
                // Only signal groups get type mappings imported; plain signals just get the signal
                // assigned. Unlike the external path, no channel is set here.
                if(signal is SystemSignalGroupValue)
                {
                    var signalMapping = system.AddNewSignalMapping<SenderReceiverToSignalGroupMappingValue>(interfaceElementConnection);
                    signalMapping.Signal = signal as SystemSignalGroupValue;
                    TryExtendSignalMapping(signalMapping);
                    // For a one-sided mapping, whichever element is present supplies the data type
                    // that the type mapping is resolved against.
                    var sender = mapping.sender ?? mapping.receiver;
                    ImportTypeMappings(signalMapping, mapping.typeMapping, sender);
                }
                else
                {
                    var smap = system.AddNewSignalMapping<SenderReceiverToSignalMappingValue>(interfaceElementConnection);
                    smap.Signal = signal as SystemSignalValue;
                    TryExtendSignalMapping(smap);
                }
                return;
            }
            parent.Parent.Parent.SubmitMessage(new SignalMappingNotPossibleMessage(mapping.systemSignalRef.GetFilePosition(),
                mapping.systemSignalRef.file, mapping.signalValue));
        }
       

        /// <summary>
        /// Returns the first connection, in system order, whose live input elements contain the
        /// sender and whose live output elements contain the receiver. A null side is not checked.
        /// If both elements are null, no connection matches and null is returned.
        /// </summary>
        private static InterfaceElementConnectionValue GetInterfaceElementConnection(
           SystemValue system, 
            DataInterfaceElementValue senderDataElement, 
            DataInterfaceElementValue receiverDataElement)
        {
            foreach (InterfaceElementConnectionValue value in system.InterfaceElementConnectionValues)
            {
                // Example: sender S with receiver null picks the first connection listing S as an
                // input; with both S and R given, both memberships are required.
                if (senderDataElement != null && value.InputInterfaceElements.AliveTargets.Contains(senderDataElement) &&
                    (receiverDataElement == null || value.OutputInterfaceElements.AliveTargets.Contains(receiverDataElement)))
                {
                    return value;
                }
                // Covers the receiver-only case; with both elements given, it repeats the first
                // branch's test.
                if (receiverDataElement != null && value.OutputInterfaceElements.AliveTargets.Contains(receiverDataElement) &&
                    (senderDataElement == null || value.InputInterfaceElements.AliveTargets.Contains(senderDataElement)))
                {
                    return value;
                }
            }
            return null;
        }

        private void TryExtendSignalMapping(SenderReceiverToSignalMappingValue signalMapping)
        {
        }

        /// <summary>
        /// Handles only one-sided mappings whose port has no outer connection. Returns false to let
        /// the caller search regular connections; returns true once a mapping was created or a
        /// failure message was submitted.
        /// </summary>
        private bool TryHandleExternalDefinedMapping(AbstractSignalValue signal, SenderReceiverToSignalMapping mapping)
        {
            if (!mapping.IsOneSided())
            {
                return false;
            }

            // The element's owner's owner is cast to PortValue, so any other owner type throws
            // here.
            var networkElement = mapping.sender ?? mapping.receiver;
	       var ownerPort = (PortValue) networkElement.Owner.Owner;
            if (!PortIsOuterConnected(ownerPort))
            {
                var system = signal.OwnerSystemValue;
                foreach (InterfaceElementConnectionValue item in system.ExternallyDefinedInterfaceElementConnectionValues)
                {
                    // A provided element is searched among the connections' input elements, a
                    // required one among their output elements.
                    if (networkElement.IsProvided)
                    {
                        foreach (IBaseElement innerItem in item.InputInterfaceElements.AliveTargets)
                        {
                            var targetElement = (IInterfaceElementValue)innerItem;
                            if (targetElement == networkElement)
                            {
                                // The first externally defined connection that contains the
                                // element wins; later ones are not examined.
                                if (signal is SystemSignalGroupValue)
                                {
                                    var signalGroupMapping = system.AddNewSignalMapping<SenderReceiverToSignalGroupMappingValue>(item);
                                    signalGroupMapping.Channel = GetChannelForSignal(signal);
                                    signalGroupMapping.Signal = signal as SystemSignalGroupValue;

                                    ImportTypeMappings(signalGroupMapping, mapping.typeMapping, networkElement);
                                    return true;
                                }
                                var smap = system.AddNewSignalMapping<SenderReceiverToSignalMappingValue>(item);
                                smap.Channel = GetChannelForSignal(signal);
                                smap.Signal = signal as SystemSignalValue;
                                return true;
                            }

                        }
                        
                    }
                    else
                    {
                        foreach (IBaseElement innerItem in item.OutputInterfaceElements.AliveTargets)
                        {
                            var targetElement = (IInterfaceElementValue)innerItem;
                            if (targetElement == networkElement)
                            {
                                if (signal is SystemSignalGroupValue)
                                {
                                    var signalGroupMapping = system.AddNewSignalMapping<SenderReceiverToSignalGroupMappingValue>(item);
                                    signalGroupMapping.Channel = GetChannelForSignal(signal);
                                    signalGroupMapping.Signal = signal as SystemSignalGroupValue;
                                    ImportTypeMappings(signalGroupMapping, mapping.typeMapping, networkElement);
                                }
                                else
                                {
                                    var smap = system.AddNewSignalMapping<SenderReceiverToSignalMappingValue>(item);
                                    smap.Channel = GetChannelForSignal(signal);
                                    smap.Signal = signal as SystemSignalValue;
                                }
                                return true;
                            }
                        }   
                    }
                }
				// No externally defined connection contains the element; the message is reported
				// here and true is returned so that the caller does not fall back to the regular
				// search.
				parent.Parent.Parent.SubmitMessage(new SignalMappingNotPossibleMessage(mapping.systemSignalRef.GetFilePosition(), mapping.systemSignalRef.file, mapping.signalValue));
                return true;
            }
            return false;

        }

        //NOT AN OUTER PORT!
        internal static Boolean PortIsOuterConnected(PortValue ownerPort)
        {
            // A port whose owner's owner is not a composition counts as unconnected; this also
            // ends the recursion below.
            var composition = ownerPort.Owner.Owner as CompositionValue;
            if (composition != null)
            {
                var all = composition.GetDelegationConnections(ownerPort, true);

                // Without delegation connections, any assembly connection in the composition makes
                // the port connected.
                if (all.Count == 0)
                {
                    return composition.GetAssemblyConnections(ownerPort, true).Count > 0;
                }
                // With delegation connections present, the port counts as connected only when
                // every outer delegation port is connected.
                foreach (var item in all)
                {
                    // Each outer delegation port is checked recursively up the composition
                    // hierarchy. Example: inner port delegated to outer port P, where P has an
                    // assembly connection, gives true; if P lies on a component without a
                    // composition owner, the result is false.
                    if(!PortIsOuterConnected(item.DelegationPortEnd))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the first physical channel, scanning clusters and then channels in order, that
        /// has a signal triggering whose ISignal refers to this system signal. Returns null when
        /// there is no hardware topology or no triggering matches, and that null is then stored as
        /// the mapping's channel.
        /// </summary>
        private PhysicalChannelValue GetChannelForSignal(AbstractSignalValue signal)
        {
            var ownerSystem = signal.OwnerSystemValue;
            if (ownerSystem.HardwareTopology == null)
            {
                return null;
            }
            foreach (var physicalCluster in ownerSystem.HardwareTopology.Clusters)
            {


                foreach (var physicalchannel in physicalCluster.PhysicalChannels)
                {
                    foreach (var signalTriggeringValue in physicalchannel.ISignalTriggerings)
                    {
                        if (signalTriggeringValue.Signal != null && signalTriggeringValue.Signal.SystemSignal == signal)
                        {
                            return physicalchannel;
                        }
                    }
                }   
            }
            return null;
        }

        

        /// <summary>
        /// Dispatches on the mapping kind. A null mapping imports nothing, array mappings go to the
        /// array path, and any other mapping is cast to RecordTypeMapping, which throws for other
        /// types.
        /// </summary>
        private void ImportTypeMappings(SenderReceiverToSignalGroupMappingValue signalMapping,
            
            TypeMapping typeMapping, DataInterfaceElementValue dataElement)
        {
            if (typeMapping == null)
            {
                return;
            }

            var mapping = typeMapping as ArrayTypeMapping;
            if (mapping != null)
            {
                ImportArrayTypeMappings(signalMapping, mapping,dataElement);
                return;
            }

            ImportRecordTypeMappings(signalMapping, (RecordTypeMapping)typeMapping, dataElement);
        }

        private void ImportRecordTypeMappings(SenderReceiverToSignalGroupMappingValue signalMapping,
            RecordTypeMapping recordTypeMapping, DataInterfaceElementValue dataElement)
        {
            // Each element mapping is handled independently; a failed lookup in one element skips
            // only that element.
            foreach(var item in recordTypeMapping.elementMappings)
            {
                MapRecordElementToSignal(signalMapping, item, dataElement);
            }
        }

        private void MapRecordElementToSignal(SenderReceiverToSignalGroupMappingValue signalMapping,
            RecordTypeMappingElement item, DataInterfaceElementValue dataElement)
        {
            // A leaf element names a signal and a record element. A non-leaf element recurses with
            // the same data element, so nested record elements are still searched from the
            // top-level data type.
            if (item.subMapping == null)
            {
                PackageEntityNode node;
                var systemSignal =
                    parent.SearchAndHandle(item.signalRef, typeof(SystemSignalValue),
                                           "MAPPING",
                                           "SYSTEM-SIGNAL", out node, true) as SystemSignalValue;
                if (systemSignal != null)
                {
                    var element =
                        parent.SearchAndHandle(item.recordElementRef, null, "MAPPING",
                                               "RECORD-ELEMENT", out node, true) as DataTypeStructElement;
                    if (element != null)
                    {
                        // The record element is located anywhere in the data element's type tree,
                        // and the signal is bound to that struct element's own data type. If
                        // either reference fails or the element is not found, nothing is bound.
                        var dataTypeStructElementValue = GetStructElementValueForType(dataElement.DataType, element);
                        if (dataTypeStructElementValue != null)
                        {
                            signalMapping.SetSystemSignalForDataType(
                                systemSignal, dataElement, dataTypeStructElementValue.DataType);
                        }
                    }
                }
            }
            else
            {
                ImportTypeMappings(signalMapping, item.subMapping, dataElement);
            }
        }

        /// <summary>
        /// Depth-first, preorder search: each struct element's library link is compared before its
        /// nested type is searched, so the first match in declaration order is returned, or null if
        /// none matches.
        /// </summary>
        private DataTypeStructElementValue GetStructElementValueForType(DataTypeValue dataTypeValue, DataTypeStructElement type)
        {
            foreach (var item in dataTypeValue.DataTypeStructElements)
            {
                if (item.LibraryElementLink == type)
                {
                    return item;
                }

                var tmp = GetStructElementValueForType(item.DataType, type);
                if (tmp != null)
                {
                    return tmp;
                }
            }
            return null;
        }

        private void ImportArrayTypeMappings(SenderReceiverToSignalGroupMappingValue signalMapping,
            ArrayTypeMapping am, DataInterfaceElementValue dataElement)
        {
            foreach(var item in am.elementMappings)
            {
                MapArrayElementToSignal(signalMapping, item, dataElement);
            }
        }

        /// <summary>
        /// Binds one array entry's signal, passing item.index through with the resolved type.
        /// </summary>
        private void MapArrayElementToSignal(SenderReceiverToSignalGroupMappingValue signalMapping,
            ArrayTypeMappingElement item, DataInterfaceElementValue dataElement)
        {
            PackageEntityNode node;
            var systemSignal =
                parent.SearchAndHandle(item.signalRef, typeof(SystemSignalValue),
                                       "MAPPING",
                                       "SYSTEM-SIGNAL", out node, true) as SystemSignalValue;
            if (systemSignal != null)
            {
                // The reference text is stripped in place on the imported item before the
                // emptiness check and lookup.
                item.arrayElementRef.referenceContent = ArConversionContext.StripInitRef(item.arrayElementRef.referenceContent);
                DataType element = null;
                if (!item.arrayElementRef.IsEmpty())
                {
                    element =
                        parent.SearchAndHandle(item.arrayElementRef, typeof(DataType),
                                               "MAPPING",
                                               "ARRAY-TYPE", out node, true) as DataType;    
                }
                // An empty or unresolved array-type reference falls back to the data element's
                // top-level type. A resolved type that is not found in the tree binds nothing.
                if (element != null)
                {
                    // Example: entry index 2 whose array type sits inside a struct of the data
                    // element binds the signal to that nested type value at index 2.
                    var dataTypeStructElementValue = GetTypeValueForType(dataElement.DataType, element);
                    if (dataTypeStructElementValue != null)
                    {
                        signalMapping.SetSystemSignalForDataType(
                            systemSignal, dataElement, dataTypeStructElementValue, item.index);
                    }
                }
                else
                {
                    signalMapping.SetSystemSignalForDataType(systemSignal, dataElement, dataElement.DataType, item.index);
                }
            }
        }

        /// <summary>
        /// Unlike the struct element search, this checks the given type value itself first and then
        /// recurses into each struct element's data type, returning the first value linked to the
        /// library type.
        /// </summary>
        private DataTypeValue GetTypeValueForType(DataTypeValue dataTypeValue, DataType type)
        {
            if (dataTypeValue.LibraryElementLink == type)
            {
                return dataTypeValue;
            }

            foreach (var item in dataTypeValue.DataTypeStructElements)
            {
                var tmp = GetTypeValueForType(item.DataType, type);
                if(tmp != null)
                {
                    return tmp;
                }
            }
            return null;
        }

    }
}
