using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Xml;

using DSE = torneTec.SystemDesk.Entities;
using DSE_SW = torneTec.SystemDesk.Entities.SoftwareSystems;
using DSE_COM = torneTec.SystemDesk.Entities.Communication;
using DSE_TOPO = torneTec.SystemDesk.Entities.Topology;

// COM Stack Parameters

using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;


using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Topology;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    internal partial class Parser
    {
        // The owning importer, the context and the delayed-reference lists are declared once, in Parser.cs.

        /// <summary>
        /// Parses a AUTOSAR xml WaitPoint element and creates the respective entity (DSE_SW.InternalBehaviour.WaitPoint)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseRunnableEntitywaitPoints(XmlReader reader, DSE_SW.InternalBehaviour.Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            // WAIT-POINTS is optional. If it is absent, nothing is read and the reader is not
            // moved.
            if (ArBasicsImport.PassElement(reader, "WAIT-POINTS"))
            {
                DSE_SW.InternalBehaviour.Runnable currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                // Collection loop. It ends at the closing WAIT-POINTS tag or at end of input. Each
                // pass relies on ParsewaitPoint consuming the current child, because the loop
                // itself never moves the reader.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsewaitPoint(reader, currentOwnerElement, currentOwnerNode);
                }
                // Consumes the closing WAIT-POINTS tag. Afterwards the reader sits on the next
                // sibling, as the caller expects.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves the written-variable references gathered by
        /// ParseRunnableEntitywrittenVariableRefs. References are only recorded while parsing and
        /// resolved here afterwards, so a target defined later in the same file or in another file
        /// can still be found. Call this only after parsing has finished.
        /// </summary>
        internal void LinkRunnableEntitywrittenVariableRef()
        {
            foreach (DelayedReference delayedReference in RunnableEntitywrittenVariableRef)
            {
                // Progress advances once per reference, so the progress total has to include the
                // entries in this list.
                parent.Parent.DoProgressImport();
                // A reference that fails to resolve is reported with its file position and owner
                // path, and the loop goes on with the next one. One bad reference does not stop
                // the others from linking.
                try
                {
                    context.InternalBehaviorContext.LinkWrittenVariableRef(delayedReference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, delayedReference.GetFilePosition(), delayedReference.file, delayedReference.Node.ArPath, delayedReference.Node.Entity.GetType().Name, delayedReference.Node.Name);
                }
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml WrittenVariableRef elements and creates a list of DelayedReference objects for later explicit linking (RunnableEntitywrittenVariableRef)
        /// </summary>
        /// <param name="reader">XML reader object to read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseRunnableEntitywrittenVariableRefs(XmlReader reader, DSE_SW.InternalBehaviour.Runnable ownerElement, InternalBehaviourNode ownerNode)
        {
            // WRITTEN-VARIABLE-REFS is optional. If it is absent, the reader stays where it is.
            if (ArBasicsImport.PassElement(reader, "WRITTEN-VARIABLE-REFS"))
            {
                DSE_SW.InternalBehaviour.Runnable currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    // Only WRITTEN-VARIABLE-REF children are read here. The reader advances only
                    // when ReadReference reads one.
                    if (ArBasicsImport.IsElement(reader, "WRITTEN-VARIABLE-REF"))
                    {
                        // Only the raw reference is stored, together with its owner runnable and
                        // node. The link itself is made later in
                        // LinkRunnableEntitywrittenVariableRef.
                        RunnableEntitywrittenVariableRef.Add(parent.ReadReference(reader, currentOwnerElement, currentOwnerNode));
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml Runnables element and creates the respective entity (DSE_SW.InternalBehaviour.Runnable)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseInternalBehaviorrunnables(XmlReader reader, DSE_SW.InternalBehaviour.InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            // RUNNABLES is optional. Each child is handed to ParserunnableEntity, which must
            // consume it so that the loop can reach the closing tag.
            if (ArBasicsImport.PassElement(reader, "RUNNABLES"))
            {
                DSE_SW.InternalBehaviour.InternalBehaviourEntity currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParserunnableEntity(reader, currentOwnerElement, currentOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml NvBlockNeeds element and creates the respective entity (DSE_SW.InternalBehaviour.SwcNvBlockNeed)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParsenvBlockNeeds(XmlReader reader, DSE_SW.InternalBehaviour.InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = null;
            // NV-BLOCK-NEEDS is an identifiable element. Its name and related data are read before
            // the child elements are checked.
            if (parent.PassIdentifiableElement(reader, "NV-BLOCK-NEEDS", out identifiableData))
            {
                DSE_SW.InternalBehaviour.SwcNvBlockNeed nvBlockNeed = context.InternalBehaviorContext.CreateSwcNvBlockNeed(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(nvBlockNeed, identifiableData);
                // The child elements are checked once each, in a fixed order. Any of them may be
                // missing, but one that appears out of this order is not matched at its position.
                if (ArBasicsImport.IsElement(reader, "N-DATA-SETS"))
                {
                    nvBlockNeed.NumberDataSets = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "READONLY"))
                {
                    nvBlockNeed.IsReadonly = reader.ReadElementContentAsBoolean();
                }
                if (ArBasicsImport.IsElement(reader, "RELIABILITY"))
                {
                    nvBlockNeed.Reliability = parent.InternalBehaviorParser.ReadReliability(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "RESISTANT-TO-CHANGED-SW"))
                {
                    nvBlockNeed.ResistantToChangedSw = reader.ReadElementContentAsBoolean();
                }
                if (ArBasicsImport.IsElement(reader, "RESTORE-AT-START"))
                {
                    nvBlockNeed.RestoreAtStart = reader.ReadElementContentAsBoolean();
                }
                // STORE-AT-SHUTDOWN is read past without keeping its value, so the model does not
                // hold it.
                parent.Skip(reader, "STORE-AT-SHUTDOWN");
                if (ArBasicsImport.IsElement(reader, "WRITE-ONLY-ONCE"))
                {
                    nvBlockNeed.WriteOnlyOnce = reader.ReadElementContentAsBoolean();
                }
                if (ArBasicsImport.IsElement(reader, "WRITING-FREQUENCY"))
                {
                    nvBlockNeed.WritingFrequency = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "WRITING-PRIORITY"))
                {
                    nvBlockNeed.WritingPriority = parent.InternalBehaviorParser.ReadWritingPriority(ArBasicsImport.ReadElementContentAsString(reader));
                }
                // Closes NV-BLOCK-NEEDS. This must come after every optional child has been read,
                // so that the reader stops on the next sibling.
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml SwcNvBlockNeeds element and creates the respective entity (DSE_SW.InternalBehaviour.SwcNvBlockNeed)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseswcNvBlockNeeds(XmlReader reader, DSE_SW.InternalBehaviour.InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = null;
            if (parent.PassIdentifiableElement(reader, "SWC-NV-BLOCK-NEEDS", out identifiableData))
            {
                // Creates the same entity type as ParsenvBlockNeeds, and reads the same leading
                // fields in the same order.
                DSE_SW.InternalBehaviour.SwcNvBlockNeed swcNvBlockNeed = context.InternalBehaviorContext.CreateSwcNvBlockNeed(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(swcNvBlockNeed, identifiableData);
                InternalBehaviourNode newOwnerNode = ownerNode;
                if (ArBasicsImport.IsElement(reader, "N-DATA-SETS"))
                {
                    swcNvBlockNeed.NumberDataSets = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "READONLY"))
                {
                    swcNvBlockNeed.IsReadonly = reader.ReadElementContentAsBoolean();
                }
                if (ArBasicsImport.IsElement(reader, "RELIABILITY"))
                {
                    swcNvBlockNeed.Reliability = parent.InternalBehaviorParser.ReadReliability(ArBasicsImport.ReadElementContentAsString(reader));
                }
                if (ArBasicsImport.IsElement(reader, "RESISTANT-TO-CHANGED-SW"))
                {
                    swcNvBlockNeed.ResistantToChangedSw = reader.ReadElementContentAsBoolean();
                }
                if (ArBasicsImport.IsElement(reader, "RESTORE-AT-START"))
                {
                    swcNvBlockNeed.RestoreAtStart = reader.ReadElementContentAsBoolean();
                }
                parent.Skip(reader, "STORE-AT-SHUTDOWN");
                if (ArBasicsImport.IsElement(reader, "WRITE-ONLY-ONCE"))
                {
                    swcNvBlockNeed.WriteOnlyOnce = reader.ReadElementContentAsBoolean();
                }
                if (ArBasicsImport.IsElement(reader, "WRITING-FREQUENCY"))
                {
                    swcNvBlockNeed.WritingFrequency = ArBasicsImport.ReadInt(reader);
                }
                if (ArBasicsImport.IsElement(reader, "WRITING-PRIORITY"))
                {
                    swcNvBlockNeed.WritingPriority = parent.InternalBehaviorParser.ReadWritingPriority(ArBasicsImport.ReadElementContentAsString(reader));
                }
                // Callback ports come after WRITING-PRIORITY and before DEFAULT-BLOCK-REF. This
                // matches the element order the checks in this method expect.
                ParseSwcNvBlockNeedscallBackPorts(reader, swcNvBlockNeed, newOwnerNode);
                if (ArBasicsImport.IsElement(reader, "DEFAULT-BLOCK-REF"))
                {
                    // Only recorded at this point. LinkSwcNvBlockNeedsdefaultBlockRef resolves it
                    // after parsing.
                    SwcNvBlockNeedsdefaultBlockRef.Add(parent.ReadReference(reader, swcNvBlockNeed, newOwnerNode));
                }
                if (ArBasicsImport.IsElement(reader, "MIRROR-BLOCK-REF"))
                {
                    // Only recorded at this point. LinkSwcNvBlockNeedsmirrorBlockRef resolves it
                    // after parsing.
                    SwcNvBlockNeedsmirrorBlockRef.Add(parent.ReadReference(reader, swcNvBlockNeed, newOwnerNode));
                }
                // NV-DATA-PORT-PROTOTYPE-REFS is read past without being kept.
                parent.Skip(reader, "NV-DATA-PORT-PROTOTYPE-REFS");
                ParseSwcNvBlockNeedsserviceCallPorts(reader, swcNvBlockNeed, newOwnerNode);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml SwcNvBlockNeeds callBackPorts element and adds its callback role based assignments to the SwcNvBlockNeed
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseSwcNvBlockNeedscallBackPorts(XmlReader reader, DSE_SW.InternalBehaviour.SwcNvBlockNeed ownerElement, InternalBehaviourNode ownerNode)
        {
            // CALL-BACK-PORTS is optional. Each child is handed to
            // ParseCallbackRoleBasedAssignment, which has to consume it so that the loop can end.
            if (ArBasicsImport.PassElement(reader, "CALL-BACK-PORTS"))
            {
                DSE_SW.InternalBehaviour.SwcNvBlockNeed currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    parent.InternalBehaviorParser.ParseCallbackRoleBasedAssignment(reader, currentOwnerElement, currentOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Resolves the default block references gathered by ParseswcNvBlockNeeds through
        /// LinkNvBlockToCalprm. It must run after all files have been parsed. Each failure is
        /// reported and the loop continues.
        /// </summary>
        internal void LinkSwcNvBlockNeedsdefaultBlockRef()
        {
            foreach (DelayedReference delayedReference in SwcNvBlockNeedsdefaultBlockRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkNvBlockToCalprm(delayedReference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, delayedReference.GetFilePosition(), delayedReference.file, delayedReference.Node.ArPath, delayedReference.Node.Entity.GetType().Name, delayedReference.Node.Name);
                }
            }
        }

        /// <summary>
        /// Resolves the mirror block references through LinkNvBlockToPim. It has the same timing
        /// and error handling as the default block linking above.
        /// </summary>
        internal void LinkSwcNvBlockNeedsmirrorBlockRef()
        {
            foreach (DelayedReference delayedReference in SwcNvBlockNeedsmirrorBlockRef)
            {
                parent.Parent.DoProgressImport();
                try
                {
                    context.InternalBehaviorContext.LinkNvBlockToPim(delayedReference);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, delayedReference.GetFilePosition(), delayedReference.file, delayedReference.Node.ArPath, delayedReference.Node.Entity.GetType().Name, delayedReference.Node.Name);
                }
            }
        }
        /// <summary>
        /// Parses a AUTOSAR xml SwcNvBlockNeeds serviceCallPorts element and adds its service role based assignments to the SwcNvBlockNeed
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseSwcNvBlockNeedsserviceCallPorts(XmlReader reader, DSE_SW.InternalBehaviour.SwcNvBlockNeed ownerElement, InternalBehaviourNode ownerNode)
        {
            // SERVICE-CALL-PORTS is optional. Each child must be consumed by
            // ParseServiceRoleBasedAssignment.
            if (ArBasicsImport.PassElement(reader, "SERVICE-CALL-PORTS"))
            {
                DSE_SW.InternalBehaviour.SwcNvBlockNeed currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    parent.InternalBehaviorParser.ParseServiceRoleBasedAssignment(reader, currentOwnerElement, currentOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml ServiceNeedss element and creates the respective entity (DSE_SW.InternalBehaviour.ServiceNeeds)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseInternalBehaviorserviceNeedss(XmlReader reader, DSE_SW.InternalBehaviour.InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            if (ArBasicsImport.PassElement(reader, "SERVICE-NEEDSS"))
            {
                DSE_SW.InternalBehaviour.InternalBehaviourEntity currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                // Each pass compares the current element name against every known kind in turn.
                // Because each handler moves the reader, a later check in the same pass may match
                // the next sibling, so one pass can take in several elements. Unsupported kinds
                // are kept unchanged on the owner and not turned into entities.
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    if (reader.LocalName == "COM-MGR-USER-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "DIAGNOSTIC-COMMUNICATION-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "DIAGNOSTIC-EVENT-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "ECU-STATE-MGR-USER-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "FUNCTION-INHIBITION-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    // NV-BLOCK-NEEDS is the only kind here that becomes an entity. If the current
                    // element is something else, the call reads nothing.
                    ParsenvBlockNeeds(reader, currentOwnerElement, currentOwnerNode);
                    if (reader.LocalName == "OBD-CONTROL-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "OBD-INFO-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "OBD-MONITOR-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "OBD-PID-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "OBD-RATIO-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SUPERVISED-ENTITY-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-COM-MGR-USER-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-DIAGNOSTIC-COMMUNICATION-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-DIAGNOSTIC-EVENT-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-ECU-STATE-MGR-USER-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-FUNCTION-INHIBITION-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    // SWC-NV-BLOCK-NEEDS is also converted to an entity, and the call does nothing
                    // for other names. Every other service-need kind only has its raw data stored.
                    ParseswcNvBlockNeeds(reader, currentOwnerElement, currentOwnerNode);
                    if (reader.LocalName == "SWC-OBD-CONTROL-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-OBD-INFO-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-OBD-MONITOR-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-OBD-PID-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-OBD-RATIO-SERVICE-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                    if (reader.LocalName == "SWC-SUPERVISED-ENTITY-NEEDS")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, currentOwnerElement);
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml CalprmElementPrototype element and creates the respective shared calibration parameter (IBCalibrationParameterContainer)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParsecalprmElementPrototype7(XmlReader reader, DSE_SW.InternalBehaviour.InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = null;
            // Shared calibration parameters come in as CALPRM-ELEMENT-PROTOTYPE elements, each one
            // converted into a container under the internal behaviour.
            if (parent.PassIdentifiableElement(reader, "CALPRM-ELEMENT-PROTOTYPE", out identifiableData))
            {
                IBCalibrationParameterContainer calibrationParameter = context.InternalBehaviorContext.CreateSharedCalPrm(identifiableData, ownerElement, ownerNode);
                // Data definition properties are parsed before ExtractNamedEntity. After that,
                // ConsumeCalMeasSDGs takes the matching special data groups from identifiableData.
                DataDefPropContainer dataDefProps = parent.DataTypeParser.ParseDataDefProps(reader, calibrationParameter, ownerNode);
                dataDefProps.ConsumeCalMeasSDGs(identifiableData, dataDefProps);
                parent.ExtractNamedEntity(calibrationParameter, identifiableData);
                // TYPE-TREF is skipped here and never resolved, so the parameter's type is not set
                // from this element.
                if (ArBasicsImport.IsElement(reader, "TYPE-TREF"))
                {
                    reader.Skip();
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Parses a AUTOSAR xml SharedCalprms element and creates the respective shared calibration parameters
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseInternalBehaviorsharedCalprms(XmlReader reader, DSE_SW.InternalBehaviour.InternalBehaviourEntity ownerElement, InternalBehaviourNode ownerNode)
        {
            // SHARED-CALPRMS is optional. Every child is handed to ParsecalprmElementPrototype7,
            // which must consume it.
            if (ArBasicsImport.PassElement(reader, "SHARED-CALPRMS"))
            {
                DSE_SW.InternalBehaviour.InternalBehaviourEntity currentOwnerElement = ownerElement;
                InternalBehaviourNode currentOwnerNode = ownerNode;
                while (!reader.EOF && (reader.NodeType != XmlNodeType.EndElement))
                {
                    ParsecalprmElementPrototype7(reader, currentOwnerElement, currentOwnerNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml LinCluster element and creates the respective entity (DSE_TOPO.LinClusterValue)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        internal void ParseLinCluster(XmlReader reader, PackageNode ownerElement)
        {
            // Declared outside the try block so the handler below can report whatever identifiable
            // data was read before the failure. It stays null if the failure happens before that
            // point.
            ArBasicsImport.IdentifiableData identifiableData = null;
            try
            {
                if (parent.PassIdentifiableElement(reader, "LIN-CLUSTER", out identifiableData))
                {
                    parent.Parent.DoProgressImport();
                    // A cluster with the same name that already exists, or that is prohibited, is
                    // passed over up to its closing tag. No entity or node is created for it, and
                    // the reader stays in step with the rest of the file.
                    if (parent.ConversionContext.NodeAlreadyExistingOrProhibited(reader, ownerElement, typeof(LinClusterValueResultNode), identifiableData.name))
                    {
                        parent.PassEndElement(reader, identifiableData, "LIN-CLUSTER");
                        return;
                    }
                    DSE_TOPO.LinClusterValue linCluster = new DSE_TOPO.LinClusterValue(identifiableData.name, null);
                    LinClusterValueResultNode linClusterNode = new LinClusterValueResultNode(linCluster, parent.ConversionContext.CurrentFileName);
                    parent.ExtractNamedEntity(linCluster, identifiableData);
                    // The node is added to the package before its child elements are parsed, so
                    // that channels and schedule tables can be attached under it.
                    ownerElement.TryAddChild(linClusterNode);
                    linClusterNode.PackagePartner = context.SearchPackagePartner(linClusterNode);
                    if (ArBasicsImport.IsElement(reader, "MAX-FRAME-LENGTH"))
                    {
                        linCluster.MaxFrameLength = ArBasicsImport.ReadInt(reader);
                    }
                    // The two NM coordinator values are read past without being kept. The three NM
                    // flags that follow are stored as unsupported data.
                    parent.Skip(reader, "NM-COORDINATOR-SYNC-PRIO");
                    parent.Skip(reader, "NM-GLOBAL-COORDINATOR-TIME");
                    if (reader.LocalName == "NM-NODE-DETECTION-ENABLED")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, linCluster);
                    }
                    if (reader.LocalName == "NM-NODE-ID-ENABLED")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, linCluster);
                    }
                    if (reader.LocalName == "NM-REPEAT-MESSAGE-SUPPORT")
                    {
                        ArBasicsImport.StoreUnsupportedData(reader, linCluster);
                    }
                    // Physical channels come after the NM elements and before PROTOCOL-NAME. This
                    // follows the order that the checks in this method expect.
                    ParseCommunicationClusterphysicalChannels(reader, linCluster, linClusterNode);
                    if (ArBasicsImport.IsElement(reader, "PROTOCOL-NAME"))
                    {
                        linCluster.ProtocolName = ArBasicsImport.ReadElementContentAsString(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "PROTOCOL-VERSION"))
                    {
                        linCluster.ProtocolVersion = ArBasicsImport.ReadElementContentAsString(reader);
                    }
                    if (ArBasicsImport.IsElement(reader, "SPEED"))
                    {
                        linCluster.Speed = ArBasicsImport.ReadInt(reader);
                    }
                    ParseLinClusterscheduleTables(reader, linCluster, linClusterNode);
                    reader.ReadEndElement();
                }
            }
            catch (Exception ex)
            {
                parent.HandleElementException(reader, ex, identifiableData, "LIN-CLUSTER", ownerElement.FullPath);
            }
        }

        /// <summary>
        /// Parses a AUTOSAR xml FlexrayPhysicalChannel element and creates the respective entity (DSE_TOPO.PhysicalChannelValue)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParseflexrayPhysicalChannel(XmlReader reader, DSE_TOPO.LinClusterValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = null;
            if (parent.PassIdentifiableElement(reader, "FLEXRAY-PHYSICAL-CHANNEL", out identifiableData))
            {
                // The channel is created under the cluster and its node before its triggerings are
                // parsed. The triggering parsers need the channel as their owner.
                DSE_TOPO.PhysicalChannelValue physicalChannel = context.TopologyContext.AddNewPhysicalChannel(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(physicalChannel, identifiableData);
                LinClusterValueResultNode newOwnerNode = ownerNode;
                // Frame, I-PDU and signal triggerings are read in this order. The remaining
                // transport, pool and channel-name elements are only stored unchanged.
                ParsePhysicalChannelframeTriggeringss(reader, physicalChannel, newOwnerNode);
                ParsePhysicalChanneliPduTriggerings(reader, physicalChannel, newOwnerNode);
                ParsePhysicalChanneliSignalTriggerings(reader, physicalChannel, newOwnerNode);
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

        /// <summary>
        /// Parses a AUTOSAR xml CanFrameTriggering element and creates the respective entity (DSE_COM.CanFrameTriggeringValue)
        /// </summary>
        /// <param name="reader">XML reader objecto te read from</param>
        /// <param name="ownerElement">parent object, used as the parent of the entity created from the xml element at the same tree level</param>
        /// <param name="ownerNode">parent object node, used as the parent node of the entity created from the xml element at the same tree level</param>
        internal void ParsecanFrameTriggering(XmlReader reader, DSE_TOPO.PhysicalChannelValue ownerElement, LinClusterValueResultNode ownerNode)
        {
            ArBasicsImport.IdentifiableData identifiableData = null;
            if (parent.PassIdentifiableElement(reader, "CAN-FRAME-TRIGGERING", out identifiableData))
            {
                // The CAN frame triggering is created on the physical channel before its port
                // references and the frame reference are read.
                DSE_COM.CanFrameTriggeringValue frameTriggering = context.CommunicationContext.AddNewCanFrameTriggering(identifiableData, ownerElement, ownerNode);
                parent.ExtractNamedEntity(frameTriggering, identifiableData);
                LinClusterValueResultNode newOwnerNode = ownerNode;
                ParseFrameTriggeringframePortRefs(reader, frameTriggering, newOwnerNode);
                if (ArBasicsImport.IsElement(reader, "FRAME-REF"))
                {
                    // The frame reference is only recorded here and linked later from
                    // FrameTriggeringframeRef.
                    FrameTriggeringframeRef.Add(parent.ReadReference(reader, frameTriggering, newOwnerNode));
                }
                // I-PDU-TRIGGERING-REFS and RX-IDENTIFIER-RANGE are read past without being kept.
                // The addressing mode is converted between them so that IDENTIFIER is read in
                // order.
                parent.Skip(reader, "I-PDU-TRIGGERING-REFS");
                parent.ConvertCanAddressingMode(reader, frameTriggering, newOwnerNode);
                if (ArBasicsImport.IsElement(reader, "IDENTIFIER"))
                {
                    // The identifier is read as an int, so an identifier outside the Int32 range
                    // cannot be held in this value.
                    frameTriggering.Identifier = ArBasicsImport.ReadInt(reader);
                }
                parent.Skip(reader, "RX-IDENTIFIER-RANGE");
                reader.ReadEndElement();
            }
        }
    }
}
