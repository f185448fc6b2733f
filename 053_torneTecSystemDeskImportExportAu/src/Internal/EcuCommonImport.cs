/*
 * Reads the EcuC module of an AUTOSAR ECU configuration with an XmlReader, descending from EcuC to
 * PduCollection, Pdu and SystemTemplateRelation. Each Process method builds its expected
 * definition path by appending one segment to parentDef. If IsKnownReference rejects
 * definitionRef, the method returns false without reading, so the caller can try another handler
 * or FinishSubContainer. Otherwise it consumes the container through its end element and returns
 * true. Entities are created through the EcucContext taken from the parent's context, and the
 * parsing helpers come from the EcuConfigurationImport parent.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    internal class EcuCommonImport
    {
        protected EcuConfigurationImport parent;
        private EcuCommonImportContext context;

        internal EcuCommonImport(EcuConfigurationImport parent)
        {
            this.parent = parent;
            // Taken once at construction, so parent.Context must already hold its EcucContext
            // here.
            this.context = parent.Context.EcucContext;
        }

        internal bool ProcessEcuC(XmlReader reader, ArBasicsImport.IdentifiableData data, ArPackage ownerPackage,
            ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // For example, parentDef "/AUTOSAR" gives "/AUTOSAR/EcuC", and the child handlers
            // extend it to "/AUTOSAR/EcuC/PduCollection".
            string thisDef = parentDef + "/EcuC";
            if (!this.parent.IsKnownReference(definitionRef, thisDef))
                return false;
            ArResultNode node = this.context.CreateECUC(reader, data, ownerPackage, parentNode, definitionRef);
            EcuConfigurationCommon ecuConfigurationCommon = node.Entity as EcuConfigurationCommon;
            if (ArBasicsImport.PassElement(reader, "CONTAINERS"))
            {
                // The loop runs while the reader sits on a child element. It stops at the
                // CONTAINERS end tag, which ReadEndElement then consumes.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string definition;
                    // Each container is tried as a PduCollection, then as published information.
                    // FinishSubContainer handles it only when both decline.
                    if (this.parent.ReadContainerHeader(reader, out data, out definition) && 
                        !this.ProcessPduCollection(reader, data, ecuConfigurationCommon, node, thisDef, definition) &&
                        !this.parent.ProcessCommonPublishedInformation(reader, data, ecuConfigurationCommon, thisDef, definition)) 

                    {
                        this.parent.FinishSubContainer(reader, data, node, ecuConfigurationCommon, definition);
                    }
                }
                reader.ReadEndElement();
            }
            // The module is added to the package only after all containers are read. A duplicate
            // name throws, and the result node is enabled only after a successful add.
            if (!ownerPackage.ModuleConfig.TryAdd(node.Entity as ModuleConfiguration))
            {
                throw new NameCollisionException((node.Entity as ModuleConfiguration).Name);
            }
            this.parent.ParentContext.EnableResultNode(node);
            return true;
        }

        internal bool ProcessPduCollection(XmlReader reader, ArBasicsImport.IdentifiableData data, 
            EcuConfigurationCommon entity, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/PduCollection";
            if (!this.parent.IsKnownReference(definitionRef, thisDef))
                return false;
            // The PduCollection's own parameters and references are skipped unread; only its Pdu
            // sub containers become entities.
            if (ArBasicsImport.IsElement(reader, "PARAMETER-VALUES"))
                reader.Skip();
            if (ArBasicsImport.IsElement(reader, "REFERENCE-VALUES"))
                reader.Skip();
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // The data and definitionRef parameters are reused as out targets for each sub
                    // container header.
                    if (this.parent.ReadContainerHeader(reader, out data, out definitionRef) &&
                        !this.ProcessPdu(reader, data, entity, parentNode, thisDef, definitionRef))
                    {
                        this.parent.FinishSubContainer(reader, data, parentNode, entity, definitionRef);
                    }
                }
                reader.ReadEndElement();
            }
            // Closes the PduCollection container element itself.
            reader.ReadEndElement();
            return true;
        }

        internal bool ProcessPdu(XmlReader reader, ArBasicsImport.IdentifiableData data, 
        EcuConfigurationCommon ecuConfigurationCommon, ArResultNode parentNode, string parentDef, string defintionRef)
        {
            string thisDef = parentDef + "/Pdu";
            if (!this.parent.IsKnownReference(defintionRef, thisDef ))
                return false;
            ArResultNode node = this.context.CreatePDU(data, ecuConfigurationCommon, parentNode, defintionRef);
            Pdu pdu = node.Entity as Pdu;
            // Generic parameter and reference handling runs for the Pdu before its sub containers
            // are read.
            this.parent.ProcessParameterValues(reader, node);
            this.parent.ProcessReferenceValues(reader, node);
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (this.parent.ReadContainerHeader(reader, out data, out defintionRef) && 
                        !this.ProcessSystemTemplateRelation(reader, data, node, thisDef, defintionRef))
                    {
                        this.parent.FinishSubContainer(reader, data, node, pdu, defintionRef);
                    }
                }
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
            return true;
        }

        internal bool ProcessSystemTemplateRelation(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode parentNode, 
            string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/SystemTemplateRelation";
            if (!this.parent.IsKnownReference(definitionRef, thisDef))
                return false;
            Pdu pdu = parentNode.Entity as Pdu;
            int? nullable;
            string value;
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // Only integer values are handled here; other parameter kinds fall through to
                    // ProcessAnyParameter.
                    if (this.parent.ReadIntegerValue(reader, out definitionRef, out value, out nullable))
                    {
                        if (this.parent.IsKnownReference(definitionRef, thisDef + "/FrameOffset"))
                        {
                            // A null parsed value leaves Offset unchanged. Other integer
                            // parameters are stored with their raw text and the parsed number as a
                            // string, or null when nothing was parsed.
                            if(nullable.HasValue)
                            {
                                pdu.Offset = (uint)nullable.Value;
                            }
                        }
                        else
                        {
                            this.parent.AddParameter(pdu, ParameterType.IntegerParameter, definitionRef, value, 
                                nullable.HasValue? nullable.Value.ToString(): null);
                        }
                        continue;
                    }
                    this.parent.ProcessAnyParameter(reader, pdu);
                }
                reader.ReadEndElement();
            }
            DelayedReference reference;
            string value2;
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (this.parent.ReadReferenceValue(reader, out definitionRef, out value2, out reference))
                    {
                        // FrameInstanceRef is handed to HandleFrameReference together with the Pdu
                        // instead of being stored as a generic reference.
                        if (this.parent.IsKnownReference(definitionRef, thisDef + "/FrameInstanceRef"))
                        {
                            this.parent.Context.HandleFrameReference(reference, parentNode.Entity as Pdu);
                        }
                        else
                        {
                            this.parent.AddReference(pdu, definitionRef, value2, reference);
                        }
                        continue;
                    }
                    this.parent.ParseAnyReference(reader, pdu);
                }
                reader.ReadEndElement();
            }
            // Any further sub containers are processed with a null entity, and then the
            // SystemTemplateRelation end element is read.
            this.parent.ProcessSubContainers(reader, parentNode, null);
            reader.ReadEndElement();
            return true;
        }
    }
}
