/*
 * Reads the parameter values and reference definitions of an ECU configuration module from an
 * AUTOSAR XML stream into EcuConfigurationContainer objects and the shared
 * EcuConfigurationContext. ProcessParameterValues loops over the children of PARAMETER-VALUES and
 * hands each one to ProcessAnyParameter, which tries the typed readers in a fixed order. Each
 * reader first calls ReadValueHeader, which accepts only its own element name and reads
 * DEFINITION-REF with its DEST attribute. On success the value is stored as a string through
 * AddParameter. References take a separate path: ProcessReferenceDefRef sets a reference's kind
 * and definition path, and ProcessValueRef queues the read reference in one of three context lists
 * to be resolved once the model exists.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Supporting ecu configuration import. Configs are parameterizations of BSW components and have no
    /// influence on application level components, but have influence on configuration of BSW
    /// components and therefore the whole ECU.
    /// </summary>
    class EcuConfigurationParser
    {
        private readonly ArBasicsImport parent;
        private readonly ArConversionContext parentContext;
        /// <summary>
        /// Taken from the parent context in the constructor, so it is the same object the wider
        /// conversion holds; ProcessValueRef fills its reference lists.
        /// </summary>
        private readonly EcuConfigurationContext thisContext;

        internal EcuConfigurationParser(ArConversionContext context, ArBasicsImport parent)
        {
            this.parent = parent;
            this.parentContext = context;
            this.thisContext = parentContext.EcuConfigurationContext;
        }

        /// <summary>
        /// Reference to utility class ArBasicsImport
        /// </summary>
        internal ArBasicsImport Parent
        {
            get { return this.parent; }
        }

        /// <summary>
        /// The conversion contextual state information container.
        /// </summary>
        internal EcuConfigurationContext Context
        {
            get
            {
                return this.thisContext;
            }
        }

        /// <summary>
        /// Reference to over all parent conversion state.
        /// </summary>
        internal ArConversionContext ParentContext
        {
            get
            {
                return this.parentContext;
            }
        }

        /// <summary>
        /// Actual parameter import
        /// </summary>
        /// <param name="reader"><see cref="XmlReader"/> instance</param>
        /// <param name="container">Container that receives the parameter values</param>
        internal void ProcessParameterValues(XmlReader reader,
            EcuConfigurationContainer container, ModuleConfigurationNode dummyNode)
        {
            // Just eats stuff, no dummy alloc and all.
            if (container == null && ArBasicsImport.IsElement(reader, "PARAMETER-VALUES"))
            {
                // With no container to receive values, the whole PARAMETER-VALUES element is
                // passed over and nothing inside it is read.
                this.parent.Skip(reader, "PARAMETER-VALUES");
                return;
            }

            // After PassElement the loop runs over the child elements; it stops once the reader is
            // no longer on an element, such as at the closing tag, which ReadEndElement then
            // consumes.
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                // The loop runs while the reader is on an element; ProcessAnyParameter passes over
                // an element that no reader function recognises.
                while (reader.EOF == false && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessAnyParameter(reader, container);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Determines next parameter value and delegates to associated read parameter function.
        /// </summary>
        /// <param name="reader"><see cref="XmlReader"/> instance</param>
        /// <param name="container"><see cref="EcuConfigurationContainer"/> instance</param>
        internal void ProcessAnyParameter(XmlReader reader, EcuConfigurationContainer container)
        {
            string definitionRef;
            bool booleanValue;
            string stringValue;
            double? floatValue;
            long? integerValue;
            string dest;
            // The start line and column are recorded so that the fallback below can tell whether
            // any reader moved the reader.
            IXmlLineInfo lineInfo = reader as IXmlLineInfo;
            int startLine = lineInfo != null ? lineInfo.LineNumber : 0;
            int startPosition = lineInfo != null ? lineInfo.LinePosition : 0;

            // The readers are tried in this order, and each one returns false when the current
            // element is not its own; because the branches are chained with else, at most one
            // parameter is added per call. Booleans are stored as the strings "true" or "false".
            if (this.ReadBooleanValue(reader, out definitionRef, out dest, out booleanValue))
            {
                this.AddParameter(container, ParameterType.BooleanParameter, definitionRef, dest, booleanValue ? "true" : "false");
            }
            else if (this.ReadFunctionNameValue(reader, out definitionRef, out dest, out stringValue))
            {
                this.AddParameter(container, ParameterType.FunctionName, definitionRef, dest, stringValue);
            }
            else if (this.ReadEnumerationParameter(reader, out definitionRef, out dest, out stringValue))
            {
                this.AddParameter(container, ParameterType.EnumParameter, definitionRef, dest, stringValue);
            }
            else if (this.ReadStringParameter(reader, out definitionRef, out dest, out stringValue))
            {
                this.AddParameter(container, ParameterType.StringParameter, definitionRef, dest, stringValue);
            }
            else if (this.ReadFloatValue(reader, out definitionRef, out dest, out floatValue))
            {
                // Invariant formatting keeps the decimal point independent of the machine culture,
                // so 0.5 is stored as "0.5", never "0,5". A missing VALUE gives a null string.
                this.AddParameter(container, ParameterType.FloatParameter, definitionRef,
                    dest, floatValue.HasValue ?
                    floatValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo) : null);
            }
            else if (this.ReadIntegerValue(reader, out definitionRef, out dest, out integerValue))
            {
                this.AddParameter(container, ParameterType.IntegerParameter, definitionRef,
                    dest, integerValue.HasValue ?
                    integerValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo) : null);
            }
            else if (this.ReadLinkerSymbolName(reader, out definitionRef, out dest, out stringValue))
            {
                // Linker symbol values are stored under the string parameter type, so after import
                // they are not told apart from STRING-VALUE entries.
                this.AddParameter(container, ParameterType.StringParameter, definitionRef, dest, stringValue);
            }
            else if (lineInfo != null && lineInfo.HasLineInfo() && reader.NodeType == XmlNodeType.Element
                && lineInfo.LineNumber == startLine && lineInfo.LinePosition == startPosition)
            {
                // An element of no known value kind is passed over whole, so the caller's loop
                // moves on.
                reader.Skip();
            }
        }

        /// <summary>
        /// Returns true only when a non-empty VALUE is present. A missing or empty VALUE makes it
        /// pass the rest of BOOLEAN-VALUE through PassEndElement and return false, so no boolean
        /// parameter is added. The stub carries the definition path for PassEndElement.
        /// </summary>
        internal bool ReadBooleanValue(XmlReader reader, out string definitionRef, out string dest, out bool value)
        {
            value = false;

            if (ReadValueHeader(reader, out definitionRef, out dest, "BOOLEAN-VALUE"))
            {

                if (ArBasicsImport.IsElement(reader, "VALUE") == false ||
                    reader.IsEmptyElement == true)
                {
                    var stub = new ArBasicsImport.IdentifiableData();
                    stub.name = definitionRef;
                    this.parent.PassEndElement(reader, stub, "BOOLEAN-VALUE");
                    return false;
                }
                // XmlReader parses xsd:boolean text, so "1" and "true" both give true; any other
                // text makes it throw.
                value = reader.ReadElementContentAsBoolean();

                // Consumes the BOOLEAN-VALUE end tag that follows the value element.
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        /// <summary>
        /// A missing VALUE still counts as success; the value stays null, so AddParameter stores a
        /// null string.
        /// </summary>
        internal bool ReadFunctionNameValue(XmlReader reader, out string definitionRef, out string dest, out string value)
        {
            value = null;

            if (ReadValueHeader(reader, out definitionRef, out dest, "FUNCTION-NAME-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    value = ArBasicsImport.ReadElementContentAsString(reader);
                }
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        private bool ReadLinkerSymbolName(XmlReader reader, out string definitionRef, out string dest, out string stringValue)
        {
            stringValue = null;

            if (ReadValueHeader(reader, out definitionRef, out dest, "LINKER-SYMBOL-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    // An empty VALUE element is skipped so that the following ReadEndElement meets
                    // the LINKER-SYMBOL-VALUE end tag; the value stays null.
                    if (reader.IsEmptyElement)
                        reader.Skip();
                    else
                        stringValue = ArBasicsImport.ReadElementContentAsString(reader);
                }
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        internal bool ReadIntegerValue(XmlReader reader, out string definitionRef, out string dest, out long? value)
        {
            value = null;
            if (ReadValueHeader(reader, out definitionRef, out dest, "INTEGER-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    if (reader.IsEmptyElement)
                        reader.Skip();
                    else
                        value = long.Parse(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        internal bool ReadEnumerationParameter(XmlReader reader, out string definitionRef, out string dest, out string value)
        {
            // Starts as the empty string rather than null, so an ENUMERATION-VALUE without a VALUE
            // is stored with an empty value.
            value = string.Empty;

            if (ReadValueHeader(reader, out definitionRef, out dest, "ENUMERATION-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    value = ArBasicsImport.ReadElementContentAsString(reader);
                }
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        internal bool ReadFloatValue(XmlReader reader, out string definitionRef, out string dest, out double? value)
        {
            value = null;

            if (ReadValueHeader(reader, out definitionRef, out dest, "FLOAT-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    // Here an empty VALUE is passed over by ArBasicsImport's Skip, given the
                    // element name, rather than by XmlReader.Skip; the value stays null.
                    if (reader.IsEmptyElement)
                        this.parent.Skip(reader, "VALUE");
                    else
                        value = DataTypeContext.ConvertToDouble(ArBasicsImport.ReadElementContentAsString(reader));
                }
                reader.ReadEndElement();
                return true;
            }

            return false;
        }

        internal bool ReadStringParameter(XmlReader reader, out string definitionRef, out string dest, out string value)
        {
            // Uses the same empty-string default as the enumeration reader, so a STRING-VALUE
            // without a VALUE is stored as "".
            value = string.Empty;

            if (ReadValueHeader(reader, out definitionRef, out dest, "STRING-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    value = ArBasicsImport.ReadElementContentAsString(reader);
                }
                reader.ReadEndElement();
                return true;
            }


            return false;
        }


        /// <summary>
        /// Builds one ParameterValue per call and appends it, so a repeated definition path gives
        /// two entries. The path is wrapped in a Pathname, and the value is kept as text tagged
        /// with its type. container must not be null here.
        /// </summary>
        internal void AddParameter(EcuConfigurationContainer container,
            ParameterType type, string definitionRef, string dest, string value)
        {
            var p = new ParameterValue();
            p.DefinitionReference = new torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname(definitionRef);
            p.EmbeddedType = type;
            p.ValueString = value;
            container.ParameterValues.Add(p);
        }

        #region Helper methods
        /// <summary>
        /// Returns true once DEFINITION-REF's text has been read into definitionRef, leaving the
        /// reader where the caller looks for VALUE. dest holds the DEST attribute, or stays empty.
        /// It returns false when the element is not elementName, or when it lacks DEFINITION-REF.
        /// </summary>
        internal bool ReadValueHeader(XmlReader reader, out string definitionRef,
            out string dest, string elementName)
        {
            definitionRef = string.Empty;
            dest = string.Empty;


            if (ArBasicsImport.PassElement(reader, elementName))
            {
                // When DEFINITION-REF is missing, the element is still passed to its end, so it is
                // consumed and definitionRef stays empty.
                if (ArBasicsImport.IsElement(reader, "DEFINITION-REF") == false)
                {
                    // Create a stub to feed into PassEndElement
                    // Which uses the name attribute in accessing messages.
                    var stub = new ArBasicsImport.IdentifiableData();
                    stub.name = definitionRef;
                    this.parent.PassEndElement(reader, stub, elementName);
                    // To allow calling function to invoke another retriever
                    return false;
                }

                // Keep what is in DEST attribute
                if (reader.MoveToAttribute("DEST"))
                {
                    dest = reader.Value;
                    // MoveToElement returns from the attribute to DEFINITION-REF, which the
                    // content read below needs.
                    reader.MoveToElement();
                }


                // Use as a reference when assigning reference values
                definitionRef = ArBasicsImport.ReadElementContentAsString(reader);

                return true;
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Does nothing unless the reader is on DEFINITION-REF. The DEST attribute picks the
        /// reference kind, and both the -PARAM-DEF and the -DEF spelling of each kind are accepted.
        /// A missing attribute leaves ReferenceType unchanged, and an unknown one throws
        /// ArgumentOutOfRangeException with the attribute text as its parameter name.
        /// </summary>
        internal void ProcessReferenceDefRef(XmlReader reader, ReferenceValue thisElement, ModuleConfigurationNode thisNode)
        {

            if (ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
            {
                if (reader.MoveToAttribute("DEST"))
                {
                    var refTypeStr = reader.ReadContentAsString();
                    switch (refTypeStr)
                    {
                        case "REFERENCE-PARAM-DEF":
                        case "REFERENCE-DEF":
                            thisElement.ReferenceType = ReferenceTypeEnum.Normal;
                            break;

                        case "CHOICE-REFERENCE-PARAM-DEF":
                        case "CHOICE-REFERENCE-DEF":
                            thisElement.ReferenceType = ReferenceTypeEnum.Choice;
                            break;

                        case "FOREIGN-REFERENCE-PARAM-DEF":
                        case "FOREIGN-REFERENCE-DEF":
                            thisElement.ReferenceType = ReferenceTypeEnum.Foreign;
                            break;

                        case "INSTANCE-REFERENCE-PARAM-DEF":
                        case "INSTANCE-REFERENCE-DEF":
                            thisElement.ReferenceType = ReferenceTypeEnum.Instance;
                            break;

                        case "SYMBOLIC-NAME-REFERENCE-PARAM-DEF":
                        case "SYMBOLIC-NAME-REFERENCE-DEF":
                            thisElement.ReferenceType = ReferenceTypeEnum.SymbolicName;
                            break;

                        default:
                            throw new ArgumentOutOfRangeException(
                                refTypeStr, "Unknown reference type: " + refTypeStr);
                    }
                }

                // Needed after the attribute read, and harmless when DEST was absent, so that the
                // element text is read from DEFINITION-REF itself into DefinitionReference.
                reader.MoveToElement();
                thisElement.DefinitionReference = ArBasicsImport.ReadElementContentAsString(reader);
            }
        }

        /// <summary>
        /// Consume reference to delay resolving till the model is in place.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="thisElement"></param>
        /// <param name="thisNode"></param>
        internal void ProcessValueRef(XmlReader reader, ReferenceValue thisElement, ModuleConfigurationNode thisNode)
        {
            var value = this.parent.ReadReference(reader, thisElement, thisNode);

            // The reference is filed by its target: a CONTAINER destination goes to
            // ContainerReferences; otherwise a definition path ending in
            // SwComponentInstance/ServiceComponentPrototypeRef goes to BswcReferences; anything
            // else goes to ForeignReferences. The container test wins, the suffix test is
            // case-sensitive, and DefinitionReference must be non-null when the destination is not
            // CONTAINER.
            if (value.autosarType == "CONTAINER")
            {
                this.thisContext.ContainerReferences.Add(value);
            }
            else if (thisElement.DefinitionReference.EndsWith("SwComponentInstance/ServiceComponentPrototypeRef", StringComparison.InvariantCulture))
            {
                this.thisContext.BswcReferences.Add(value);
            }
            else
            {
                this.thisContext.ForeignReferences.Add(value);
            }

        }
    }
}
