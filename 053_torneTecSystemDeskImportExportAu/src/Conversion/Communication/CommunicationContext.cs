/*
 * Builds the communication part of an AUTOSAR import: frames, PDUs, signals, their triggerings on
 * physical channels, timing specifications, data filters and LIN schedule table entries. The
 * Create and Add methods build entities while elements are read, often with placeholder or null
 * references. The Link methods receive DelayedReference objects once the whole model is known,
 * resolve them through the parent context's SearchAndHandle, and wire the found element into the
 * referencing entity. Triggerings and schedule table entries go into unlinked lists when created
 * and leave them when linking succeeds; LinkSimpleReferences then reports whatever is left. A
 * shared segmentData value carries multiplexed IPdu segment settings from CreateNewMultiplexedIpdu
 * or SetFirstMultiplexedIpduSegment to AddNewDynamicPart.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;

using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;

using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Core;
using ByteOrderEnum = torneTec.SystemDesk.Entities.Communication.ByteOrderEnum;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    /// <summary>
    /// Because of the modularity of the AUTOSAR metamodel many references are only resolvable
    /// if the whole model was read. To handle these references first a prelink queue will be filled
    /// and later on prelinked ...
    /// And for many other references it is saver to create the related elements first and link them later
    /// </summary>

    #region Context Class

    public class CommunicationContext
    {
        /// <summary>
        /// This is the used parent context.
        /// </summary>
        ArConversionContext parent;

        /// <summary>
        /// Schedule table entries created by the LIN CreateNew methods without a table. An entry
        /// leaves this list only when LinkRelativelyScheduledTimingToScheduleTable finds its table.
        /// Entries still listed at the end are reported as not imported.
        /// </summary>
        IList<ScheduleTableEntry> createdUnlinkedScheduleTableEntries;
        /// <summary>
        /// Frame triggerings created with a placeholder frame. Each one is removed when
        /// LinkFrameTriggeringToFrame resolves the real frame; otherwise
        /// CheckForUnConnectedTriggerings reports it and detaches it from its channel.
        /// </summary>
        IList<FrameTriggeringValue> createdUnlinkedFrameTriggering;
        /// <summary>
        /// IPdu triggerings created with a placeholder SignalIPduValue. Each one is removed from
        /// here by LinkIPduTriggeringToIPdu on success; any left over are reported and detached
        /// from their channel.
        /// </summary>
        IList<IPduTriggeringValue> createdUnlinkedIPduTriggerings;
        /// <summary>
        /// Signal triggerings created with a placeholder ISignalValue. Each one is removed from
        /// here by LinkISignalTriggeringToISignal on success; any left over are reported and
        /// detached from their channel.
        /// </summary>
        IList<ISignalTriggeringValue> createdUnlinkedSignalTriggerings;
        /// <summary>
        /// Byte order, bit length and start position copied into every dynamic part created by
        /// AddNewDynamicPart. CreateNewMultiplexedIpdu resets it to big-endian, no length and
        /// position 0, and SetFirstMultiplexedIpduSegment overwrites it.
        /// </summary>
        SegmentData segmentData;

        /// <summary>
        /// Stores the parent context and creates the four empty tracking lists; segmentData is not
        /// set here.
        /// </summary>
        public CommunicationContext(ArConversionContext parent)
        {
            this.parent = parent;
            createdUnlinkedScheduleTableEntries = new List<ScheduleTableEntry>();
            createdUnlinkedFrameTriggering = new List<FrameTriggeringValue>();
            createdUnlinkedIPduTriggerings = new List<IPduTriggeringValue>();
            createdUnlinkedSignalTriggerings = new List<ISignalTriggeringValue>();
        }

        /// <summary>
        /// Empties the four tracking lists, so LinkSimpleReferences reports nothing until new
        /// entries are created. segmentData keeps its last values.
        /// </summary>
        internal void Clear()
        {
            createdUnlinkedScheduleTableEntries.Clear();
            createdUnlinkedFrameTriggering.Clear();
            createdUnlinkedIPduTriggerings.Clear();
            createdUnlinkedSignalTriggerings.Clear();
        }

        /// <summary>
        /// Runs the parser's data type and init value link passes for system signals first, since
        /// these do not depend on the license. The remaining steps run only when the license check
        /// allows creating system elements.
        /// </summary>
        internal void LinkSimpleReferences()
        {
            parent.Parent.MainParser.LinkSystemSignaldataTypeRef();
            parent.Parent.MainParser.LinkSystemSignalinitValueRef();

            if (ArBasicsImport.CheckLicenseMayCreateSystemElements() == false)
                return;

            // The fibex element link pass and the two reports run only when the license allows.
            // The reports act on whatever is still in the unlinked lists, so they come last. If
            // the license check fails, nothing is reported and no triggering is detached.
            parent.Parent.MainParser.LinkSystemfibexElementRef();

            CheckForScheduleTableEntryWarnings();
            CheckForUnConnectedTriggerings();
        }

        private void CheckForScheduleTableEntryWarnings()
        {
            // Produces one message per entry, built from the entry's ToString. The entries stay in
            // the list and are not removed from any model element.
            if (createdUnlinkedScheduleTableEntries != null && createdUnlinkedScheduleTableEntries.Count > 0)
            {
                foreach (ScheduleTableEntry ste in createdUnlinkedScheduleTableEntries)
                {
                    parent.Parent.Parent.SubmitMessage(new SystemDesk.ImportExport.AutosarImport.Messages.ScheduleTableEntryWasNotImportedMessage(ste.ToString()));
                }
            }
        }

        private void CheckForUnConnectedTriggerings()
        {
            // For each of the three triggering kinds, a triggering still in its list is reported
            // with its own name, the owning channel's name and a kind label (frame, ipdu or
            // isignal), and is then removed from that channel. Triggerings without an owner are
            // skipped without a message. Example: a frame triggering whose FRAME reference never
            // resolved is still listed, so it yields one message and is dropped from its physical
            // channel.
            if (createdUnlinkedFrameTriggering != null && createdUnlinkedFrameTriggering.Count > 0)
            {
                foreach (FrameTriggeringValue i in createdUnlinkedFrameTriggering)
                {
                    if (i.Owner != null)
                    {
                        // The owner is read as a PhysicalChannelValue both for the message text
                        // and for the removal call.
                        parent.Parent.Parent.SubmitMessage(new TriggeringWasNotImportedMessage(i.Name, (i.Owner as PhysicalChannelValue).Name, "frame"));
                        (i.Owner as PhysicalChannelValue).TryRemoveFrameTriggering(i);
                    }
                }
            }

            if (createdUnlinkedIPduTriggerings != null && createdUnlinkedIPduTriggerings.Count > 0)
            {
                foreach (IPduTriggeringValue i in createdUnlinkedIPduTriggerings)
                {
                    if (i.Owner != null)
                    {
                        parent.Parent.Parent.SubmitMessage(new TriggeringWasNotImportedMessage(i.Name, (i.Owner as PhysicalChannelValue).Name, "ipdu"));
                        (i.Owner as PhysicalChannelValue).TryRemoveIPduTriggering(i);
                    }
                }
            }

            if (createdUnlinkedSignalTriggerings != null && createdUnlinkedSignalTriggerings.Count > 0)
            {
                foreach (ISignalTriggeringValue i in createdUnlinkedSignalTriggerings)
                {
                    if (i.Owner != null)
                    {
                        parent.Parent.Parent.SubmitMessage(new TriggeringWasNotImportedMessage(i.Name, (i.Owner as PhysicalChannelValue).Name, "isignal"));
                        (i.Owner as PhysicalChannelValue).TryRemoveISignalTriggering(i);
                    }
                }
            }
        }

        #region Link Methods

        internal void LinkReferencesToSwcValues(bool prelinkOnly)
        {
            

        }
        #endregion

        #region Link and more Methods

        /// <summary>
        /// Tries to resolve reference to DataType by name.
        /// </summary>
        /// <param name="reference"></param>
        internal void LinkDataTypeReference(DelayedReference reference)
        {
            // The referencing entity is read as a system signal. SearchOrCreatedDataType returns
            // the found or created data type, and through dataTypeNode it also returns that type's
            // result node, which can be null.
            SystemSignalValue iSignalValue = reference.entity as SystemSignalValue;
            ResultNodes.PackageEntityNode dataTypeNode;
            DataType foundDataType = parent.InternalBehaviorContext.SearchOrCreatedDataType(reference, out dataTypeNode, "SYSTEM-SIGNAL", "data type");

            // When no data type comes back, nothing changes and the signal keeps its previous
            // type.
            if (foundDataType != null)
            {
                ((SystemSignalValueResultNode)reference.Node).SetDataTypeNode(dataTypeNode);
                // The signal's result node and the signal entity both receive the type, so the
                // node tree and the entity model agree.
                iSignalValue.SetDataTypeInstance(foundDataType);
                // The back-reference from the type node to the signal node is added only when a
                // type node exists. A type without a node is therefore linked in one direction
                // only.
                if (dataTypeNode != null)
                {
                    dataTypeNode.AddReferencedBy((PackageEntityNode)reference.Node);
                }
            }
        }

        /// <summary>
        /// Tries to resolve reference to  constant value by short name.
        /// </summary>
        /// <param name="delayedReference"></param>
        internal void LinkSystemSignalInitValueReference(DelayedReference delayedReference)
        {
            SystemSignalValue currentEntity = delayedReference.entity as SystemSignalValue;
            // The reference is resolved as a ConstantValue. If the lookup finds nothing, or finds
            // an element of another type, the cast yields null and the signal keeps its current
            // init value.
            ConstantValue value = parent.SearchAndHandle(delayedReference, typeof(ConstantValue), "SYSTEM-SIGNAL", "init value") as ConstantValue;
            
            if (value != null)
            {
                currentEntity.InitValue = (ConstantValue)value;
            }
        }

        /// <summary>
        /// Tries to resolve reference to SignalIPduValue by name
        /// </summary>
        /// <param name="reference"></param>
        internal void LinkIPduGroupToPdu(DelayedReference reference)
        {
            ResultNodes.PackageEntityNode newNode;
            // Resolves the referenced SIGNAL-I-PDU. A PDU that is found is added to the I-PDU
            // group carried by the reference; if it is not found, the group is left unchanged.
            SignalIPduValue pdu = parent.SearchAndHandle(reference, typeof(SignalIPduValue), "I-PDU-GROUP", "SIGNAL-I-PDU", out newNode, false) as SignalIPduValue;

            if (pdu != null)
            {
                (reference.entity as IPduGroupValue).AddIPdu(pdu);
            }

        }
        /// <summary>
        /// Tries to resolve reference to IPduGroup
        /// </summary>
        /// <param name="reference"></param>
        internal void LinkIPduGroupToIPduGroup(DelayedReference reference)
        {
            // The group that is found is added as a nested group of the referencing I-PDU group.
            IPduGroupValue pdu = parent.SearchAndHandle(reference, typeof(IPduGroupValue), "I-PDU-GROUP", "I-PDU-GROUP") as IPduGroupValue;

            if (pdu != null)
            {
                (reference.entity as IPduGroupValue).AddIPduGroup(pdu);
            }

        }

        /// <summary>
        /// Tries to resolve reference to SystemSignalValue
        /// </summary>
        /// <param name="reference"></param>
        internal void LinkSystemSignalGroupToSystemSignal(DelayedReference reference)
        {
            // The system signal that is found is added to the referencing system signal group; if
            // it is not found, the group keeps its members.
            SystemSignalValue pdu = parent.SearchAndHandle(reference, typeof(SystemSignalValue), "SYSTEM-SIGNAL-GROUP", "SYSTEM-SIGNAL") as SystemSignalValue;

            if (pdu != null)
            {
                (reference.entity as SystemSignalGroupValue).AddSystemSignal(pdu);
            }
        }

        /// <summary>
        /// Tries to resolve reference to AbstractSignalValue
        /// </summary>
        /// <param name="delayedReference"></param>
        internal void LinkISignalToAbstractSignal(DelayedReference delayedReference)
        {
            // Any AbstractSignalValue that is found becomes the I-SIGNAL's SystemSignal, not only
            // a SystemSignalValue.
            AbstractSignalValue pdu = parent.SearchAndHandle(delayedReference, typeof(AbstractSignalValue), "I-SIGNAL", "ABSTRACT-SIGNAL") as AbstractSignalValue;

            if (pdu != null)
            {
                (delayedReference.entity as ISignalValue).SystemSignal = pdu;
            }
        }

        /// <summary>
        /// Tries to resolve reference to ISignalValue
        /// </summary>
        /// <param name="delayedReference"></param>
        internal void LinkISignalToIPduMappingToISignal(DelayedReference delayedReference)
        {
            // Resolves the mapping's I-SIGNAL first. For a little-endian mapping that has a start
            // position, it then recomputes the position through the bus import helper, using the
            // start position, the signal length and the owning SignalIPduValue's length, and
            // stores the allocation's least significant bit as the new start position. Big-endian
            // mappings, and mappings without a start position, keep the position read from the
            // file.
            ISignalValue pdu = parent.SearchAndHandle(delayedReference, typeof(ISignalValue), "I-SIGNAL-TO-I-PDU-MAPPING", "I-SIGNAL") as ISignalValue;

            if (pdu != null)
            {
                ISignalToIPduMappingValue casted = (ISignalToIPduMappingValue) (delayedReference.entity);
                // Signal must be set before the conversion, because GetSignalLength reads the
                // length through casted.Signal.
                casted.Signal = pdu;
                if (casted.PackingByteOrder == ByteOrderEnum.LittleEndian)
                {
                    long startPosition;
                    if (casted.StartPosition != null)
                    {
                        // Casting the owner to SignalIPduValue assumes the mapping belongs to a
                        // signal IPdu; any other owner type makes the cast throw. The helper is
                        // called with the little-endian signal format.
                        var signalAllocation = SystemDesk.Plugins.ImportExport.BusImExportHelper.BusImportSignalHelper.GetSignalAllocation((int)casted.StartPosition,
                            GetSignalLength(casted), SystemDesk.Plugins.ImportExport.BusImExportHelper.BusImportSignalFormat.Intel, ((SignalIPduValue)casted.Owner).Length);
                        // The allocation's LSB position is held as a long and narrowed back to int
                        // when it is stored.
                        startPosition = signalAllocation.SignalLSBit;
                        casted.TrySetStartPosition((int) startPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the length of the mapped signal's system signal, which the little-endian
        /// conversion needs. It falls back to 1 when the mapping has no I-SIGNAL or the I-SIGNAL
        /// has no system signal. Example: a mapping whose I-SIGNAL never resolved is converted as a
        /// signal of length 1.
        /// </summary>
        private static int GetSignalLength(ISignalToIPduMappingValue casted)
        {
            if (casted.Signal != null)
            {
                if (casted.Signal.SystemSignal != null)
                {
                    var testconv = (SystemSignalValue)casted.Signal.SystemSignal;
                    if (testconv != null)
                    {
                        return testconv.Length;
                    }
                }
            }
            return 1;
        }

        /// <summary>
        /// Tries to resolve reference to PduValue
        /// </summary>
        /// <param name="delayedReference"></param>
        internal void LinkPduToFrameMappingToPdu(DelayedReference delayedReference)
        {
            // Any PduValue type is accepted. If the lookup fails, the mapping keeps the null PDU
            // it was given in CreateNewPduToFrameMapping.
            PduValue pdu = parent.SearchAndHandle(delayedReference, typeof(PduValue), "PDU-TO-FRAME-MAPPING", "PDU") as PduValue;

            if (pdu != null)
            {
                ((PduToFrameMappingValue)delayedReference.entity).Pdu = pdu;
            }
        }

        /// <summary>
        /// Tries to resolve reference to SignalIPduValue
        /// </summary>
        /// <param name="delayedReference"></param>
        internal void LinkMultiplexedPartToIPdu(DelayedReference delayedReference)
        {
            // The part entity comes from the delayed reference itself; only its IPdu is set, and
            // nothing changes on failure.
            SignalIPduValue pdu = parent.SearchAndHandle(delayedReference, typeof(SignalIPduValue), "MULTIPLEXED-PART", "SIGNAL-I-PDU") as SignalIPduValue;

            if (pdu != null)
            {
                MultiplexedPartValue multiPlex = (MultiplexedPartValue)delayedReference.entity;
                multiPlex.IPdu = pdu;
            }
        }

        

        /// <summary>
        /// The frame found here is added to reference.Node.Entity rather than to reference.entity.
        /// Only LIN sporadic and LIN event-triggered frames take substitution frames; for any other
        /// node entity the found frame is ignored.
        /// </summary>
        internal void LinkSubstitutionFrameRefToFrame(DelayedReference reference)
        {
            FrameValue frame = parent.SearchAndHandle(reference, typeof(FrameValue), "SUBSTITUTION-FRAME", "FRAME") as FrameValue;

            if (frame != null)
            {
                if (reference.Node.Entity is LinSporadicFrameValue)
                {
                    (reference.Node.Entity as LinSporadicFrameValue).AddFrame(frame);
                }
                else if (reference.Node.Entity is LinEventTriggeredFrameValue)
                {
                    (reference.Node.Entity as LinEventTriggeredFrameValue).AddFrame(frame);
                }
            }
        }

        internal void LinkSignalInIpduRef(DelayedReference delayedReference)
        {
            // Resolves a mapping for a transmission mode condition, such as those created by
            // CreateNewTransmissionModeCondition, and stores it as the condition's SignalInIPdu.
            ISignalToIPduMappingValue mapping = parent.SearchAndHandle(delayedReference, typeof(ISignalToIPduMappingValue), "TRANSMISSION-MODE-CONDITION", "I-SIGNAL-TO-I-PDU-MAPPING") as ISignalToIPduMappingValue;

            if (mapping != null)
            {
                TransmissionModeCondition condition = (TransmissionModeCondition)delayedReference.entity;
                condition.SignalInIPdu = mapping;
            }
        }
        #endregion

        #region Add New Methods #NewAdder

        internal ISignalToIPduMappingValue CreateNewISignalToIPduMapping(ArBasicsImport.IdentifiableData data, Entities.Communication.SignalIPduValue ownerElement, SignalIPduValueResultNode ownerNode)
        {
            // The owning signal IPdu creates and holds the mapping. Its I-SIGNAL is set later by
            // LinkISignalToIPduMappingToISignal, which can also convert a little-endian start
            // position.
            return ownerElement.AddNewSignalToPduMapping();
        }

        internal ISignalToIPduMappingValue CreateNewISignalToIPduMapping(ArBasicsImport.IdentifiableData data, Entities.Communication.NmPduValue ownerElement, NmPduValueResultNode ownerNode)
        {
            // Same steps as the overload above, but for an NmPduValue owner.
            return ownerElement.AddNewSignalToPduMapping();
        }


        internal PduToFrameMappingValue CreateNewPduToFrameMapping(ArBasicsImport.IdentifiableData data, FrameValue ownerElement, FrameValueResultNode ownerNode)
        {
            // The mapping gets its short name at once, but its PDU and frame are passed as null.
            // LinkPduToFrameMappingToPdu supplies the PDU later.
            PduToFrameMappingValue i = new PduToFrameMappingValue(data.name, (PduValue)null, (FrameValue)null);
            // Adds the mapping to the frame that owns it.
            ownerElement.AddPduToFrameMapping(i);
            return i;
        }
        // The dynamic part of a multiplexed ipdu consists of various subparts with different information, but in
        // autosar several iPdus are used for this. The provided data to this method is collected from all those
        // sub-iPdus, because they all say the same. It is assumed that this information (position-bit length-byteOrder)
        // does not change from one dynamic subpart to another. It is important to start with the remaining
        // dynamic parts to get the information required for the static part.

        internal StaticPartValue AddNewStaticPart(MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            // Replaces any existing static part with a new one, owned by the multiplexed IPdu and
            // with no IPdu yet.
            ownerElement.StaticPart = new StaticPartValue(ownerElement, (SignalIPduValue)null);
            return ownerElement.StaticPart;
        }
        internal Entities.Communication.DynamicPartValue AddNewDynamicPart(MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            // The new dynamic part takes its bit length, start position and byte order from
            // segmentData, so SetFirstMultiplexedIpduSegment has to run before this for file
            // values to apply. Otherwise the reset values from CreateNewMultiplexedIpdu are used.
            // Example: after SetFirstMultiplexedIpduSegment(LittleEndian, 8, 16), every dynamic
            // part added gets length 8, position 16 and little-endian order until the next
            // multiplexed IPdu is created.
            Entities.Communication.DynamicPartValue i = ownerElement.AddNewDynamicPart(null);
            i.BitLength = segmentData.segmentLength;
            i.StartPosition = segmentData.segmentPosition;
            i.PduMultiplexerDataPartByteOrder = segmentData.segmentByteOrder;
            return i;
        }


        internal IPduTiming AddNewIPduTiming(SignalIPduValue ownerElement, SignalIPduValueResultNode ownerNode)
        {
            // Creates nothing. It returns the signal IPdu's existing timing specification so that
            // child elements can fill it.
            return ownerElement.IPduTimingSpecification;


        }
        internal IPduTiming AddNewIPduTiming(IPduTriggeringValue ownerElement, TopologyResultNode ownerNode)
        {
            // The triggering's timing is created on first use and reused afterwards, so several
            // timing elements for one triggering all fill the same object.
            if (ownerElement.TimingRequirement == null)
            {
                ownerElement.TimingRequirement = new IPduTiming(ownerElement);
            }
            return ownerElement.TimingRequirement;
        }



        /// <summary>
        /// The declaration and its true-branch timing are created only when they are missing, but
        /// the cyclic timing itself is always replaced. A second call therefore discards whatever
        /// the first call filled in.
        /// </summary>
        internal CyclicTiming AddNewTrueCyclicTiming(IPduTiming ownerElement, FibexElementRefNode ownerNode)
        {
            if (ownerElement.TransmissionModeDeclaration == null)
            {
                ownerElement.TransmissionModeDeclaration = new TransmissionModeDeclaration(ownerElement);
            }
            if (ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming == null)
            {
                ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming = new TransmissionModeTiming(ownerElement.TransmissionModeDeclaration);
            }
            ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming.CyclicTiming = new CyclicTiming(ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming);
            return ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming.CyclicTiming;
        }

        internal CyclicTiming AddNewSignalTriggeringCyclicTiming(ISignalTriggeringValue ownerElement, TopologyResultNode ownerNode)
        {
            // Unlike the IPdu timing variants, this keeps an existing cyclic timing on the signal
            // triggering and creates one only when none is present.
            if (ownerElement.CyclicTiming == null)
            {
                ownerElement.CyclicTiming = new CyclicTiming(ownerElement);
            }
            return ownerElement.CyclicTiming;
        }
        internal EventControlledTiming AddNewSignalTriggeringEventControlledTiming(ISignalTriggeringValue ownerElement, TopologyResultNode ownerNode)
        {
            // Follows the same reuse rule as the cyclic variant above, for event controlled
            // timing.
            if (ownerElement.EventControlledTiming == null)
            {
                ownerElement.EventControlledTiming = new EventControlledTiming(ownerElement);
            }
            return ownerElement.EventControlledTiming;
        }

        /// <summary>
        /// Mirrors AddNewTrueCyclicTiming for event controlled timing: missing containers are
        /// created, and the event controlled timing is always replaced.
        /// </summary>
        internal EventControlledTiming AddNewTrueEventControlledTiming(IPduTiming ownerElement, FibexElementRefNode ownerNode)
        {
            if (ownerElement.TransmissionModeDeclaration == null)
            {
                ownerElement.TransmissionModeDeclaration = new TransmissionModeDeclaration(ownerElement);
            }
            if (ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming == null)
            {
                ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming = new TransmissionModeTiming(ownerElement.TransmissionModeDeclaration);
            }
            ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming.EventControlledTiming = new EventControlledTiming(ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming);
            return ownerElement.TransmissionModeDeclaration.TransmissionModeTrueTiming.EventControlledTiming;
        }

        internal TimeRangeType AddNewStartingTime(CyclicTiming ownerElement, FibexElementRefNode ownerNode)
        {
            // Each call replaces the cyclic timing's offset with a fresh range.
            // AddNewAbsoluteTolerance or AddNewRelativeTolerance can then attach a tolerance to
            // it.
            ownerElement.TimeOffset = new TimeRangeType(ownerElement);
            return ownerElement.TimeOffset;
        }

        internal AbsoluteTolerance AddNewAbsoluteTolerance(TimeRangeType ownerElement, FibexElementRefNode ownerNode)
        {
            // Absolute and relative tolerances share the single Tolerance slot, so only the last
            // tolerance read for a range is kept.
            ownerElement.Tolerance = new AbsoluteTolerance(ownerElement);
            return ownerElement.Tolerance as AbsoluteTolerance;
        }

        internal RelativeTolerance AddNewRelativeTolerance(TimeRangeType ownerElement, FibexElementRefNode ownerNode)
        {
            // Counterpart of AddNewAbsoluteTolerance. It overwrites the same slot, and the as-cast
            // returns the object just created.
            ownerElement.Tolerance = new RelativeTolerance(ownerElement);
            return ownerElement.Tolerance as RelativeTolerance;
        }
        internal TimeRangeType AddNewRepeatingTime(CyclicTiming ownerElement, FibexElementRefNode ownerNode)
        {
            // Like the offset, the period range is replaced on every call.
            ownerElement.TimePeriod = new TimeRangeType(ownerElement);
            return ownerElement.TimePeriod;
        }

        internal TimeRangeType AddNewDebounceTime(EventControlledTiming ownerElement, FibexElementRefNode ownerNode)
        {
            // A debounce time is stored as the event controlled timing's RepetitionPeriod.
            ownerElement.RepetitionPeriod = new TimeRangeType(ownerElement);
            return ownerElement.RepetitionPeriod;
        }


        /// <summary>
        /// Same as AddNewTrueCyclicTiming, but for the false branch. Both branches share one
        /// declaration, which is created by whichever call comes first.
        /// </summary>
        internal CyclicTiming AddNewFalseCyclicTiming(IPduTiming ownerElement, FibexElementRefNode ownerNode)
        {
            if (ownerElement.TransmissionModeDeclaration == null)
            {
                ownerElement.TransmissionModeDeclaration = new TransmissionModeDeclaration(ownerElement);
            }
            if (ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming == null)
            {
                ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming = new TransmissionModeTiming(ownerElement.TransmissionModeDeclaration);
            }
            ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming.CyclicTiming = new CyclicTiming(ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming);
            return ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming.CyclicTiming;
        }

        /// <summary>
        /// False-branch counterpart of AddNewTrueEventControlledTiming; the event controlled timing
        /// is always replaced.
        /// </summary>
        internal EventControlledTiming AddNewFalseEventControlledTiming(IPduTiming ownerElement, FibexElementRefNode ownerNode)
        {
            if (ownerElement.TransmissionModeDeclaration == null)
            {
                ownerElement.TransmissionModeDeclaration = new TransmissionModeDeclaration(ownerElement);
            }
            if (ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming == null)
            {
                ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming = new TransmissionModeTiming(ownerElement.TransmissionModeDeclaration);
            }
            ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming.EventControlledTiming = new EventControlledTiming(ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming);
            return ownerElement.TransmissionModeDeclaration.TransmissionModeFalseTiming.EventControlledTiming;
        }
        internal TransmissionModeCondition CreateNewTransmissionModeCondition(IPduTiming ownerElement, FibexElementRefNode ownerNode)
        {
            // Only the declaration is created on demand. Each call asks the declaration for a new
            // condition instead of replacing an earlier one.
            if (ownerElement.TransmissionModeDeclaration == null)
            {
                ownerElement.TransmissionModeDeclaration = new TransmissionModeDeclaration(ownerElement);
            }
            TransmissionModeCondition i = ownerElement.TransmissionModeDeclaration.AddNewTransmissionModeCondition();
            return i;
        }


        internal MultiplexedIPduValueResultNode CreateNewMultiplexedIpdu(ArBasicsImport.IdentifiableData data, PackageNode parentNode)
        {
            // Builds the entity without an owner and copies the identifiable data into it.
            MultiplexedIPduValue i = new MultiplexedIPduValue(data.name, null);
            parent.Parent.ExtractNamedEntity(i, data);
            // Resets segmentData to big-endian, no length and position 0, so segment values from a
            // previously read multiplexed IPdu do not carry over into this one's dynamic parts.
            segmentData.segmentByteOrder = ByteOrderEnum.BigEndian;
            segmentData.segmentLength = null;
            segmentData.segmentPosition = 0;
            // The result node records the file currently being read.
            MultiplexedIPduValueResultNode result = new MultiplexedIPduValueResultNode(i, parent.CurrentFileName);
            return result;
        }


        internal DataFilter CreateFilterAlways(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            // The filter methods create nothing. Each one sets the kind on the DataFilter the
            // condition already holds and returns that filter, so the condition must have a filter
            // before they run. A later call overwrites the kind set by an earlier one.
            ownerElement.DataFilter.FilterKind = DataFilterKind.Always;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterNever(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.Never;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterMaskedNewDiffersMaskedOld(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.MaskedNewDiffersMaskedOld;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterMaskedNewDifferrsX(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.MaskedNewDiffersX;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterMaskedNewEqualsX(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.MaskedNewEqualsX;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterNewIsOutside(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.NewIsOutside;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterNewIsWithin(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.NewIsWithin;
            return ownerElement.DataFilter;
        }
        internal DataFilter CreateFilterOneEveryN(TransmissionModeCondition ownerElement, FibexElementRefNode ownerNode)
        {
            ownerElement.DataFilter.FilterKind = DataFilterKind.OneEveryN;
            return ownerElement.DataFilter;
        }

        internal FramePortValue AddNewFramePort(ArBasicsImport.IdentifiableData data, TopologyContext.CommunicationConnectorStruct ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.EcuInstanceValueResultNode ownerNode)
        {
            // Creates the port on the connector struct's temporary port connector. Each of the
            // three port methods here creates an incoming port.
            return ownerElement.tempPortConnector.AddNewIncomingFramePort();
        }
        internal IPduPortValue AddNewIPduPort(ArBasicsImport.IdentifiableData data, TopologyContext.CommunicationConnectorStruct ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.EcuInstanceValueResultNode ownerNode)
        {
            return ownerElement.tempPortConnector.AddNewIncomingIPduPort();
        }
        internal SignalPortValue AddNewSignalPort(ArBasicsImport.IdentifiableData data, TopologyContext.CommunicationConnectorStruct ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.EcuInstanceValueResultNode ownerNode)
        {
            return ownerElement.tempPortConnector.AddNewIncomingSignalPort();
        }


        internal void LinkFrameTriggeringToFrame(DelayedReference reference)
        {
            // On success the triggering points to the real frame instead of its placeholder and
            // leaves the unlinked list, so CheckForUnConnectedTriggerings neither reports nor
            // removes it. On failure it stays listed.
            FrameValue frame = parent.SearchAndHandle(reference, typeof(FrameValue), "FRAME", "FRAME") as FrameValue;

            if (frame != null)
            {
                (reference.entity as FrameTriggeringValue).Frame = frame;
                createdUnlinkedFrameTriggering.Remove(reference.entity as FrameTriggeringValue);
            }
        }

        internal void LinkIPduTriggeringToIPdu(DelayedReference reference)
        {
            // Same pattern for IPdu triggerings. Any IPduValue that is found replaces the
            // placeholder SignalIPduValue.
            IPduValue frame = parent.SearchAndHandle(reference, typeof(IPduValue), "I-PDU-TRIGGERING", "I-PDU") as IPduValue;

            if (frame != null)
            {
                (reference.entity as IPduTriggeringValue).IPdu = frame;
                createdUnlinkedIPduTriggerings.Remove(reference.entity as IPduTriggeringValue);
            }
        }

        internal void LinkISignalTriggeringToISignal(DelayedReference reference)
        {
            // Same pattern for signal triggerings. The found I-SIGNAL replaces the placeholder and
            // ends tracking for this triggering.
            ISignalValue frame = parent.SearchAndHandle(reference, typeof(ISignalValue), "I-SIGNAL-TRIGGERING", "I-SIGNAL") as ISignalValue;

            if (frame != null)
            {
                (reference.entity as ISignalTriggeringValue).Signal = frame;
                createdUnlinkedSignalTriggerings.Remove(reference.entity as ISignalTriggeringValue);
            }
        }

        internal CanFrameTriggeringValue AddNewCanFrameTriggering(ArBasicsImport.IdentifiableData data, PhysicalChannelValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            // The channel builds the triggering from a placeholder frame. The cast expects a CAN
            // triggering and throws if the channel returns another kind.
            CanFrameTriggeringValue i = (CanFrameTriggeringValue)
                ownerElement.AddNewFrameTriggering(new FrameValue(null));
            // The triggering counts as unlinked until LinkFrameTriggeringToFrame succeeds.
            createdUnlinkedFrameTriggering.Add(i);
            return i;
        }

        internal LinFrameTriggeringValue AddNewLinFrameTriggering(ArBasicsImport.IdentifiableData data, PhysicalChannelValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            // LIN counterpart of AddNewCanFrameTriggering; the cast expects the channel to return
            // a LIN triggering.
            LinFrameTriggeringValue i = (LinFrameTriggeringValue)ownerElement.AddNewFrameTriggering(new FrameValue(null));
            createdUnlinkedFrameTriggering.Add(i);
            return i;
        }

        internal FlexrayFrameTriggeringValue AddNewFlexrayFrameTriggering(ArBasicsImport.IdentifiableData data, PhysicalChannelValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            // FlexRay counterpart of AddNewCanFrameTriggering; the cast expects the channel to
            // return a FlexRay triggering.
            FlexrayFrameTriggeringValue i = (FlexrayFrameTriggeringValue)ownerElement.AddNewFrameTriggering(new FrameValue(null));
            createdUnlinkedFrameTriggering.Add(i);
            return i;
        }

        internal IPduTriggeringValue AddNewIPduTriggering(ArBasicsImport.IdentifiableData data, PhysicalChannelValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            // The placeholder SignalIPduValue remains only until LinkIPduTriggeringToIPdu sets the
            // real IPdu.
            IPduTriggeringValue i = ownerElement.AddNewIPduTriggering(
                new SignalIPduValue(null));
            createdUnlinkedIPduTriggerings.Add(i);
            return i;
        }
        internal ISignalTriggeringValue AddNewISignalTriggering(ArBasicsImport.IdentifiableData data, PhysicalChannelValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            // The placeholder ISignalValue remains until LinkISignalTriggeringToISignal sets the
            // real signal.
            ISignalTriggeringValue i = ownerElement.AddNewISignalTriggering(
                new ISignalValue(null));
            createdUnlinkedSignalTriggerings.Add(i);
            return i;
        }


        internal void LinkFrameTriggeringToFramePort(DelayedReference reference)
        {
            // Port links are not tracked in the unlinked lists, so a triggering whose port never
            // resolves is neither reported nor removed.
            FramePortValue port = parent.SearchAndHandle(reference, typeof(FramePortValue), "FRAME-TRIGGERING", "FRAME-PORT") as FramePortValue;

            if (port != null)
            {
                (reference.entity as FrameTriggeringValue).TryAddFramePort(port);
            }
        }

        internal void LinkIPduTriggeringToIpduPort(DelayedReference reference)
        {
            // Same as the frame port link, for IPdu ports.
            IPduPortValue port = parent.SearchAndHandle(reference, typeof(IPduPortValue), "I-PDU-TRIGGERING", "I-PDU-PORT") as IPduPortValue;

            if (port != null)
            {
                (reference.entity as IPduTriggeringValue).TryAddIPduPort(port);
            }
        }
        internal void LinkISignalTriggeringToISignalPort(DelayedReference reference)
        {
            // Same as the frame port link, for signal ports.
            SignalPortValue port = parent.SearchAndHandle(reference, typeof(SignalPortValue), "SIGNAL-TRIGGERING", "SIGNAL-PORT") as SignalPortValue;

            if (port != null)
            {
                (reference.entity as ISignalTriggeringValue).TryAddSignalPort(port);
            }
        }


        internal CommunicationCycleCounter AddNewCommunicationCycleCounter(AbsolutelyScheduledTiming ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {

            // Counter and repetition share the CommunicationCycle slot, so whichever is created
            // last is kept.
            ownerElement.CommunicationCycle = new CommunicationCycleCounter(ownerElement);
            return (CommunicationCycleCounter)ownerElement.CommunicationCycle;
        }

        internal CommunicationCycleRepetition AddNewCommunicationCycleRepetition(AbsolutelyScheduledTiming ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            ownerElement.CommunicationCycle = new CommunicationCycleRepetition(ownerElement);
            return (CommunicationCycleRepetition)ownerElement.CommunicationCycle;
        }

        #region LIN specific

        internal LinScheduleTableValue AddNewLinScheduleTable(ArBasicsImport.IdentifiableData data, LinClusterValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.LinClusterValueResultNode ownerNode)
        {
            // A schedule table can be placed only when the cluster has exactly one physical
            // channel. With no channel or several channels, null is returned and no table is
            // created.
            if (ownerElement.PhysicalChannels.Count == 1)
            {
                LinScheduleTableValue i = (ownerElement.PhysicalChannels[0] as LinPhysicalChannelValue).AddNewScheduleTable();
                return i;
            }
            return null;

        }

        internal AssignFrameId CreateNewAssignFrameId(Entities.Communication.LinFrameTriggeringValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            // Each LIN schedule entry is created without a table and remembers its owning frame
            // triggering. It is listed as unlinked until
            // LinkRelativelyScheduledTimingToScheduleTable adds it to a table. The four entry
            // creators below follow the same steps.
            AssignFrameId i = new AssignFrameId((LinScheduleTableValue)null);
            i.FrameTriggering_Ar3 = ownerElement;
            createdUnlinkedScheduleTableEntries.Add(i);
            return i;
        }
        internal AssignNad CreateNewAssignNad(Entities.Communication.LinFrameTriggeringValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            AssignNad i = new AssignNad((LinScheduleTableValue)null);
            i.FrameTriggering_Ar3 = ownerElement;
            createdUnlinkedScheduleTableEntries.Add(i);
            return i;
        }
        internal FreeFormat CreateNewFreeFormat(Entities.Communication.LinFrameTriggeringValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            FreeFormat i = new FreeFormat((LinScheduleTableValue)null);
            i.FrameTriggering_Ar3 = ownerElement;
            createdUnlinkedScheduleTableEntries.Add(i);
            return i;
        }
        internal UnassignFrameId CreateNewUnassignFrameId(Entities.Communication.LinFrameTriggeringValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            UnassignFrameId i = new UnassignFrameId((LinScheduleTableValue)null);
            i.FrameTriggering_Ar3 = ownerElement;
            createdUnlinkedScheduleTableEntries.Add(i);
            return i;
        }
        internal ApplicationEntry CreateNewApplicationEntry(Entities.Communication.LinFrameTriggeringValue ownerElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode ownerNode)
        {
            ApplicationEntry i = new ApplicationEntry((LinScheduleTableValue)null);
            i.FrameTriggering_Ar3 = ownerElement;
            createdUnlinkedScheduleTableEntries.Add(i);
            return i;
        }

        internal void LinkRelativelyScheduledTimingToScheduleTable(DelayedReference reference)
        {
            //Sonderbehandlung, da topologie auf Cluster zeigt, Cluster auf Channel und Table auf Channel
            if (reference.Node.Entity is LinClusterValue && (reference.Node.Entity as LinClusterValue).PhysicalChannels.Count == 1)
            {
                // Rewrites the reference path by inserting the single channel's name before the
                // last segment. Example: if the extracted segments are Pkg, Cluster and Table and
                // the channel is Chan, the new content is /Pkg/Cluster/Chan/Table. With no
                // segments the content becomes just a slash.
                string physicalChannelName = (reference.Node.Entity as LinClusterValue).PhysicalChannels[0].Name;
                string[] splittedString = SearchHelper.ExtractDelimitedValues(reference.referenceContent);
                string newContent = "/";
                for (int i = 0; i < splittedString.Length; i++)
                {
                    if (i != splittedString.Length - 1)
                    {
                        newContent += splittedString[i] + "/";
                    }
                    else
                    {
                        newContent += physicalChannelName + "/";
                        newContent += splittedString[i];
                    }
                }
                reference.referenceContent = newContent;
            }

            // Resolves the table, using the rewritten path when the node's entity is a
            // single-channel cluster.
            LinScheduleTableValue ScheduleTable = parent.SearchAndHandle(reference, typeof(LinScheduleTableValue), "RELEATIVELY-SCHEDULED-TIMING", "LIN-SCHEDULE-TABLE") as LinScheduleTableValue;

            if (ScheduleTable != null)
            {
                // Each entry type is passed to the AddTableEntry overload for its concrete type.
                // An entry of any other type is not added but is still removed from the unlinked
                // list below.
                if (reference.entity is AssignFrameId)
                {
                    ScheduleTable.AddTableEntry((AssignFrameId)reference.entity);
                }
                else if (reference.entity is AssignNad)
                {
                    ScheduleTable.AddTableEntry((AssignNad)reference.entity);
                }
                else if (reference.entity is FreeFormat)
                {
                    ScheduleTable.AddTableEntry((FreeFormat)reference.entity);
                }
                else if (reference.entity is ApplicationEntry)
                {
                    ScheduleTable.AddTableEntry((ApplicationEntry)reference.entity);
                }
                else if (reference.entity is UnassignFrameId)
                {
                    ScheduleTable.AddTableEntry((UnassignFrameId)reference.entity);
                }

                // Once a table has been found, the entry no longer counts as unlinked, so
                // CheckForScheduleTableEntryWarnings will not report it.
                createdUnlinkedScheduleTableEntries.Remove(reference.entity as ScheduleTableEntry);
            }

        }

        internal void LinkAssignmentTimingToController(DelayedReference reference)
        {
            // The LIN slave that is found becomes the assigned controller of the configuration
            // entry; nothing changes if none is found.
            LinSlaveValue controller = parent.SearchAndHandle(reference, typeof(LinSlaveValue), "ASSIGNMENT-TIMING", "LIN-SLAVE") as LinSlaveValue;

            if (controller != null)
            {
                (reference.entity as LinConfigurationEntry).AssignedController = controller;
            }
        }

        internal void LinkAssignFrameIdToFrameTriggering(DelayedReference reference)
        {
            // Sets AssignedFrameTriggering on the assign frame id entry. This is separate from the
            // FrameTriggering_Ar3 value set when the entry was created.
            LinFrameTriggeringValue trig = parent.SearchAndHandle(reference, typeof(LinFrameTriggeringValue), "ASSIGN-FRAME-ID", "LIN-FRAME-TRIGGERING") as LinFrameTriggeringValue;

            if (trig != null)
            {
                (reference.entity as AssignFrameId).AssignedFrameTriggering = trig;
            }
        }

        internal void LinkUnassignFrameIdToFrameTriggering(DelayedReference reference)
        {
            // Unassign counterpart. It sets UnassignedFrameTriggering and leaves
            // FrameTriggering_Ar3 unchanged.
            LinFrameTriggeringValue trig = parent.SearchAndHandle(reference, typeof(LinFrameTriggeringValue), "UNASSIGN-FRAME-ID", "LIN-FRAME-TRIGGERING") as LinFrameTriggeringValue;

            if (trig != null)
            {
                (reference.entity as UnassignFrameId).UnassignedFrameTriggering = trig;
            }
        }


        /// <summary>
        /// Copies the frame length, identity, descriptive text, custom attributes, frame triggering
        /// references and ownership from one frame to another. Scalar properties are overwritten,
        /// null values included.
        /// </summary>
        internal static void CopyFrameDataToSubstitutedFrame(FrameValue fromFrame, FrameValue toFrame)
        {
            toFrame.FrameLength = fromFrame.FrameLength;
            toFrame.Name = fromFrame.Name;
            toFrame.Author = fromFrame.Author;
            toFrame.AutosarUUID = fromFrame.AutosarUUID;
            if (fromFrame.CustomStringAttributes != null)
            {
                foreach (Entities.EntityFoundation.CustomAttributes.StringAttribute i in fromFrame.CustomStringAttributes)
                {
                    // Attributes are appended to whatever toFrame already holds, so calling this
                    // twice adds every attribute twice.
                    toFrame.AddCustomStringAttribute(i);
                }
            }
            if (fromFrame.CustomFileAttributes != null)
            {
                foreach (Entities.EntityFoundation.CustomAttributes.CustomFileAttribute i in fromFrame.CustomFileAttributes)
                {
                    toFrame.AddCustomFileAttribute(i);
                }
            }
            toFrame.Description = fromFrame.Description;
            if (fromFrame.FrameTriggerings != null)
            {
                foreach (ObjectReference i in fromFrame.FrameTriggerings)
                {
                    // Triggering references are appended to the target's existing list, which
                    // therefore must not be null.
                    toFrame.FrameTriggerings.Add(i);
                }
            }
            toFrame.OwnerSystemValue = fromFrame.OwnerSystemValue;
            toFrame.PackageGroup = fromFrame.PackageGroup;
        }


        internal void LinkEcuInstanceToIPduGroup(DelayedReference reference)
        {
            // The group that is found is added to the ECU instance's I-PDU groups; nothing changes
            // if none is found.
            IPduGroupValue pdu = parent.SearchAndHandle(reference, typeof(IPduGroupValue), "ECU-INSTANCE", "I-PDU-GROUP") as IPduGroupValue;

            if (pdu != null)
            {
                (reference.entity as EcuInstanceValue).AddIPduGroup(pdu);
            }
        }
        #region Delta Methoden
        /// <summary>
        /// Read the FreeFormat's ByteValues
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="thisElement"></param>
        /// <param name="thisNode"></param>
        internal void CreateByteValues(System.Xml.XmlReader reader, FreeFormat thisElement, SystemDesk.ImportExport.AutosarImport.Conversion.Topology.TopologyResultNode thisNode)
        {
            // Each call handles at most one BYTE-VALUE element. Any other element leaves the
            // reader where it is.
            if (ArBasicsImport.IsElement(reader, "BYTE-VALUE"))
            {
                // ReadElementContentAsInt reads the content as an int and moves the reader past
                // the end tag. Non-numeric content throws.
                int byteValue = reader.ReadElementContentAsInt();
                thisElement.AddByteValue(byteValue);
            }
        }
        /// <summary>
        /// This Multiplexed ipdu consists of various subparts with different information, but in
        /// autosar several iPdus are used for this. The provided data to this method is collected from all those
        /// sub-iPdus, because they all say the same. It is assumed that this information (position-bit length-byteOrder)
        /// does not change from one dynamic subpart to another. It is important to start with the remaining
        /// dynamic parts to get the information required for the static part.
        /// </summary>
        /// <param name="segmentByteOrder"></param>
        /// <param name="segmentLength"></param>
        /// <param name="segmentPosition"></param>
        internal void SetFirstMultiplexedIpduSegment(ByteOrderEnum segmentByteOrder, int? segmentLength, int segmentPosition)
        {
            // The values stay in effect for every later AddNewDynamicPart call until
            // CreateNewMultiplexedIpdu resets them.
            this.segmentData.segmentByteOrder = segmentByteOrder;
            this.segmentData.segmentLength = segmentLength;
            this.segmentData.segmentPosition = segmentPosition;
        }

        internal MultiplexedIPduValue CreateDummyDynamicPart(MultiplexedIPduValue ownerElement, MultiplexedIPduValueResultNode ownerNode)
        {
            // Creates nothing and returns the multiplexed IPdu itself. Dynamic parts are created
            // by AddNewDynamicPart.
            return ownerElement;
        }
        /// <summary>
        /// Objects of this type are not the same as "CAN-NM-PDU"
        /// It is used on CAN Topology as well as on FlexRay
        /// </summary>
        /// <param name="data">Identifier data such as uuid, short name an categories</param>
        /// <param name="ownerElement">The parent package element of this object</param>
        /// <returns></returns>
        internal NPduValueResultNode CreateNewNPduValue(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            // The PDU is created without an owner and takes its name and identifiable data from
            // data.
            NPduValue nPdu = new NPduValue(data.name, null);
            parent.Parent.ExtractNamedEntity(nPdu, data);
            // The result node wraps the PDU and records the current file name.
            NPduValueResultNode node = new NPduValueResultNode(nPdu, parent.CurrentFileName);

            return node;
        }
        /// <summary>
        /// Objects of this type are not the same as "N-PDU"
        /// It is used on CAN Topology as well as on FlexRay
        /// </summary>
        /// <param name="data">Identifier data such as uuid, short name an categories</param>
        /// <param name="ownerElement">The parent package element of this object</param>
        /// <returns></returns>
        internal NmPduValueResultNode CreateNewNmPduValue(ArBasicsImport.IdentifiableData data, PackageNode ownerElement)
        {
            // Same steps as CreateNewNPduValue, producing a network management PDU and its result
            // node.
            NmPduValue nmPdu = new NmPduValue(data.name, null);
            parent.Parent.ExtractNamedEntity(nmPdu, data);
            NmPduValueResultNode node = new NmPduValueResultNode(nmPdu, parent.CurrentFileName);

            return node;
        }
        #endregion
        #endregion
        #endregion
    }

    #endregion Context Class
}
