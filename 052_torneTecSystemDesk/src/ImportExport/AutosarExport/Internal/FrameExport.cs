/*
 * Writes frame entities into the AUTOSAR XML tree held by the parent BasicsExport. ExportFrame is
 * the single entry point: it returns early when communication is excluded or the frame is reported
 * as already exported, gets the package element for the frame, and then dispatches by runtime type
 * to one of three writers. General frames carry PDU-to-frame mappings, which can export their PDU
 * through the shared CommunicationExport. The two LIN substitution-frame kinds write references to
 * other frames and, when referenced entities are exported, call back into ExportFrame for each
 * target.
 */
using System;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Xml;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Exports Frame
    /// </summary>
    public class FrameExport
    {
        /// <summary>
        /// Parent Export Processor Object
        /// </summary>
        private BasicsExport parent;

        /// <summary>
        /// Initializes FrameExport object
        /// </summary>
        /// <param name="parent">BasicsExport Parent</param>
        internal FrameExport(BasicsExport parent)
        {
            // The parent supplies the export settings through parent.Parent, the shared helpers
            // for names, references and package placement, and the sibling exporters through
            // SystemExport.CommunicationExport.
            this.parent = parent;
        }

        /// <summary>
        /// Exports the Frame Entity
        /// </summary>
        /// <param name="entityToExport">Entity to export</param>
        internal void ExportFrame(FrameValue entityToExport)
        {
            // The exclusion flag is tested first, so no package structure is created for a frame
            // when communication is excluded.
            if (parent.Parent.ExcludeCommunication)
            {
                return;
            }
            // Check whether FrameValue already exported or not
            if (parent.CheckAlreadyExported(entityToExport))
            {
                // This return comes before CreateOrGetPackageStructure, so when
                // CheckAlreadyExported reports a frame, no element is written for it, including
                // when the substituted-frame recursion below reaches it again.
                return;
            }
            // Create Element to Export
            XmlElement parentNode = parent.CreateOrGetPackageStructure(entityToExport);
            // The LIN subtypes are tested before the fallback; any other FrameValue is written as
            // a plain Frame element by ExportGeneralFrame.
            if (entityToExport is LinEventTriggeredFrameValue)
            {
                ExportLinEventTriggeredFrame((LinEventTriggeredFrameValue)entityToExport, parentNode);
            }
            else if (entityToExport is LinSporadicFrameValue)
            {
                ExportLinSporadicFrame((LinSporadicFrameValue)entityToExport, parentNode);
            }
            else
            {
                ExportGeneralFrame(entityToExport, parentNode);
            }
        }

        /// <summary>
        /// Exports the Frame entity 
        /// </summary>
        /// <param name="entityToExport">Frame Entity to be exported</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        private void ExportGeneralFrame(FrameValue entityToExport, XmlElement parentNode)
        { 
            // Create General Frame
            XmlElement frame = BasicsExport.CreateAndOrderXmlElement(parentNode, NameTable.Frame, entityToExport.Name);
            // Name data comes from the shared ExportNamedEntity helper; FrameLength follows as its
            // ToString text, so a length of 8 is written as "8".
            parent.ExportNamedEntity(entityToExport, frame);
            // Export FrameLength Property
            Common.CreateXmlElement(frame, NameTable.FrameLength, entityToExport.FrameLength.ToString());
            // Export PduToFrameMappings
            if (entityToExport.PduToFrameMappings.Count > 0)
            {
                // The container is only created when at least one mapping exists, so a frame with
                // zero mappings gets no empty PduToFrameMappings element.
                XmlElement pduToFrameMappings = Common.CreateXmlElement(frame, NameTable.PduToFrameMappings, string.Empty);
                foreach (PduToFrameMappingValue pduToFrameMapping in entityToExport.PduToFrameMappings)
                {
                    ExportPduToFrameMapping(pduToFrameMapping, pduToFrameMappings);
                }
            }
        }

        /// <summary>
        /// Exports PduToFrameMapping
        /// </summary>
        /// <param name="entityToExport">Entity to export</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        private void ExportPduToFrameMapping(PduToFrameMappingValue entityToExport, XmlElement parentNode)
        {
            XmlElement pduToFrameMapping = Common.CreateXmlElement(parentNode, NameTable.PduToFrameMapping, string.Empty);
            //ShortName of PduToFrameMapping is exported only for the schema versions that define it
            if ((parent.Parent.SchemaVersion >= SchemaVersion.AR3 && parent.Parent.SchemaVersion < SchemaVersion.AR4_4_0_0) || parent.Parent.SchemaVersion >= SchemaVersion.AR4_5_1_1)
            {
                // ShortName is written for schema versions from AR3 up to but excluding AR4_4_0_0,
                // and again from AR4_5_1_1 on. Versions below AR3 and those in the gap get a
                // mapping without it.
                parent.ExportNamedEntity(entityToExport, pduToFrameMapping);
            }
            if (entityToExport.PackingByteOrder == ByteOrderEnum.LittleEndian)
            {
                // LittleEndian maps to MostSignificantByteLast, and every other enum value maps to
                // MostSignificantByteFirst.
                Common.CreateXmlElement(pduToFrameMapping, NameTable.PackingByteOrder, NameTable.MostSignificantByteLast);
            }
            else
            {
                Common.CreateXmlElement(pduToFrameMapping, NameTable.PackingByteOrder, NameTable.MostSignificantByteFirst);
            }
            //ExportReferenceToPdu
            parent.ExportReference(pduToFrameMapping, entityToExport.Pdu, NameTable.PduRef);
            // The reference element is written whether or not Pdu is set. Exporting the PDU itself
            // needs both the referenced-entities option and a non-null Pdu.
            if (parent.Parent.ExportReferecedEntities && entityToExport.Pdu != null)
            {
                // Export Pdu
                parent.SystemExport.CommunicationExport.PduExport.ExportPdu(entityToExport.Pdu);
            }
            Common.CreateXmlElement(pduToFrameMapping, NameTable.StartPosition, entityToExport.StartPosition.ToString());
            // UpdateIndicationBitPosition is optional and is omitted when null, while
            // StartPosition above is always written.
            if (entityToExport.UpdateIndicationBitPosition != null)
            {
                Common.CreateXmlElement(pduToFrameMapping, NameTable.UpdateIndicationBitPosition, entityToExport.UpdateIndicationBitPosition.ToString());
            }
        }

        /// <summary>
        /// Exports the LinEventTriggeredFrame entity 
        /// </summary>
        /// <param name="entityToExport">LinEventTriggeredFrame Entity to be exported</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        private void ExportLinEventTriggeredFrame(LinEventTriggeredFrameValue entityToExport, XmlElement parentNode)
        {
            // Create SubstitutionFrame
            XmlElement frame = BasicsExport.CreateAndOrderXmlElement(parentNode, NameTable.SubstitutionFrame, entityToExport.Name);
            // Both LIN frame kinds share the SubstitutionFrame element. They differ only in which
            // collection supplies the substituted frames and in the SubstitutionType value written
            // at the end.
            parent.ExportNamedEntity(entityToExport, frame);
            // Export mandatory 'FrameLength' Property
            Common.CreateXmlElement(frame, NameTable.FrameLength, ((FrameValue)entityToExport).FrameLength.ToString());
            // Export SubstitutedFrameRefs
            if (entityToExport.LinUnconditionalFrames.Count > 0)
            {
                XmlElement substitutedFrameRefsNode = Common.CreateXmlElement(frame, NameTable.SubstitutedFrameRefs, string.Empty);
                foreach (ObjectReference linUnconditionalFrameRef in entityToExport.LinUnconditionalFrames)
                {
                    parent.ExportReference(substitutedFrameRefsNode, linUnconditionalFrameRef, NameTable.SubstitutedFrameRef);
                    // A reference is written for every entry. The target frame is exported only
                    // when referenced entities are wanted and CheckGetTarget succeeds, which
                    // re-enters ExportFrame through the shared CommunicationExport.
                    if (parent.Parent.ExportReferecedEntities && linUnconditionalFrameRef.CheckGetTarget())
                    {
                        parent.SystemExport.CommunicationExport.FrameExport.ExportFrame(linUnconditionalFrameRef.Target as FrameValue);
                    }
                }
            }
            // SubstitutionType is written outside the collection check, so it appears even when
            // LinUnconditionalFrames is empty.
            Common.CreateXmlElement(frame, NameTable.SubstitutionType, NameTable.EventTriggered);
        }

        /// <summary>
        /// Exports the LinSporadicFrame entity 
        /// </summary>
        /// <param name="entityToExport">LinSporadicFrame Entity to be exported</param>
        /// <param name="parentNode">Parent Xml Element available in XmlDocument</param>
        private void ExportLinSporadicFrame(LinSporadicFrameValue entityToExport, XmlElement parentNode)
        {
            // Create SubstitutionFrame
            XmlElement frame = BasicsExport.CreateAndOrderXmlElement(parentNode, NameTable.SubstitutionFrame, entityToExport.Name);
            parent.ExportNamedEntity(entityToExport, frame);
            // Export mandatory 'FrameLength' Property
            Common.CreateXmlElement(frame, NameTable.FrameLength, ((FrameValue)entityToExport).FrameLength.ToString());
            // Export SubstitutedFrameRefs
            if (entityToExport.SubstitutedFrames.Count > 0)
            {
                // Here the substituted frames come from SubstitutedFrames; as in the
                // event-triggered case, no container is created for an empty collection.
                XmlElement substitutedFrameRefsNode = Common.CreateXmlElement(frame, NameTable.SubstitutedFrameRefs, string.Empty);
                foreach (ObjectReference substitutedFrameRef in entityToExport.SubstitutedFrames)
                {
                    parent.ExportReference(substitutedFrameRefsNode, substitutedFrameRef, NameTable.SubstitutedFrameRef);
                    if (parent.Parent.ExportReferecedEntities && substitutedFrameRef.CheckGetTarget())
                    {
                        parent.SystemExport.CommunicationExport.FrameExport.ExportFrame(substitutedFrameRef.Target as FrameValue);
                    }
                }
            }
            // Sporadic is the value that distinguishes this element from the EventTriggered one
            // written by the method above.
            Common.CreateXmlElement(frame, NameTable.SubstitutionType, NameTable.Sporadic);
        }

    }
}
