/*
 * Writes communication clusters from the topology model into an XML tree, one XmlElement per
 * cluster, placed under the package element that the parent export supplies. ExportCluster is the
 * entry point: it stops early for clusters the parent reports as already exported, or when
 * communication is excluded, and otherwise dispatches on the runtime type to a CAN, LIN or FlexRay
 * writer, or to a generic COMMUNICATION-CLUSTER element. Every path goes through
 * ExportCommunicationClusterProperties for the common fields and channels. That method hands each
 * physical channel to ExportChannel, which passes the channel's triggerings to a TriggeringExport
 * built once from the same parent. Several element names, and the form of the channel element,
 * depend on the schema version read from the parent's Parent settings.
 */
using System.Globalization;
using System.Xml;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.Topology;

    /// <summary>
    /// Keeps no per-cluster state; it holds only its two collaborators, and all output goes into
    /// the XmlElements passed in.
    /// </summary>
    public class ClusterExport
    {
        /// <summary>
        /// Parent Export
        /// </summary>
        BasicsExport parent;
        /// <summary>
        /// One shared helper for frame, I-PDU and I-signal triggerings, reused for every channel
        /// this exporter writes.
        /// </summary>
        TriggeringExport triggeringExport;

        /// <summary>
        /// Initialize Cluster Export
        /// </summary>
        /// <param name="parent"></param>
        internal ClusterExport(BasicsExport parent)
        {
            this.parent = parent;
            // Built with the same parent export, so cluster and triggering output share one
            // BasicsExport and its settings.
            this.triggeringExport = new TriggeringExport(parent);
        }

        /// <summary>
        /// Cluster
        /// </summary>
        /// <param name="entityToExport"></param>
        internal void ExportCluster(CommunicationClusterValue entityToExport)
        {
            // Checked before the exclusion setting, so a cluster the parent reports as already
            // exported returns here whatever that setting is.
            if (this.parent.CheckAlreadyExported(entityToExport))
                return;
            // With ExcludeCommunication on, the method returns before any package structure is
            // fetched or created, so the cluster leaves no trace in the XML.
            if (parent.Parent.ExcludeCommunication)
                return;
            // The package element is fetched or created only after both guards pass; every cluster
            // kind is then written as a child of it.
            XmlElement parentNode = this.parent.CreateOrGetPackageStructure(entityToExport);
            // The specific subtypes are tested before the fallback, so only a cluster that is none
            // of CAN, LIN or FlexRay gets the generic element.
            if (entityToExport is CanClusterValue)
            {
                this.ExportCanCluster((CanClusterValue)entityToExport, parentNode);
            }
            else if (entityToExport is LinClusterValue)
            {
                this.ExportLinCluster((LinClusterValue)entityToExport, parentNode);
            }
            else if (entityToExport is FlexrayClusterValue)
            {
                this.ExportFlexrayCluster((FlexrayClusterValue)entityToExport, parentNode);
            }
            else
            {
                XmlElement communicationCluster = BasicsExport.CreateAndOrderXmlElement(parentNode, "COMMUNICATION-CLUSTER", entityToExport.Name);
                // The generic form passes false, so its channels are written as plain
                // PHYSICAL-CHANNEL elements.
                this.ExportCommunicationClusterProperties(entityToExport, communicationCluster, false);
            }
        }

        /// <summary>
        /// Writes the fields common to every cluster kind into the given cluster element, in a
        /// fixed order: named-entity data, MAX-FRAME-LENGTH, the NM tags, PHYSICAL-CHANNELS,
        /// PROTOCOL-NAME, PROTOCOL-VERSION and SPEED. Optional values that are null, or strings
        /// that are null or empty, produce no element. The flexRay flag is used only to pass it on
        /// to ExportChannel for each channel.
        /// </summary>
        private void ExportCommunicationClusterProperties(CommunicationClusterValue entityToExport, XmlElement parentNode, bool flexRay)
        {
            this.parent.ExportNamedEntity(entityToExport, parentNode);

            XmlElement xmlElement;

            // A cluster without a frame length gets no MAX-FRAME-LENGTH element at all, rather
            // than an empty one.
            if (entityToExport.MaxFrameLength != null)
            {
                Common.CreateXmlElement(parentNode, "MAX-FRAME-LENGTH", entityToExport.MaxFrameLength.ToString());
            }

            // These NM tags are not read from typed properties here; the entity, the cluster
            // element, the tag name and a version label all go to
            // BasicsExport.ExportUnsupportedData.
            BasicsExport.ExportUnsupportedData(entityToExport, parentNode, "NM-NODE-DETECTION-ENABLED", "AR3");
            BasicsExport.ExportUnsupportedData(entityToExport, parentNode, "NM-NODE-ID-ENABLED", "AR3");
            BasicsExport.ExportUnsupportedData(entityToExport, parentNode, "NM-REPEAT-MESSAGE-SUPPORT", "AR3");

            // The PHYSICAL-CHANNELS wrapper is created only when there is at least one channel, so
            // a cluster without channels has no empty wrapper.
            if (entityToExport.PhysicalChannels.Count > 0)
            {
                xmlElement = Common.CreateXmlElement(parentNode, "PHYSICAL-CHANNELS", string.Empty);
                foreach (PhysicalChannelValue channel in entityToExport.PhysicalChannels)
                {
                    this.ExportChannel(channel, xmlElement, flexRay);
                }
            }

            // A null protocol name and an empty one are both skipped, and the same holds for the
            // version below.
            if (!string.IsNullOrEmpty(entityToExport.ProtocolName))
            {
                Common.CreateXmlElement(parentNode, "PROTOCOL-NAME", entityToExport.ProtocolName.ToString());
            }

            if (!string.IsNullOrEmpty(entityToExport.ProtocolVersion))
            {
                Common.CreateXmlElement(parentNode, "PROTOCOL-VERSION", entityToExport.ProtocolVersion.ToString());
            }

            // A null Speed leaves SPEED out.
            if (entityToExport.Speed != null)
            {
                Common.CreateXmlElement(parentNode, "SPEED", entityToExport.Speed.ToString());
            }
        }

        /// <summary>
        /// Writes a CAN-CLUSTER, always passing flexRay as false to the shared properties, then
        /// hands the CAN network-management tags to ExportUnsupportedData. NM-LOWER-CAN-ID and
        /// NM-UPPER-CAN-ID are each passed twice, once labelled AR306 and once AR314.
        /// </summary>
        private void ExportCanCluster(CanClusterValue entityToExport, XmlElement parentNode)
        {
            XmlElement canCluster = BasicsExport.CreateAndOrderXmlElement(parentNode, "CAN-CLUSTER", entityToExport.Name);
            this.ExportCommunicationClusterProperties(entityToExport, canCluster, false);
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-BUS-LOAD-REDUCTION-ACTIVE", "AR3");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-BUS-LOAD-REDUCTION-ENABLED", "AR3");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-IMMEDIATE-NM-CYCLE-TIME", "AR321");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-IMMEDIATE-NM-TRANSMISSIONS", "AR321");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-IMMEDIATE-RESTART-ENABLED", "AR321");
            // Same tag as the next line with a different version label; both calls are made.
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-LOWER-CAN-ID", "AR306");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-LOWER-CAN-ID", "AR314");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-MSG-CYCLE-TIME", "AR321");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-REMOTE-SLEEP-INDICATION-TIME", "AR321");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-REPEAT-MESSAGE-STATE-TIME", "AR3");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-TIMEOUT-TIME", "AR3");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-UPPER-CAN-ID", "AR306");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-UPPER-CAN-ID", "AR314");
            BasicsExport.ExportUnsupportedData(entityToExport, canCluster, "NM-WAIT-BUS-SLEEP-TIME", "AR3");
        }

        /// <summary>
        /// Writes a LIN-CLUSTER, then gathers the schedule tables of all its channels under a
        /// single SCHEDULE-TABLES element.
        /// </summary>
        private void ExportLinCluster(LinClusterValue entityToExport, XmlElement parentNode)
        {
            XmlElement linClusterElement = BasicsExport.CreateAndOrderXmlElement(parentNode, "LIN-CLUSTER", entityToExport.Name);
            this.ExportCommunicationClusterProperties(entityToExport, linClusterElement, false);
            
            // export schedule tables
            bool first = true;
            // The wrapper stays null until the first channel with at least one table is met, and
            // the first flag ensures it is created only once. Example: channels holding 0, 2 and 1
            // tables give one SCHEDULE-TABLES element with three LIN-SCHEDULE-TABLE children; if
            // every channel holds 0 tables, no wrapper is written.
            XmlElement scheduleTablesElement = null;
            foreach (PhysicalChannelValue channel in entityToExport.PhysicalChannels)
            {
                // Each channel of a LIN cluster must be a LinPhysicalChannelValue; any other
                // channel type makes this cast throw InvalidCastException and ends this cluster's
                // export.
                LinPhysicalChannelValue linChannel = (LinPhysicalChannelValue)channel;
                if (linChannel.ScheduleTables.Count > 0)
                {
                    if (first)
                    {
                        scheduleTablesElement = Common.CreateXmlElement(linClusterElement, "SCHEDULE-TABLES", string.Empty);
                        first = false;
                    }

                    foreach (LinScheduleTableValue scheduletable in linChannel.ScheduleTables)
                    {
                        // Tables are appended in channel order, and within a channel in the order
                        // of its ScheduleTables.
                        XmlElement scheduletableElement = Common.CreateXmlElement(scheduleTablesElement, "LIN-SCHEDULE-TABLE", string.Empty);

                        this.parent.ExportNamedEntity(scheduletable, scheduletableElement);

                        // A null Priority leaves PRIORITY out.
                        if (scheduletable.Priority != null)
                        {
                            Common.CreateXmlElement(scheduletableElement, "PRIORITY", scheduletable.Priority.ToString());
                        }

                        // Only RunOnce and RunContinuous map to a RUN-MODE value; any other
                        // RunMode leaves the element out.
                        if (scheduletable.RunMode == RunMode.RunOnce)
                        {
                            Common.CreateXmlElement(scheduletableElement, "RUN-MODE", "RUN-ONCE");
                        }
                        else if (scheduletable.RunMode == RunMode.RunContinuous)
                        {
                            Common.CreateXmlElement(scheduletableElement, "RUN-MODE", "RUN-CONTINUOUS");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a FLEXRAY-CLUSTER: the shared properties first, then the FlexRay timing
        /// parameters in a fixed order. Most parameters are written unconditionally; only
        /// BusGuardianEnablePart, OffsetCorrectionMax and SampleClockPeriod are skipped when null.
        /// </summary>
        private void ExportFlexrayCluster(FlexrayClusterValue entityToExport, XmlElement parentNode)
        {
            XmlElement flexrayCluster = BasicsExport.CreateAndOrderXmlElement(parentNode, "FLEXRAY-CLUSTER", entityToExport.Name);

            // Because && binds tighter than ||, this reads as (v1000 <= version < v2005) or
            // (version > v2101). Example: v1000 selects FLEXRAY-PHYSICAL-CHANNEL for the channels,
            // v2005 through v2101 select plain PHYSICAL-CHANNEL, and any version above v2101
            // selects the FlexRay form again.
            if (this.parent.Parent.SchemaVersion >= SchemaVersion.v1000 && this.parent.Parent.SchemaVersion < SchemaVersion.v2005 ||
                this.parent.Parent.SchemaVersion > SchemaVersion.v2101)
            {
                this.ExportCommunicationClusterProperties(entityToExport, flexrayCluster, true);
            }
            else
            {
                this.ExportCommunicationClusterProperties(entityToExport, flexrayCluster, false);
            }

            // actionPointOffset
            Common.CreateXmlElement(flexrayCluster, "ACTION-POINT-OFFSET", entityToExport.ActionPointOffset.ToString());

            // bit
            Common.CreateXmlElement(flexrayCluster, "BIT", entityToExport.Bit.ToString(NumberFormatInfo.InvariantInfo));

            // busGuardianEnablePart
            if (entityToExport.BusGuardianEnablePart != null)
            {
                // BusGuardianEnablePart is optional; null leaves the element out.
                Common.CreateXmlElement(flexrayCluster, "BUS-GUARDIAN-ENABLE-PART", entityToExport.BusGuardianEnablePart.ToString());
            }

            // casRxLowMax
            Common.CreateXmlElement(flexrayCluster, "CAS-RX-LOW-MAX", entityToExport.CasRxLowMax.ToString());

            // casRxLowMin
            Common.CreateXmlElement(flexrayCluster, "CAS-RX-LOW-MIN", entityToExport.CasRxLowMin.ToString());

            // coldStartAttempts
            Common.CreateXmlElement(flexrayCluster, "COLD-START-ATTEMPTS", entityToExport.ColdStartAttempts.ToString());

            // cycle
            Common.CreateXmlElement(flexrayCluster, "CYCLE", entityToExport.Cycle.ToString(NumberFormatInfo.InvariantInfo));

            // dynamicSlotIdlePhase
            Common.CreateXmlElement(flexrayCluster, "DYNAMIC-SLOT-IDLE-PHASE", entityToExport.DynamicSlotIdlePhase.ToString());

            // listenNoise
            Common.CreateXmlElement(flexrayCluster, "LISTEN-NOISE", entityToExport.ListenNoise.ToString());

            // macroInitialOffset
            Common.CreateXmlElement(flexrayCluster, "MACRO-INITIAL-OFFSET", entityToExport.MacroInitialOffset.ToString());

            // macroPerCycle
            Common.CreateXmlElement(flexrayCluster, "MACRO-PER-CYCLE", entityToExport.MacroPerCycle.ToString());

            // macroTickDuration
            Common.CreateXmlElement(flexrayCluster, "MACROTICK-DURATION", entityToExport.MacroTickDuration.ToString(NumberFormatInfo.InvariantInfo));

            // maxInitialisationError
            Common.CreateXmlElement(flexrayCluster, "MAX-INITIALISATION-ERROR", entityToExport.MaxInitialisationError.ToString(NumberFormatInfo.InvariantInfo));

            // maxPropagationDelay
            Common.CreateXmlElement(flexrayCluster, "MAX-PROPAGATION-DELAY", entityToExport.MaxPropagationDelay.ToString(NumberFormatInfo.InvariantInfo));

            // maxWithoutClockCorrectionFatal
            Common.CreateXmlElement(flexrayCluster, "MAX-WITHOUT-CLOCK-CORRECTION-FATAL", entityToExport.MaxWithoutClockCorrectionFatal.ToString());

            // maxWithoutClockCorrectionPassive
            Common.CreateXmlElement(flexrayCluster, "MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE", entityToExport.MaxWithoutClockCorrectionPassive.ToString());

            // minPropagationDelay
            Common.CreateXmlElement(flexrayCluster, "MIN-PROPAGATION-DELAY", entityToExport.MinPropagationDelay.ToString(NumberFormatInfo.InvariantInfo));

            // minislotActionPointOffset
            Common.CreateXmlElement(flexrayCluster, "MINISLOT-ACTION-POINT-OFFSET", entityToExport.MinislotActionPointOffset.ToString());

            // minislotDuration
            Common.CreateXmlElement(flexrayCluster, "MINISLOT-DURATION", entityToExport.MinislotDuration.ToString());

            // network idle time
            Common.CreateXmlElement(flexrayCluster, "NETWORK-IDLE-TIME", entityToExport.NetworkIdleTime.ToString());

            // networkManagementVectorLength
            BasicsExport.ExportUnsupportedData(entityToExport, flexrayCluster, "NETWORK-MANAGEMENT-VECTOR-LENGTH", "AR");

            // numberOfCycles
            Common.CreateXmlElement(flexrayCluster, "NUMBER-OF-CYCLES", entityToExport.NumberOfCycles.ToString());

            // numberOfMinislots
            Common.CreateXmlElement(flexrayCluster, "NUMBER-OF-MINISLOTS", entityToExport.NumberOfMinislots.ToString());

            // numberOfStaticSlots
            Common.CreateXmlElement(flexrayCluster, "NUMBER-OF-STATIC-SLOTS", entityToExport.NumberOfStaticSlots.ToString());

            // offsetCorrectionMax
            if (entityToExport.OffsetCorrectionMax != null)
            {
                // OffsetCorrectionMax is nullable, so its Value is formatted. InvariantInfo keeps
                // the decimal separator a period whatever the machine culture, so 1.5 is written
                // as 1.5 and never as 1,5.
                Common.CreateXmlElement(flexrayCluster, "OFFSET-CORRECTION-MAX", entityToExport.OffsetCorrectionMax.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // OffsetCorrectionStart
            Common.CreateXmlElement(flexrayCluster, "OFFSET-CORRECTION-START", entityToExport.OffsetCorrectionStart.ToString());

            // payloadLengthStatic
            Common.CreateXmlElement(flexrayCluster, "PAYLOAD-LENGTH-STATIC", entityToExport.PayloadLengthStatic.ToString());

            // sampleClockPeriod
            if (entityToExport.SampleClockPeriod != null)
            {
                // Same pattern as OffsetCorrectionMax: written only when a value is present, and
                // formatted with the invariant culture.
                Common.CreateXmlElement(flexrayCluster, "SAMPLE-CLOCK-PERIOD", entityToExport.SampleClockPeriod.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // staticSlotDuration
            Common.CreateXmlElement(flexrayCluster, "STATIC-SLOT-DURATION", entityToExport.StaticSlotDuration.ToString());

            // symbolWindow
            Common.CreateXmlElement(flexrayCluster, "SYMBOL-WINDOW", entityToExport.SymbolWindow.ToString());

            // syncNodeMax
            if (this.parent.Parent.SchemaVersion >= SchemaVersion.v2200)
            {
                // From v2200 on, the same SyncNodeMax value is written under the name
                // SYNC-FRAME-ID-COUNT-MAX.
                Common.CreateXmlElement(flexrayCluster, "SYNC-FRAME-ID-COUNT-MAX", entityToExport.SyncNodeMax.ToString());
            }
            else
            {
                // Schemas before v2200 get the value as SYNC-NODE-MAX.
                Common.CreateXmlElement(flexrayCluster, "SYNC-NODE-MAX", entityToExport.SyncNodeMax.ToString());
            }

            // transmissionStartSequenceDuration
            Common.CreateXmlElement(flexrayCluster, "TRANSMISSION-START-SEQUENCE-DURATION", entityToExport.TransmissionStartSequenceDuration.ToString());

            // Schema v2200 and later get four WAKEUP-* elements. Earlier schemas get five
            // WAKE-UP-SYMBOL-* elements, and only they include WakeUpSymbolTxLow.
            if (this.parent.Parent.SchemaVersion >= SchemaVersion.v2200)
            {
                // wakeUpSymbolRxIdle
                Common.CreateXmlElement(flexrayCluster, "WAKEUP-RX-IDLE", entityToExport.WakeUpSymbolRxIdle.ToString());

                // wakeUpSymbolRxLow
                Common.CreateXmlElement(flexrayCluster, "WAKEUP-RX-LOW", entityToExport.WakeUpSymbolRxLow.ToString());

                // wakeUpSymbolRxWindow
                Common.CreateXmlElement(flexrayCluster, "WAKEUP-RX-WINDOW", entityToExport.WakeUpSymbolRxWindow.ToString());

                // wakeUpSymbolTxIdle
                Common.CreateXmlElement(flexrayCluster, "WAKEUP-TX-IDLE", entityToExport.WakeUpSymbolTxIdle.ToString());
            }
            else
            {
                // wakeUpSymbolRxIdle
                Common.CreateXmlElement(flexrayCluster, "WAKE-UP-SYMBOL-RX-IDLE", entityToExport.WakeUpSymbolRxIdle.ToString());

                // wakeUpSymbolRxLow
                Common.CreateXmlElement(flexrayCluster, "WAKE-UP-SYMBOL-RX-LOW", entityToExport.WakeUpSymbolRxLow.ToString());

                // wakeUpSymbolRxWindow
                Common.CreateXmlElement(flexrayCluster, "WAKE-UP-SYMBOL-RX-WINDOW", entityToExport.WakeUpSymbolRxWindow.ToString());

                // wakeUpSymbolTxIdle
                Common.CreateXmlElement(flexrayCluster, "WAKE-UP-SYMBOL-TX-IDLE", entityToExport.WakeUpSymbolTxIdle.ToString());

                // wakeUpSymbolTxLow
                Common.CreateXmlElement(flexrayCluster, "WAKE-UP-SYMBOL-TX-LOW", entityToExport.WakeUpSymbolTxLow.ToString());
            }
        }

        /// <summary>
        /// Writes one physical channel under the given wrapper, as FLEXRAY-PHYSICAL-CHANNEL when
        /// flexRay is true and as PHYSICAL-CHANNEL otherwise. Frame, I-PDU and I-signal triggerings
        /// are written in that order. Each kind gets a wrapper element only if its list is
        /// non-empty, and each entry goes to the shared TriggeringExport in list order.
        /// </summary>
        internal void ExportChannel(PhysicalChannelValue entityToExport, XmlElement parentNode, bool flexRay)
        {
            string schemaType = flexRay ? "FLEXRAY-PHYSICAL-CHANNEL" : "PHYSICAL-CHANNEL";

            XmlElement channel = BasicsExport.CreateAndOrderXmlElement(parentNode, schemaType, entityToExport.Name);

            this.parent.ExportNamedEntity(entityToExport, channel);

            if (entityToExport.FrameTriggerings.Count > 0)
            {
                XmlElement frameTriggerings = Common.CreateXmlElement(channel, "FRAME-TRIGGERINGSS", string.Empty);
                foreach (FrameTriggeringValue frameTriggering in entityToExport.FrameTriggerings)
                {
                    this.triggeringExport.ExportFrameTriggering(frameTriggering, frameTriggerings);
                }
            }

            if (entityToExport.IPduTriggerings.Count > 0)
            {
                XmlElement iPduTriggerings = Common.CreateXmlElement(channel, "I-PDU-TRIGGERINGS", string.Empty);
                foreach (IPduTriggeringValue iPduTriggering in entityToExport.IPduTriggerings)
                {
                    this.triggeringExport.ExportIPduTriggering(iPduTriggering, iPduTriggerings);
                }
            }

            if (entityToExport.ISignalTriggerings.Count > 0)
            {
                XmlElement iSignalTriggerings = Common.CreateXmlElement(channel, "I-SIGNAL-TRIGGERINGS", string.Empty);
                foreach (ISignalTriggeringValue iSignalTriggering in entityToExport.ISignalTriggerings)
                {
                    this.triggeringExport.ExportISignalTriggering(iSignalTriggering, iSignalTriggerings);
                }
            }

            // TP-CHANNELS is passed for every channel, but CHANNEL-NAME only when the FlexRay form
            // was chosen.
            BasicsExport.ExportUnsupportedData(entityToExport, channel, "TP-CHANNELS", "AR3");
            if (flexRay)
            {
                BasicsExport.ExportUnsupportedData(entityToExport, channel, "CHANNEL-NAME", "AR3");
            }
        }
    }
}
