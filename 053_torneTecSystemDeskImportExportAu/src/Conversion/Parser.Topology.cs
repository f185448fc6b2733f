/*
 * Reads CAN clusters, their physical channels and the CAN, FlexRay and LIN frame triggerings
 * inside them from a forward-only XmlReader, building entities and result nodes as it goes. Each
 * Parse method expects the reader on its element's start tag and tests the child elements in a
 * fixed order. A matching child is read into a property, handed to StoreUnsupportedData, or
 * skipped. The method then consumes the end tag. References are not resolved while parsing.
 * ReadReference results are queued in list fields, and the Link methods resolve them in a later
 * pass, so they must run only after parsing has filled those lists.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ImportExport;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        /// <summary>
        /// Nothing below runs when PassIdentifiableElement returns false. Any exception raised
        /// while reading the cluster is caught at the end and reported, so one bad cluster does not
        /// stop the caller's loop.
        /// </summary>
        internal void ParseCanCluster(XmlReader reader, PackageNode ownerElement)
        {
            // Declared outside the try so the catch block can pass it on; it is still null if the
            // exception comes from PassIdentifiableElement itself.
            ArBasicsImport.IdentifiableData id = null;
            try
            {
                if (this.parent.PassIdentifiableElement(reader, "CAN-CLUSTER", out id))
                {
                    // Progress ticks before the duplicate check, so clusters that are skipped as
                    // existing or prohibited still count toward import progress.
                    this.parent.Parent.DoProgressImport();
                    // For an existing or prohibited cluster, the rest of the element is consumed
                    // up to its end tag and no value or node is created, so the reader stays
                    // aligned for the next sibling.
                    if (this.parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(CanClusterValueResultNode), id.name))
                    {
                        this.parent.PassEndElement(reader, id, "CAN-CLUSTER");
                        return;
                    }

                    var canCluster = new CanClusterValue(id.name, null);
                    var node = new CanClusterValueResultNode(canCluster, this.parent.ConversionContext.CurrentFileName);

                    // The node is attached to the owning package and given its package partner
                    // before any child element is read. Children parsed later can therefore find
                    // it in the tree, and it stays attached even if a later child throws.
                    this.parent.ExtractNamedEntity(canCluster, id);
                    ownerElement.TryAddChild(node);
                    node.PackagePartner = this.context.SearchPackagePartner(node);

                    // The checks below follow the element sequence: each one only looks at the
                    // current element. A child that appears out of this order is not consumed here
                    // and leaves the reader short of the end tag.
                    if (ArBasicsImport.IsElement(reader, "MAX-FRAME-LENGTH"))
                    {
                        canCluster.MaxFrameLength = ArBasicsImport.ReadInt(reader);
                    }

                    // These elements are passed to parent.Skip and are not attached to the
                    // cluster, unlike the StoreUnsupportedData branches, which receive the cluster
                    // value.
                    this.parent.Skip(reader, "NM-COORDINATOR-SYNC-PRIO");

                    this.parent.Skip(reader, "NM-GLOBAL-COORDINATOR-TIME");

                    // Compared by LocalName, so a namespace prefix on the element does not affect
                    // the match.
                    if (reader.LocalName == "NM-NODE-DETECTION-ENABLED")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-NODE-ID-ENABLED")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-REPEAT-MESSAGE-SUPPORT")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    // Physical channels sit in the middle of the sequence, after the first NM
                    // settings and before PROTOCOL-NAME. The node is passed down so every nested
                    // entity and queued reference is tied to this cluster's result node.
                    ParseCommunicationClusterphysicalChannels(reader, canCluster, node);

                    if (ArBasicsImport.IsElement(reader, "PROTOCOL-NAME"))
                    {
                        canCluster.ProtocolName = ArBasicsImport.ReadElementContentAsString(reader);
                    }

                    if (ArBasicsImport.IsElement(reader, "PROTOCOL-VERSION"))
                    {
                        canCluster.ProtocolVersion = ArBasicsImport.ReadElementContentAsString(reader);
                    }

                    if (ArBasicsImport.IsElement(reader, "SPEED"))
                    {
                        canCluster.Speed = ArBasicsImport.ReadInt(reader);
                    }

                    if (reader.LocalName == "NM-BUS-LOAD-REDUCTION-ACTIVE")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-BUS-LOAD-REDUCTION-ENABLED")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-IMMEDIATE-NM-CYCLE-TIME")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-IMMEDIATE-NM-TRANSMISSIONS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-IMMEDIATE-RESTART-ENABLED")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-LOWER-CAN-ID")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    this.parent.Skip(reader, "NM-MSG-CYCLE-TIME");

                    this.parent.Skip(reader, "NM-REMOTE-SLEEP-INDICATION-TIME");

                    if (reader.LocalName == "NM-REPEAT-MESSAGE-STATE-TIME")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-TIMEOUT-TIME")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-UPPER-CAN-ID")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    if (reader.LocalName == "NM-WAIT-BUS-SLEEP-TIME")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, canCluster);
                    }

                    // Consumes the cluster's end tag. XmlReader throws when the current node is
                    // not an end tag, for example when an unrecognised child is left over, and
                    // that exception lands in the catch below.
                    reader.ReadEndElement();
                }
            }
            catch (Exception e)
            {
                // Reports with the owner's full path; id may be null here, and a node that was
                // already added to the package is left in place.
                this.parent.HandleElementException(reader, e, id, "CAN-CLUSTER", ownerElement.FullPath);
            }
        }
        /// <summary>
        /// Creates the channel through TopologyContext, which registers it with both the cluster
        /// value and its result node. There is no try/catch here, so exceptions travel up to
        /// ParseCanCluster's handler.
        /// </summary>
        internal void ParseflexrayPhysicalChannel(XmlReader reader, CanClusterValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id = null;
            if (this.parent.PassIdentifiableElement(reader, "FLEXRAY-PHYSICAL-CHANNEL", out id))
            {
                var physicalChannel = this.context.TopologyContext.AddNewPhysicalChannel(id, ownerElement, ownerNode);
                this.parent.ExtractNamedEntity(physicalChannel, id);

                var canClusterNode = ownerNode;
                // Frame, I-PDU and I-signal triggerings are read in this order, then the remaining
                // channel children are handed over as unsupported data on the channel.
                ParsePhysicalChannelframeTriggeringss(reader, physicalChannel, canClusterNode);
                ParsePhysicalChanneliPduTriggerings(reader, physicalChannel, canClusterNode);
                ParsePhysicalChanneliSignalTriggerings(reader, physicalChannel, canClusterNode);

                if (reader.LocalName == "TP-ADDRESSS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                if (reader.LocalName == "TP-CHANNELS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                if (reader.LocalName == "TP-NODES")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                if (reader.LocalName == "CHANNEL-NAME")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                if (reader.LocalName == "PDU-POOLS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                if (reader.LocalName == "TP-CONNECTION-CONTROLS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                if (reader.LocalName == "TP-ECUSS")
                {
                    ArBasicsImport.StoreUnsupportedData(reader, physicalChannel);
                }

                reader.ReadEndElement();
            }
        }
        internal void ParsecanFrameTriggering(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id = null;
            if (this.parent.PassIdentifiableElement(reader, "CAN-FRAME-TRIGGERING", out id))
            {
                // The trigger is created and registered with the channel and cluster node through
                // CommunicationContext before its children are read.
                var canFrameTrigg = this.context.CommunicationContext.AddNewCanFrameTriggering(id, ownerElement, ownerNode);
                this.parent.ExtractNamedEntity(canFrameTrigg, id);

                var canClusterNode = ownerNode;
                // FRAME-PORT-REFS precedes FRAME-REF in the element sequence, so port references
                // are queued first.
                ParseFrameTriggeringframePortRefs(reader, canFrameTrigg, canClusterNode);

                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    // The frame is not looked up here. The reference is queued, and
                    // LinkFrameTriggeringframeRef connects it later, when the frame may exist.
                    this.FrameTriggeringframeRef.Add(parent.ReadReference(reader, canFrameTrigg, canClusterNode));
                }

                // I-PDU triggering references are discarded for CAN triggers and are not queued
                // for linking.
                this.parent.Skip(reader, "I-PDU-TRIGGERING-REFS");

                // The addressing mode element, if present, is read into the trigger by the
                // parent's converter before IDENTIFIER.
                this.parent.ConvertCanAddressingMode(reader, canFrameTrigg, canClusterNode);

                if (ArBasicsImport.IsElement(reader, "IDENTIFIER"))
                {
                    canFrameTrigg.Identifier = ArBasicsImport.ReadInt(reader);
                }

                this.parent.Skip(reader, "RX-IDENTIFIER-RANGE");

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Finish linking frame triggerings to frame ports
        /// after the references are parsed
        /// </summary>
        internal void LinkFrameTriggeringframePortRef()
        {
            // Each queued reference is resolved on its own. A failure is reported with the
            // reference's file position, file, path, entity type and name, and the loop continues
            // with the next one, so one broken reference does not block the rest.
            foreach (var reference in this.FrameTriggeringframePortRef)
            {
                // Progress ticks once per reference, whether or not linking succeeds.
                this.parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkFrameTriggeringToFramePort(reference);
                }
                catch (Exception ex)
                {
                    this.parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }
        /// <summary>
        /// Overload for CAN triggers; the FlexRay and LIN overloads below have the same body. All
        /// three fill the shared FrameTriggeringframePortRef list.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, CanFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                var osekTask = ownerElement;
                var canClusterNode = ownerNode;
                // Reads children until the container's end tag or end of input. A child other than
                // FRAME-PORT-REF is removed with XmlReader.Skip, which moves past its whole
                // subtree. For example, three port refs plus one unknown child queue three
                // references.
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        this.FrameTriggeringframePortRef.Add(parent.ReadReference(reader, osekTask, canClusterNode));
                    }
                    else
                    {
                        reader.Skip();
                    }
                } 

                // Consumes the FRAME-PORT-REFS end tag left by the loop.
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Finish linking frame triggerings frames
        /// after the references are parsed
        /// </summary>
        internal void LinkFrameTriggeringframeRef()
        {
            // Resolves every FRAME-REF queued by the CAN, FlexRay and LIN trigger parsers, since
            // all three add to this one list.
            foreach (var reference in FrameTriggeringframeRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkFrameTriggeringToFrame(reference);
                }
                catch (Exception ex)
                {
                    this.parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }
        internal void ParseflexrayFrameTriggering(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id = null;
            if (this.parent.PassIdentifiableElement(reader, "FLEXRAY-FRAME-TRIGGERING", out id))
            {
                // Created through CommunicationContext, the same way as the CAN trigger, and
                // linked to both the channel and the cluster node.
                var fTrigg = this.context.CommunicationContext.AddNewFlexrayFrameTriggering(id, ownerElement, ownerNode);
                this.parent.ExtractNamedEntity(fTrigg, id);

                var canClusterNode = ownerNode;
                ParseFrameTriggeringframePortRefs(reader, fTrigg, canClusterNode);

                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    this.FrameTriggeringframeRef.Add(parent.ReadReference(reader, fTrigg, canClusterNode));
                }

                // As with CAN triggers, I-PDU triggering references are skipped rather than
                // queued.
                this.parent.Skip(reader, "I-PDU-TRIGGERING-REFS");

                // The absolute schedule timings come after the skipped I-PDU references and before
                // the payload preamble flag.
                ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(reader, fTrigg, canClusterNode);

                if (ArBasicsImport.IsElement(reader, "PAYLOAD-PREAMBLE-INDICATOR"))
                {
                    // XmlReader's boolean read accepts the XML Schema forms true, false, 1 and 0,
                    // and moves past the element.
                    fTrigg.PayloadPreambleIndicator = reader.ReadElementContentAsBoolean();
                }

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// FlexRay overload of the port-reference reader. It queues into the same list as the CAN
        /// and LIN overloads.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, FlexrayFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                var osekTask = ownerElement;
                var canClusterNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        this.FrameTriggeringframePortRef.Add(parent.ReadReference(reader, osekTask, canClusterNode));
                    }
                    else
                    {
                        reader.Skip();
                    }
                }

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Each ABSOLUTELY-SCHEDULED-TIMING element adds one new timing to the trigger, so two such
        /// elements give the trigger two timings.
        /// </summary>
        internal void ParseabsolutelyScheduledTiming(XmlReader reader, FlexrayFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
            {
                var absScheduled = ownerElement.AddNewAbsolutelyScheduledTiming();
                var canClusterNode = ownerNode;

                // COMMUNICATION-CYCLE has to precede SLOT-ID. A SLOT-ID read before the cycle
                // would not be consumed by these checks.
                this.ParseAbsolutelyScheduledTimingcommunicationCycle(reader, absScheduled, canClusterNode);

                if (ArBasicsImport.IsElement(reader, "SLOT-ID"))
                {
                    absScheduled.SlotId = ArBasicsImport.ReadInt(reader);
                }

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// The outer CYCLE-COUNTER wrapper has already been consumed by PassElement. The IsElement
        /// test then matches the nested value element of the same name. The counter object is
        /// created even when that inner value is absent.
        /// </summary>
        internal void ParsecycleCounter(XmlReader reader, AbsolutelyScheduledTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLE-COUNTER"))
            {
                // The counter is attached to the timing and the cluster node through
                // CommunicationContext.
                var counter = this.context.CommunicationContext.AddNewCommunicationCycleCounter(ownerElement, ownerNode);

                if (ArBasicsImport.IsElement(reader, "CYCLE-COUNTER"))
                {
                    counter.CycleCounter = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// BASE-CYCLE is read first, then the repetition element is converted by the parent helper.
        /// Both sit inside CYCLE-REPETITION.
        /// </summary>
        internal void ParsecycleRepetition(XmlReader reader, AbsolutelyScheduledTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "CYCLE-REPETITION"))
            {
                // Created on the timing even when neither child is present.
                var rep = this.context.CommunicationContext.AddNewCommunicationCycleRepetition(ownerElement, ownerNode);
                var canClusterNode = ownerNode;


                if (ArBasicsImport.IsElement(reader, "BASE-CYCLE"))
                {
                    rep.BaseCycle = ArBasicsImport.ReadInt(reader);
                }

                this.parent.ConvertCycleRepetitionType(reader, rep, canClusterNode);

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Both cycle forms are attempted in turn. Each one is gated by PassElement on its own
        /// element name, so a cycle holding only a counter or only a repetition is read by the
        /// matching method alone.
        /// </summary>
        internal void ParseAbsolutelyScheduledTimingcommunicationCycle(XmlReader reader, AbsolutelyScheduledTiming ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "COMMUNICATION-CYCLE"))
            {
                // The counter or repetition is attached directly to the enclosing timing; no
                // separate cycle object is created.
                var cycle = ownerElement;
                var canClusterNode = ownerNode;

                ParsecycleCounter(reader, cycle, canClusterNode);
                ParsecycleRepetition(reader, cycle, canClusterNode);

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Same loop pattern as the port references. Any non-timing child is skipped as a whole
        /// subtree, and the loop stops at the container's end tag or at end of input.
        /// </summary>
        internal void ParseFlexrayFrameTriggeringabsolutelyScheduledTimings(XmlReader reader, FlexrayFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "ABSOLUTELY-SCHEDULED-TIMINGS"))
            {
                var element = ownerElement;
                var canClusterNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "ABSOLUTELY-SCHEDULED-TIMING"))
                    {
                        ParseabsolutelyScheduledTiming(reader, element, canClusterNode);
                    }
                    else
                    {
                        reader.Skip();
                    }
                } 
                reader.ReadEndElement();
            }
        }
        internal void ParselinFrameTriggering(XmlReader reader, PhysicalChannelValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData id = null;
            if (this.parent.PassIdentifiableElement(reader, "LIN-FRAME-TRIGGERING", out id))
            {
                // Created and registered like the CAN and FlexRay triggers, before any child is
                // read.
                var linFrameTrigg = this.context.CommunicationContext.AddNewLinFrameTriggering(id, ownerElement, ownerNode);

                this.parent.ExtractNamedEntity(linFrameTrigg, id);

                var canClusterNode = ownerNode;
                ParseFrameTriggeringframePortRefs(reader, linFrameTrigg, canClusterNode);

                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    this.FrameTriggeringframeRef.Add(parent.ReadReference(reader, linFrameTrigg, canClusterNode));
                }

                this.parent.Skip(reader, "I-PDU-TRIGGERING-REFS");

                // The checksum type is converted before IDENTIFIER, following the element
                // sequence.
                this.parent.ConvertLinChecksumType(reader, linFrameTrigg, canClusterNode);

                if (ArBasicsImport.IsElement(reader,"IDENTIFIER"))
                {
                    linFrameTrigg.Identifier = ArBasicsImport.ReadInt(reader);
                }

                // Relatively scheduled timings are parsed last, just before the trigger's end tag.
                ParseLinFrameTriggeringrelativelyScheduledTimings(reader, linFrameTrigg, canClusterNode);

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// LIN overload of the port-reference reader, with the same loop and the same shared list.
        /// </summary>
        internal void ParseFrameTriggeringframePortRefs(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "FRAME-PORT-REFS"))
            {
                var osekTask = ownerElement;
                var canClusterNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    if (ArBasicsImport.IsElement(reader, "FRAME-PORT-REF"))
                    {
                        this.FrameTriggeringframePortRef.Add(parent.ReadReference(reader, osekTask, canClusterNode));
                    }
                    else
                    {
                        reader.Skip();
                    }
                }

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Read the timing entries of a LIN schedule. Three references are queued into three
        /// separate lists, and each list is resolved by its own Link method.
        /// </summary>
        internal void ParseassignFrameIdTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            //Lin relative scheduled timing
            if (ArBasicsImport.PassElement(reader, "ASSIGN-FRAME-ID-TIMING"))
            {
                // The entry is created through CommunicationContext and attached to the trigger
                // and the cluster node.
                var assignFrame = this.context.CommunicationContext.CreateNewAssignFrameId(ownerElement, ownerNode);
                var canClusterNode = ownerNode;

                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    // DELAY is read as text and converted by the parent's ConvertToDouble instead
                    // of being read as a typed value.
                    assignFrame.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    assignFrame.PositionInTable = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    // This list is shared by the assign-frame-id, assign-NAD and data timings, and
                    // all are resolved together by LinkRelativelyScheduledTimingscheduleTableRef.
                    this.RelativelyScheduledTimingscheduleTableRef.Add(this.parent.ReadReference(reader, assignFrame, canClusterNode));
                }

                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    // Shared with the assign-NAD timing.
                    this.AssignmentTimingTypeassignedControllerRef.Add(this.parent.ReadReference(reader, assignFrame, canClusterNode));
                }

                if (ArBasicsImport.IsElement(reader, "ASSIGNED-FRAME-TRIGGERING-REF"))
                {
                    // Only the assign-frame-id timing adds to this list.
                    this.AssignFrameIdTimingassignedFrameTriggeringRef.Add(this.parent.ReadReference(reader, assignFrame, canClusterNode));
                }

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Finish linking relative scheduled timings to schedule
        /// tables after the references are parsed
        /// </summary>
        internal void LinkRelativelyScheduledTimingscheduleTableRef()
        {
            // Reports each failing reference and continues, using the same reporting pattern as
            // the frame links.
            foreach (var reference in this.RelativelyScheduledTimingscheduleTableRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkRelativelyScheduledTimingToScheduleTable(reference);
                }
                catch (Exception ex)
                {
                    this.parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }
        /// <summary>
        /// Finish linking scheduled timings to controllers
        /// after the references are parsed
        /// </summary>
        internal void LinkAssignmentTimingTypeassignedControllerRef()
        {
            // Resolves controller references queued by both the assign-frame-id and the assign-NAD
            // timings.
            foreach (var reference in this.AssignmentTimingTypeassignedControllerRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkAssignmentTimingToController(reference);
                }
                catch (Exception ex)
                {
                    this.parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }
        /// <summary>
        /// Finish linking scheduled timings to frametriggering
        /// after the references are parsed
        /// </summary>
        internal void LinkAssignFrameIdTimingassignedFrameTriggeringRef()
        {
            // Each entry links one assign-frame-id timing to the trigger its reference names.
            foreach (var reference in this.AssignFrameIdTimingassignedFrameTriggeringRef)
            {
                this.parent.Parent.DoProgressImport();
                try
                {
                    this.context.CommunicationContext.LinkAssignFrameIdToFrameTriggering(reference);
                }
                catch (Exception ex)
                {
                    this.parent.ReportException(ex, reference.GetFilePosition(), reference.file, reference.Node.ArPath, reference.Node.Entity.GetType().Name, reference.Node.Name);
                }
            }
        }
        /// <summary>
        /// Same layout as the assign-frame-id timing, except that NEW-NAD replaces the frame
        /// triggering reference. It queues into the same schedule-table and controller lists.
        /// </summary>
        internal void ParseassignNadTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            //Lin relative scheduled timing
            if (ArBasicsImport.PassElement(reader, "ASSIGN-NAD-TIMING"))
            {
                // Created through CommunicationContext on the trigger and the cluster node.
                var assignNad = this.context.CommunicationContext.CreateNewAssignNad(ownerElement, ownerNode);
                var canClusterNode = ownerNode;

                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    assignNad.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    assignNad.PositionInTable = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    this.RelativelyScheduledTimingscheduleTableRef.Add(this.parent.ReadReference(reader, assignNad, canClusterNode));
                }

                if (ArBasicsImport.IsElement(reader, "ASSIGNED-CONTROLLER-REF"))
                {
                    this.AssignmentTimingTypeassignedControllerRef.Add(this.parent.ReadReference(reader, assignNad, canClusterNode));
                }

                if (ArBasicsImport.IsElement(reader, "NEW-NAD"))
                {
                    // NEW-NAD is the last child read, after the two queued references.
                    assignNad.NewNad = ArBasicsImport.ReadInt(reader);
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// The data timing queues only a schedule-table reference and has no controller reference.
        /// Its free-format bytes are read last.
        /// </summary>
        internal void ParsedataTiming(XmlReader reader, LinFrameTriggeringValue ownerElement, CanClusterValueResultNode ownerNode)
        {
            //Lin relative scheduled timing
            if (ArBasicsImport.PassElement(reader, "DATA-TIMING"))
            {
                // Stored as a FreeFormat object, which ParseDataTimingfreeFormat then fills.
                var format = this.context.CommunicationContext.CreateNewFreeFormat(ownerElement, ownerNode);
                var canClusterNode = ownerNode;

                if (ArBasicsImport.IsElement(reader, "DELAY"))
                {
                    // Converted from text in the same way as the other timing delays.
                    format.Delay = parent.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }

                if (ArBasicsImport.IsElement(reader, "POSITION-IN-TABLE"))
                {
                    format.PositionInTable = ArBasicsImport.ReadInt(reader);
                }

                if (ArBasicsImport.IsElement(reader, "SCHEDULE-TABLE-REF"))
                {
                    this.RelativelyScheduledTimingscheduleTableRef.Add(this.parent.ReadReference(reader, format, canClusterNode));
                }

                ParseDataTimingfreeFormat(reader, format, canClusterNode);

                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Reads the byte values inside BYTE-VALUES. CreateByteValues receives the reader and must
        /// move it forward on every call, because this loop never advances the reader itself.
        /// </summary>
        internal void ParseFreeFormatbyteValues(XmlReader reader, FreeFormat ownerElement, CanClusterValueResultNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "BYTE-VALUES"))
            {
                var element = ownerElement;
                var canClusterNode = ownerNode;
                while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
                {
                    this.parent.ConversionContext.CommunicationContext.CreateByteValues(reader, element, canClusterNode);
                }
                // Consumes the BYTE-VALUES end tag once the loop reaches it.
                reader.ReadEndElement();
            }
        }    
    }
}
