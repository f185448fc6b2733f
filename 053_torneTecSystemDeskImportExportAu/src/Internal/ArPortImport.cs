using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Processes the elements that are part of the PORTS subsection.
    /// </summary>
    public class ArPortImport
    {
        private ArConversionContext conversionContext;
        private ArBasicsImport parent;

        /// <summary>
        /// Constructor initializes the usable context variables.
        /// </summary>
        /// <param name="conversionContext">A ConversionContext acts as a repository for importing operations.</param>
        /// <param name="parent">Acts the parent object that handles general subsections of Autosar</param>
        public ArPortImport(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            // With a null argument both fields stay null and later calls that use them fail, so
            // both arguments are required.
            if (conversionContext == null || parent == null)
                return;
            this.conversionContext = conversionContext;
            this.parent = parent;
        }

        /// <summary>
        /// Parses all available port types.
        /// </summary>
        /// <param name="reader">the xml reader to read the element from</param>
        /// <param name="component">the software component</param>
        /// <param name="resultNode">the import result node</param>
        internal void ProcessPorts(XmlReader reader, SoftwareComponentType component, ArResultNode resultNode)
        {
            // Without a PORTS element nothing is read and the reader is left where it was.
            if (!ArBasicsImport.PassElement(reader, "PORTS"))
                return;
            // ProcessPortPrototype returns false without reading for any element that is not a P-
            // or R-PORT-PROTOTYPE, so such a child is skipped here to move the reader on.
            while (!reader.EOF && reader.IsStartElement())
            {
                if (!ProcessPortPrototype(reader, component, resultNode))
                    reader.Skip();
            }
            // Closes the PORTS element; the loop stops at its end tag because IsStartElement is
            // then false.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Parses the element P-PORT-PROTOTYPE or R-PORT-PROTOTYPE if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="component">the software component entity</param>
        /// <param name="resultNode">the import result node</param>
        internal bool ProcessPortPrototype(XmlReader reader, SoftwareComponentType component, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "P-PORT-PROTOTYPE"))
            {
                // Children are read in document order: identifiable data, then ANNOTATIONS, then
                // com specs, then the interface reference, so the steps must stay in this order.
                ArResultNode port = conversionContext.PortHelper.CreatePortType(parent.ParseIdentifiable(reader), component, resultNode);
                // Annotations are kept as unsupported data on the port entity so they are not
                // lost; the cast yields null when the entity is not an Identifiable.
                if (ArBasicsImport.IsElement(reader, "ANNOTATIONS"))
                    ArBasicsImport.StoreUnsupportedData(reader, port.Entity as torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable);
                // Com specs are read only for the 2.1 format; for other versions any
                // PROVIDED-COM-SPECS element is left unread at this position.
                if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                    ParseProvidedComSpecs(reader, resultNode as SoftwareComponentNode);
                // The reference is handed to the port helper rather than resolved here, so the
                // interface it names may appear later in the file.
                conversionContext.PortHelper.AddPInterfaceReference(parent.ReadReference(reader, port, "PROVIDED-INTERFACE-TREF"));
                // Closes the P-PORT-PROTOTYPE element opened by PassElement; every child before it
                // must already have been consumed.
                reader.ReadEndElement();
                return true;
            }
            else if (ArBasicsImport.PassElement(reader, "R-PORT-PROTOTYPE"))
            {
                // Same order of children as for a provided port: identifiable data, ANNOTATIONS,
                // com specs, interface reference.
                ArResultNode port = conversionContext.PortHelper.CreatePortType(parent.ParseIdentifiable(reader), component, resultNode);
                if (ArBasicsImport.IsElement(reader, "ANNOTATIONS"))
                    ArBasicsImport.StoreUnsupportedData(reader, port.Entity as torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable);
                // Com specs are read only for the 2.1 format; for other versions any
                // REQUIRED-COM-SPECS element is left unread at this position.
                if (conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                    ParseRequiredComSpecs(reader, resultNode as SoftwareComponentNode);
                conversionContext.PortHelper.AddRInterfaceReference(parent.ReadReference(reader, port, "REQUIRED-INTERFACE-TREF"));
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the element REQUIRED-COM-SPECS if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private void ParseRequiredComSpecs(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "REQUIRED-COM-SPECS"))
            {
                // Each pass of this loop must consume one element; an element other than
                // CLIENT-COM-SPEC, QUEUED-RECEIVER-COM-SPEC or UNQUEUED-RECEIVER-COM-SPEC is
                // skipped.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ParseClientComSpec(reader, resultNode))
                        continue;
                    if (ParseQueudReceiverComSpec(reader, resultNode))
                        continue;
                    if (!ParseUnqueuedReceiverComSpec(reader, resultNode))
                        reader.Skip();
                }
                reader.ReadEndElement();
            }
        }


        /// <summary>
        /// Parses the element UNQUEUED-RECEIVER-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseUnqueuedReceiverComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "UNQUEUED-RECEIVER-COM-SPEC"))
            {
                conversionContext.ElementHelper.CreateDataReceiverComSpec(reader, resultNode);
                // Closes the UNQUEUED-RECEIVER-COM-SPEC element after the helper has read its
                // children.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the element QUEUED-RECEIVER-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseQueudReceiverComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "QUEUED-RECEIVER-COM-SPEC"))
            {
                conversionContext.ElementHelper.CreateEventReceiverComSpec(reader, resultNode);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Skips the element CLIENT-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseClientComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            // IsElement only tests the current element; Skip then discards it with all its
            // content, so client com specs are not imported.
            if (ArBasicsImport.IsElement(reader, "CLIENT-COM-SPEC"))
            {
                reader.Skip();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses all provided com specs if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private void ParseProvidedComSpecs(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "PROVIDED-COM-SPECS"))
            {
                // Each pass of this loop must consume one element; an element other than the four
                // provided com spec kinds is skipped.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ParseServerComSpec(reader, resultNode))
                        continue;
                    if (ParseQueudSenderComSpec(reader, resultNode))
                        continue;
                    if (ParseUnqueuedSenderComSpec(reader, resultNode))
                        continue;
                    if (!ParseModeSwitchComSpec(reader, resultNode))
                        reader.Skip();
                }
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Skips the element MODE-SWITCH-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseModeSwitchComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            // IsElement only tests the current element; Skip then discards it with all its
            // content, so mode switch com specs are not imported.
            if (ArBasicsImport.IsElement(reader, "MODE-SWITCH-COM-SPEC"))
            {
                reader.Skip();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the element SERVER-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseServerComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "SERVER-COM-SPEC"))
            {
                conversionContext.ElementHelper.CreateServerComSpec(reader, resultNode);
                // Closes the SERVER-COM-SPEC element after the helper has read its children.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the element UNQUEUED-SENDER-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseUnqueuedSenderComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "UNQUEUED-SENDER-COM-SPEC"))
            {
                conversionContext.ElementHelper.CreateDataSenderComSpec(reader, resultNode);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses the element QUEUED-SENDER-COM-SPEC if present.
        /// </summary>
        /// <param name="reader">the reader to read the element from</param>
        /// <param name="resultNode">the import result node</param>
        private bool ParseQueudSenderComSpec(XmlReader reader, SoftwareComponentNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "QUEUED-SENDER-COM-SPEC"))
            {
                conversionContext.ElementHelper.CreateEventSenderComSpec(reader, resultNode);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }
    }
}
