/*
 * Writes AUTOSAR XML elements for frame, I-PDU and I-signal triggerings. ExportFrameTriggering
 * picks the CAN, LIN or FlexRay writer from the runtime type. Each writer creates an ordered,
 * named element and then fills in the common data: named-entity content, port references and the
 * frame reference. When the root exporter's ExportReferecedEntities flag is set, the ECUs, frames,
 * PDUs and signals reached through these references are also exported through the sibling
 * exporters on SystemExport. LIN triggerings collect their relatively scheduled timings by
 * scanning the schedule tables of their owning channel, while FlexRay triggerings write their own
 * absolute timings.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml;

using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
   public class TriggeringExport
   {
      #region Member Variables

      /// <summary>
      /// Shared BasicsExport, reached as this.parent. It gives access to naming, reference writing,
      /// root options (Parent) and the sibling exporters (SystemExport).
      /// </summary>
      private BasicsExport parent;
      /// <summary>
      /// Built once in the constructor with the same parent, and used only for the timing data of
      /// I-PDU and I-signal triggerings.
      /// </summary>
      private IPduTimingExport timingExport;
      #endregion

      #region Constructors

      internal TriggeringExport(BasicsExport parent)
      {
         this.parent = parent;
         this.timingExport = new IPduTimingExport(parent);
      }
      #endregion

      #region Internal Methods Export Entities
      /// <summary>
      /// Anything that is neither CAN nor LIN is cast to FlexRay, so a triggering of any other type
      /// makes that cast throw InvalidCastException.
      /// </summary>
      internal void ExportFrameTriggering(FrameTriggeringValue entityToExport, XmlElement parentNode)
      {
         if (entityToExport is CanFrameTriggeringValue)
         {
            this.ExportCanFrameTriggering((CanFrameTriggeringValue)entityToExport, parentNode);
         }
         else if (entityToExport is LinFrameTriggeringValue)
         {
            this.ExportLinFrameTriggering((LinFrameTriggeringValue)entityToExport, parentNode);
         }
         else
         {
            this.ExportFlexrayFrameTriggering((FlexrayFrameTriggeringValue)entityToExport, parentNode);
         }
      }
      #endregion

      #region Export Methods for Entities

      /// <summary>
      /// Writes into the element the caller has already created, in a fixed order: named-entity
      /// data, then FRAME-PORT-REFS, then FRAME-REF. The CAN, LIN and FlexRay writers append their
      /// own children after this.
      /// </summary>
      private void ExportFrameTriggeringProperties(FrameTriggeringValue entityToExport, XmlElement parentNode)
      {
         this.parent.ExportNamedEntity(entityToExport, parentNode);

         // The wrapper element is created only when at least one port exists, so no empty
         // FRAME-PORT-REFS element is written.
         if (entityToExport.FramePorts.Count > 0)
         {
            XmlElement para = Common.CreateXmlElement(parentNode, "FRAME-PORT-REFS");


            foreach (ObjectReference objectReference in entityToExport.FramePorts)
            {
               this.parent.ExportReference(para, objectReference, "FRAME-PORT-REF");

               // A port's ECU is two owner steps up. Owner is checked for null explicitly, and the
               // `is` test is false when Owner.Owner is null.
               if (this.parent.Parent.ExportReferecedEntities && objectReference.Owner != null && objectReference.Owner.Owner is EcuInstanceValue)
               {
                  this.parent.SystemExport.TopologyExport.EcuExport.ExportEcu((EcuInstanceValue)objectReference.Owner.Owner);
               }
            }
         }

         if (entityToExport.Frame != null)
         {
            this.parent.ExportReference(parentNode, entityToExport.Frame, "FRAME-REF");

            if (this.parent.Parent.ExportReferecedEntities)
            {
               this.parent.SystemExport.CommunicationExport.FrameExport.ExportFrame(entityToExport.Frame);
            }
         }
      }

      private void ExportCanFrameTriggering(CanFrameTriggeringValue entityToExport, XmlElement parentNode)
      {
         // This local `parent` hides the field, which is why the field is reached through
         // this.parent in these methods.
         XmlElement parent = BasicsExport.CreateAndOrderXmlElement(parentNode, "CAN-FRAME-TRIGGERING", entityToExport.Name);
         this.ExportFrameTriggeringProperties(entityToExport, parent);

         // Writes the enum member name in upper case.
         Common.CreateXmlElement(parent, "CAN-ADDRESSING-MODE", entityToExport.CanAddressingMode.ToString().ToUpper());
         Common.CreateXmlElement(parent, "IDENTIFIER", entityToExport.Identifier.ToString());
      }

      private void ExportLinFrameTriggering(LinFrameTriggeringValue entityToExport, XmlElement parentNode)
      {
         XmlElement parent = BasicsExport.CreateAndOrderXmlElement(parentNode, "LIN-FRAME-TRIGGERING", entityToExport.Name);
         this.ExportFrameTriggeringProperties(entityToExport, parent);

         Common.CreateXmlElement(parent, "CHECKSUM-TYPE", entityToExport.ChecksumType.ToString().ToUpper());

         // The LIN identifier is optional, and its element is left out when it is null.
         if (entityToExport.Identifier != null)
         {
            Common.CreateXmlElement(parent, "IDENTIFIER", entityToExport.Identifier.ToString());
         }

         this.ExportRelativelyScheduledTimings(entityToExport, parent);
      }

      /// <summary>
      /// RELATIVELY-SCHEDULED-TIMINGS is always created, so it stays empty when the owner is not a
      /// LIN channel or no entry matches. Every entry of every schedule table on the channel is
      /// tested against this triggering. AssignNad and FreeFormat entries with no
      /// FrameTriggering_Ar3 match every triggering. For example, such an AssignNad on a channel
      /// with three LIN triggerings is written three times, once under each triggering. Entries of
      /// other types are skipped.
      /// </summary>
      private void ExportRelativelyScheduledTimings(LinFrameTriggeringValue entityToExport, XmlElement parentNode)
      {
         XmlElement parent = Common.CreateXmlElement(parentNode, "RELATIVELY-SCHEDULED-TIMINGS");
         // `as` yields null for any other owner type, and then no entries are scanned.
         LinPhysicalChannelValue linPhyCh = entityToExport.Owner as LinPhysicalChannelValue;

         if (linPhyCh != null)
         {
            foreach (LinScheduleTableValue table in linPhyCh.ScheduleTables)
            {
               foreach (ScheduleTableEntry entry in table.TableEntries)
               {
                  if (entry is AssignFrameId)
                  {
                     AssignFrameId frameId = (AssignFrameId)entry;

                     // Matches on either the FrameTriggering_Ar3 link or the assigned-triggering
                     // link.
                     if (frameId.FrameTriggering_Ar3 == entityToExport || frameId.AssignedFrameTriggering == entityToExport)
                     {
                        this.ExportAssignFrameIdEntry(frameId, parent);
                     }
                  }
                  else if (entry is AssignNad)
                  {
                     AssignNad nad = (AssignNad)entry;

                     // An AssignNad bound to a triggering is written only under that triggering.
                     // An unbound one is written under every triggering scanned.
                     if (nad.FrameTriggering_Ar3 != null)
                     {
                        if (nad.FrameTriggering_Ar3 == entityToExport)
                        {
                           this.ExportAssignNadEntry(nad, parent);
                        }
                     }
                     else
                     {
                        this.ExportAssignNadEntry((AssignNad)entry, parent);
                     }
                  }
                  else if (entry is FreeFormat)
                  {
                     FreeFormat free = (FreeFormat)entry;

                     // Same binding rule as for AssignNad above.
                     if (free.FrameTriggering_Ar3 != null)
                     {
                        if (free.FrameTriggering_Ar3 == entityToExport)
                        {
                           this.ExportFreeFormatEntry(free, parent);
                        }
                     }
                     else
                     {
                        this.ExportFreeFormatEntry(free, parent);
                     }
                  }
                  else if (entry is ApplicationEntry)
                  {
                     ApplicationEntry app = (ApplicationEntry)entry;

                     if (app.FrameTriggering_Ar3 == entityToExport || app.FrameTriggering == entityToExport)
                     {
                        this.ExportApplicationEntry(app, parent);
                     }
                  }
                  else if (entry is UnassignFrameId)
                  {
                     UnassignFrameId unassign = (UnassignFrameId)entry;

                     if (unassign.FrameTriggering_Ar3 == entityToExport || unassign.UnassignedFrameTriggering == entityToExport)
                     {
                        this.ExportUnassignFrameIdEntry(unassign, parent);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Writes the children every schedule entry shares. Delay is formatted with the invariant
      /// culture, so the decimal separator is always '.' whatever the current culture is. The
      /// schedule-table reference comes from the entry's Owner; when that owner is not a
      /// NamedEntity, `as` gives null and no reference is written.
      /// </summary>
      private void ExportLinScheduleTableEntryProperties(ScheduleTableEntry entityToExport, XmlElement parentNode)
      {
         Common.CreateXmlElement(parentNode, "DELAY", entityToExport.Delay.ToString(NumberFormatInfo.InvariantInfo));
         Common.CreateXmlElement(parentNode, "POSITION-IN-TABLE", entityToExport.PositionInTable.ToString());
         this.ExportReferenceScheduleTableEntryToScheduleTable(parentNode, entityToExport.Owner as NamedEntity, "SCHEDULE-TABLE-REF");

         // Only configuration entries carry an assigned controller. The controller reference is
         // written only when one is set.
         if (entityToExport is LinConfigurationEntry)
         {
            LinSlaveValue tmpEntity = ((LinConfigurationEntry)entityToExport).AssignedController;

            if (tmpEntity != null)
            {
               this.parent.ExportReference(parentNode, tmpEntity, "ASSIGNED-CONTROLLER-REF");
               // The controller's direct owner is checked here, unlike ports, whose ECU sits two
               // owner levels up.
               if (this.parent.Parent.ExportReferecedEntities && tmpEntity.Owner is EcuInstanceValue)
               {
                  this.parent.SystemExport.TopologyExport.EcuExport.ExportEcu((EcuInstanceValue)tmpEntity.Owner);
               }
            }
         }
      }

      private void ExportAssignFrameIdEntry(AssignFrameId entityToExport, XmlElement parentNode)
      {
         XmlElement parent = Common.CreateXmlElement(parentNode, "ASSIGN-FRAME-ID-TIMING");
         this.ExportLinScheduleTableEntryProperties(entityToExport, parent);
         this.parent.ExportReference(parent, entityToExport.AssignedFrameTriggering, "ASSIGNED-FRAME-TRIGGERING-REF");
      }

      private void ExportAssignNadEntry(AssignNad entityToExport, XmlElement parentNode)
      {
         XmlElement parent = Common.CreateXmlElement(parentNode, "ASSIGN-NAD-TIMING");
         this.ExportLinScheduleTableEntryProperties(entityToExport, parent);
         Common.CreateXmlElement(parent, "NEW-NAD", entityToExport.NewNad.ToString());
      }

      private void ExportFreeFormatEntry(FreeFormat entityToExport, XmlElement parentNode)
      {
         // A free-format entry is written as DATA-TIMING. FREE-FORMAT is always present, and
         // BYTE-VALUES only when there are values. For example, bytes 1 and 255 give two
         // BYTE-VALUE children, "1" and "255".
         XmlElement parent = Common.CreateXmlElement(parentNode, "DATA-TIMING");
         this.ExportLinScheduleTableEntryProperties(entityToExport, parent);
         XmlElement freeFormatNode = Common.CreateXmlElement(parent, "FREE-FORMAT");

         if (entityToExport.ByteValues.Count > 0)
         {
            XmlElement byteValuesNode = Common.CreateXmlElement(freeFormatNode, "BYTE-VALUES");

            foreach (int byteValue in entityToExport.ByteValues)
            {
               Common.CreateXmlElement(byteValuesNode, "BYTE-VALUE", byteValue.ToString());
            }
         }
      }

      private void ExportApplicationEntry(ApplicationEntry entityToExport, XmlElement parentNode)
      {
         // Application entries carry only the shared schedule-entry data.
         XmlElement parent = Common.CreateXmlElement(parentNode, "RELATIVELY-SCHEDULED-TIMING");
         this.ExportLinScheduleTableEntryProperties(entityToExport, parent);
      }

      private void ExportUnassignFrameIdEntry(UnassignFrameId entityToExport, XmlElement parentNode)
      {
         XmlElement parent = Common.CreateXmlElement(parentNode, "UNASSIGN-FRAME-ID-TIMING");
         this.ExportLinScheduleTableEntryProperties(entityToExport, parent);
         this.parent.ExportReference(parent, entityToExport.UnassignedFrameTriggering, "UNASSIGNED-FRAME-TRIGGERING-REF");
      }

      private void ExportFlexrayFrameTriggering(FlexrayFrameTriggeringValue entityToExport, XmlElement parentNode)
      {
         XmlElement parent = BasicsExport.CreateAndOrderXmlElement(parentNode, "FLEXRAY-FRAME-TRIGGERING", entityToExport.Name);
         this.ExportFrameTriggeringProperties(entityToExport, parent);

         // ABSOLUTELY-SCHEDULED-TIMINGS is omitted when the list is empty.
         if (entityToExport.AbsolutelyScheduledTimings.Count > 0)
         {
            XmlElement para = Common.CreateXmlElement(parent, "ABSOLUTELY-SCHEDULED-TIMINGS");

            foreach (AbsolutelyScheduledTiming absTiming in entityToExport.AbsolutelyScheduledTimings)
            {
               this.ExportAbsolutelyScheduledTiming(absTiming, para);
            }
         }

         // Boolean.ToString gives "True" or "False", which is lower-cased to "true" or "false".
         Common.CreateXmlElement(parent, "PAYLOAD-PREAMBLE-INDICATOR", entityToExport.PayloadPreambleIndicator.ToString().ToLower());
      }

      /// <summary>
      /// COMMUNICATION-CYCLE is written only when a cycle is set, while SLOT-ID is always written.
      /// A counter cycle nests a CYCLE-COUNTER value inside a CYCLE-COUNTER element. Any
      /// non-counter cycle is read as a CommunicationCycleRepetition.
      /// </summary>
      private void ExportAbsolutelyScheduledTiming(AbsolutelyScheduledTiming entityToExport, XmlElement parentNode)
      {
         XmlElement parent = Common.CreateXmlElement(parentNode, "ABSOLUTELY-SCHEDULED-TIMING");

         if (entityToExport.CommunicationCycle != null)
         {
            XmlElement cycle = Common.CreateXmlElement(parent, "COMMUNICATION-CYCLE");

            if (entityToExport.CommunicationCycle is CommunicationCycleCounter)
            {
               XmlElement counter = Common.CreateXmlElement(cycle, "CYCLE-COUNTER");
               Common.CreateXmlElement(counter, "CYCLE-COUNTER", ((CommunicationCycleCounter)entityToExport.CommunicationCycle).CycleCounter.ToString());
            }
            else
            {
               XmlElement parent2 = Common.CreateXmlElement(cycle, "CYCLE-REPETITION");
               CommunicationCycleRepetition repetition = entityToExport.CommunicationCycle as CommunicationCycleRepetition;

               Common.CreateXmlElement(parent2, "BASE-CYCLE", repetition.BaseCycle.ToString());
               // The repetition enum is turned into its schema token by GetCycleRepetition.
               Common.CreateXmlElement(parent2, "CYCLE-REPETITION", this.GetCycleRepetition(repetition.CycleRepetition));
            }
         }

         Common.CreateXmlElement(parent, "SLOT-ID", entityToExport.SlotId.ToString());
      }

      /// <summary>
      /// Maps each listed enum value to its token. Every value not listed falls to the default and
      /// becomes "CYCLE-REPETITION-64".
      /// </summary>
      private String GetCycleRepetition(CycleRepetitionType cycleRepetitionType)
      {
         switch (cycleRepetitionType)
         {
            case CycleRepetitionType.CycleRepetition1:
               return "CYCLE-REPETITION-1";
            case CycleRepetitionType.CycleRepetition2:
               return "CYCLE-REPETITION-2";
            case CycleRepetitionType.CycleRepetition4:
               return "CYCLE-REPETITION-4";
            case CycleRepetitionType.CycleRepetition8:
               return "CYCLE-REPETITION-8";
            case CycleRepetitionType.CycleRepetition16:
               return "CYCLE-REPETITION-16";
            case CycleRepetitionType.CycleRepetition32:
               return "CYCLE-REPETITION-32";
            default:
               return "CYCLE-REPETITION-64";
         }
      }
      #endregion

      #region Internal Methods Export Entities
      /// <summary>
      /// Order of the children: named-entity data, I-PDU-PORT-REFS (only if ports exist),
      /// I-PDU-REF, then the timing requirement last.
      /// </summary>
      internal void ExportIPduTriggering(IPduTriggeringValue entityToExport, XmlElement parentNode)
      {
         XmlElement parent = BasicsExport.CreateAndOrderXmlElement(parentNode, "I-PDU-TRIGGERING", entityToExport.Name);
         this.parent.ExportNamedEntity(entityToExport, parent);

         if (entityToExport.IPduPorts.Count > 0)
         {
            XmlElement para = Common.CreateXmlElement(parent, "I-PDU-PORT-REFS");


            foreach (ObjectReference objectReference in entityToExport.IPduPorts)
            {
               this.parent.ExportReference(para, objectReference, "I-PDU-PORT-REF");

               // As with frame ports, the ECU is taken from the port's owner's owner.
               if (this.parent.Parent.ExportReferecedEntities && objectReference.Owner != null && objectReference.Owner.Owner is EcuInstanceValue)
               {
                  this.parent.SystemExport.TopologyExport.EcuExport.ExportEcu((EcuInstanceValue)objectReference.Owner.Owner);
               }
            }
         }

         if (entityToExport.IPdu != null)
         {
            this.parent.ExportReference(parent, entityToExport.IPdu, "I-PDU-REF");

            if (this.parent.Parent.ExportReferecedEntities)
            {
               // The referenced PDU is exported as well only when the root option is set.
               this.parent.SystemExport.CommunicationExport.PduExport.ExportPdu(entityToExport.IPdu);
            }
         }

         if (entityToExport.TimingRequirement != null)
         {
            // The timing children are written inside this triggering's element by the shared
            // IPduTimingExport.
            this.timingExport.ExportIPduTiming(entityToExport.TimingRequirement, parent);
         }
      }

      /// <summary>
      /// Unlike the I-PDU triggering, the cyclic and event-controlled timings come right after the
      /// named-entity data and before the port references and the SIGNAL-REF. Each timing is
      /// written only when it is set.
      /// </summary>
      internal void ExportISignalTriggering(ISignalTriggeringValue entityToExport, XmlElement parentNode)
      {
         XmlElement parent = BasicsExport.CreateAndOrderXmlElement(parentNode, "I-SIGNAL-TRIGGERING", entityToExport.Name);
         this.parent.ExportNamedEntity(entityToExport, parent);

         if (entityToExport.CyclicTiming != null)
         {
            this.timingExport.ExportCyclicTiming(entityToExport.CyclicTiming, parent);
         }

         if (entityToExport.EventControlledTiming != null)
         {
            this.timingExport.ExportEventControlledTiming(entityToExport.EventControlledTiming, parent);
         }

         if (entityToExport.SignalPorts.Count > 0)
         {
            XmlElement para = Common.CreateXmlElement(parent, "I-SIGNAL-PORT-REFS");


            foreach (ObjectReference objectReference in entityToExport.SignalPorts)
            {
               this.parent.ExportReference(para, objectReference, "I-SIGNAL-PORT-REF");

               if (this.parent.Parent.ExportReferecedEntities && objectReference.Owner != null && objectReference.Owner.Owner is EcuInstanceValue)
               {
                  this.parent.SystemExport.TopologyExport.EcuExport.ExportEcu((EcuInstanceValue)objectReference.Owner.Owner);
               }
            }
         }

         if (entityToExport.Signal != null)
         {
            this.parent.ExportReference(parent, entityToExport.Signal, "SIGNAL-REF");

            if (this.parent.Parent.ExportReferecedEntities)
            {
               // The referenced signal is passed on to the sibling ISignalExport only when the
               // root option is set.
               this.parent.SystemExport.CommunicationExport.ISignalExport.ExportISignal(entityToExport.Signal);
            }
         }
      }
      #endregion

      #region Helper Methods
      /// <summary>
      /// The reference text is the target's AUTOSAR path followed by its path inside the topology.
      /// Nothing is written when the target is null or the combined path is empty. Only the second
      /// name returned by GetReferenceNamesByType is used, as the DEST attribute.
      /// </summary>
      private void ExportReferenceScheduleTableEntryToScheduleTable(XmlElement node, NamedEntity target, string elementName)
      {
         string path = String.Empty;

         if (target != null)
         {
            path = this.parent.CreateAutosarPath(target) + CreatePathInsideElementTopology(target);
         }

         if (target == null || String.IsNullOrEmpty(path))
         {
            return;
         }

         XmlElement referenceNode = Common.CreateXmlElement(node, elementName, path);

         string s;
         string d;
         BasicsExport.GetReferenceNamesByType(target.GetType(), target, out s, out d);
         Common.CreateAttribute(referenceNode, "DEST", d);
      }

      /// <summary>
      /// Walks up the owner chain from the entity and puts each named ancestor's name in front,
      /// separated by '/'. LIN physical channels and non-named owners are skipped, and the walk
      /// stops at the first TopologyValue, which is not included. For example, table "T1" under LIN
      /// channel "Ch" under "C" under a topology gives "C/T1". With no TopologyValue in the chain,
      /// every named ancestor up to the root is included.
      /// </summary>
      private String CreatePathInsideElementTopology(NamedEntity entity)
      {
         StringBuilder path = new StringBuilder(entity.Name);

         for (BaseElement p = entity.Owner; p != null; p = p.Owner)
         {
            if (p is NamedEntity)
            {
               if (p is TopologyValue)
               {
                  return path.ToString();
               }
               else if (!(p is LinPhysicalChannelValue))
               {
                  path.Insert(0, "/");
                  path.Insert(0, (p as NamedEntity).Name);
               }
            }
         }

         return path.ToString();
      }
      #endregion
   }
}
