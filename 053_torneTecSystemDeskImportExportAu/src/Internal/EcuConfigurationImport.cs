/*
 * Reads the ECU-CONFIGURATION and MODULE-CONFIGURATION parts of an AUTOSAR XML document with a
 * forward-only XmlReader, and builds nodes and entities through the shared
 * EcuConfigurationImportContext. Each MODULE-CONFIGURATION is offered in turn to the OS, RTE, COM
 * and ECUC helpers. When none accepts it, the generic path walks CONTAINERS recursively and reads
 * parameter values, reference values and sub-containers in that order. The Read and Process
 * methods follow one convention: they check the element name and return false when it differs, and
 * they consume the element when it matches, so callers can chain them. Parameters become
 * ParameterValue entries, and references are kept as rebuilt XML text in a custom string
 * attribute. An exception inside a configuration is reported through the parent, and the reader is
 * moved past the end tag so the import goes on.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.SystemDesk.Entities;

using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using System.Reflection;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Helper class for the <see cref="ArBasicsImport"/> class.
    /// It handles an ECU-CONFIGURATION element.
    /// </summary>
    internal class EcuConfigurationImport
    {
        /// <summary>
        /// The four module-specific readers. Each is built with this instance and is offered a
        /// MODULE-CONFIGURATION in ProcessModuleConfiguration before the generic path is used.
        /// </summary>
        private ComImport com;
        private EcuCommonImport ecuc;
        private OsImport os;
        private RteImport rte;
        /// <summary>
        /// Supplies ParseIdentifiable, ReadReference, ParseContextReference, ReportException and
        /// the ConversionContext used for duplicate checks and for enabling nodes.
        /// </summary>
        private ArBasicsImport parent;
        private ArConversionContext parentContext;
        private EcuConfigurationImportContext thisContext; // context that is private for this class (but not for its helper classes. like os, com...)

        /// <summary>
        /// Creates an <see cref="EcuConfigurationImport"/> as helper class used to parse ECU configurations.
        /// </summary>
        internal EcuConfigurationImport(ArConversionContext context, ArBasicsImport parent)
        {
            this.parent = parent;
            this.parentContext = context;
            // The context is taken from the conversion context's EcuHelper rather than created
            // here, so every EcuConfigurationImport built on the same ArConversionContext works on
            // the same context object.
            thisContext = parentContext.EcuHelper;
            // The helpers are created after thisContext is set, so the Context property is already
            // valid if they read it while being constructed.
            com = new ComImport(this);
            ecuc = new EcuCommonImport(this);
            os = new OsImport(this);
            rte = new RteImport(this);
        }

        /// <summary>
        /// Processes and creates an <see cref="EcuConfigurationNode"/> from the passed <see cref="XmlReader"/>.
        /// Therefore the <paramref name="reader"/> should contain the complete ECU-CONFIGURATION element and should be exactly on it.
        /// For unknown elements inside the ECU configuration, the content will be skipped.
        /// Messages are reported to the global message register, if errors occur.
        /// </summary>
        /// <param name="reader">The <see cref="XmlReader"/> to extract an <see cref="EcuConfigurationNode"/> from.</param>
        /// <param name="ownerPackage">Owner package of the file handled in this round.</param>
        /// <param name="parentNode">The parent path node (may be null).</param>
        /// <returns>True, if the root element of the passed <see cref="XmlReader"/> was an ECU-CONFIGURATION element, otherwise false.</returns>
        internal bool ProcessEcuConfiguration(XmlReader reader, ArPackage ownerPackage, ArResultNode parentNode)
        {
            // Stays false only when the reader is not on an ECU-CONFIGURATION element. Every path
            // that enters the element returns true, including the duplicate and error paths.
            bool result = false;
            if (ArBasicsImport.PassElement(reader, "ECU-CONFIGURATION"))
            {
                ArBasicsImport.IdentifiableData data = null;
                try
                {
                    data = parent.ParseIdentifiable(reader);
                    // A node of the same type and name under parentNode means this configuration
                    // was imported already. Its whole content is passed over and no second entity
                    // is created.
                    if (this.parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(EcuConfigurationNode), data.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "ECU-CONFIGURATION");
                        return true;
                    }

                    // The node is created before the remaining children are read, so
                    // ParseModuleRefs can pass it to ReadReference.
                    EcuConfigurationNode node = this.Context.CreateEcuConfiguration(data, ownerPackage, parentNode);

                    // read the ignored elements:
                    if (ArBasicsImport.IsElement(reader, "ECU-EXTRACT-REF"))
                    {
                        // The extract reference is not imported; Skip moves past the whole
                        // element. The two optional references are checked in this order, so they
                        // are only recognized when they appear in it.
                        reader.Skip();
                    }

                    if (ArBasicsImport.IsElement(reader, "ECU-SW-COMPOSITION-REF"))
                    {
                        reader.Skip();
                    }

                    this.ParseModuleRefs(reader, node);
                }
                catch (Exception e)
                {
                    // The parent path is joined with String.Concat and is empty when parentNode is
                    // null. The name is null if the failure happened inside ParseIdentifiable
                    // itself.
                    parent.ReportException(e, (parentNode != null ? String.Concat(parentNode.ArPath) : String.Empty), (data != null ? data.name : null));
                    // Moves the reader past the end of ECU-CONFIGURATION, so the next sibling can
                    // still be read after a failure.
                    ArBasicsImport.PassEndElement(reader, "ECU-CONFIGURATION");
                    return true;
                }

                // Reached only on success. It consumes the closing ECU-CONFIGURATION tag, which
                // the child readers leave in place.
                reader.ReadEndElement();
                result = true;
            }
            return result;
        }

        private void ParseModuleRefs(XmlReader reader, EcuConfigurationNode result)
        {
            // MODULE-REFS is optional; without it no module reference is stored.
            if (ArBasicsImport.PassElement(reader, "MODULE-REFS"))
            {
                // Each child element is read by ReadReference as a MODULE-REF, and the result is
                // stored in the context. The loop advances only because ReadReference moves the
                // reader past the child.
                while (!reader.EOF && XmlNodeType.Element == reader.NodeType)
                {
                    this.Context.StoreRefToModule(this.parent.ReadReference(reader, result, "MODULE-REF"));
                }
                reader.ReadEndElement();
            }
        }

        // At the moment, a ModuleConfiguration creates an own partition.
        internal bool ProcessModuleConfiguration(XmlReader reader, ArPackage ownerPackage, ArResultNode parentNode)
        {
            bool result = false;
            // Same structure as ProcessEcuConfiguration: false only when the reader is not on
            // MODULE-CONFIGURATION, true on every other path.
            if (ArBasicsImport.PassElement(reader, "MODULE-CONFIGURATION"))
            {
                ArBasicsImport.IdentifiableData data = null;
                try
                {
                    data = parent.ParseIdentifiable(reader);
                    // A module of the same name under parentNode was imported already, so the
                    // element is passed over whole.
                    if (this.parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ModuleConfigurationNode), data.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "MODULE-CONFIGURATION");
                        return true;
                    }
                    // The DEFINITION-REF is read once here and handed to every helper, because
                    // after this call the forward-only reader is already past it.
                    string definitionRef = this.ReadDefinitionRef(reader);

                    // The || chain stops at the first helper that returns true, so the order OS,
                    // RTE, COM, ECUC decides which handler wins. The same "/autosar" prefix is
                    // passed to each, and only when all four return false is the module imported
                    // generically.
                    if (!((this.os.ProcessOSConfiguration(reader, data, ownerPackage, parentNode, "/autosar", definitionRef) ||
                        this.rte.ProcessRteConfiguration(reader, data, ownerPackage, parentNode, "/autosar", definitionRef) ||
                        this.com.ProcessComConfiguration(reader, data, ownerPackage, parentNode, "/autosar", definitionRef) ||

                        this.ecuc.ProcessEcuC(reader, data, ownerPackage, parentNode, "/autosar", definitionRef))))
                    {

                        this.ProcessUnspecificModule(reader, data, ownerPackage, parentNode, definitionRef);
                    }
                }
                catch (Exception e)
                {
                    // The failure is reported with the parent path and, if it was parsed, the
                    // module name. The reader is then moved past MODULE-CONFIGURATION so the
                    // import continues with the next element.
                    parent.ReportException(e, String.Concat(parentNode.ArPath), (data != null ? data.name : null));

                    ArBasicsImport.PassEndElement(reader, "MODULE-CONFIGURATION");
                    return true;
                }

                // Closing tag of MODULE-CONFIGURATION; the helpers and the generic path consume
                // only its content.
                reader.ReadEndElement();
                result = true;
            }

            return result;
        }

        internal string ReadDefinitionRef(XmlReader reader)
        {
            // DEFINITION-REF is optional. When it is missing, the reader is not moved and an empty
            // string is returned, which IsKnownReference treats as unknown.
            if (ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
            {
                return reader.ReadElementContentAsString();
            }
            return String.Empty;
        }

        // A module that was not recognized as known module.
        internal bool ProcessUnspecificModule(XmlReader reader, ArBasicsImport.IdentifiableData data, ArPackage ownerPackage, ArResultNode node, string definitionRef)
        {
            // create result folder element from given parent element.
            ArResultNode result = this.Context.CreateModuleConfiguration(reader, data, node, definitionRef);

            // The entity is cast once, and the result is handed to ProcessContainers as the owner
            // of the top-level containers.
            ModuleConfiguration list = result.Entity as ModuleConfiguration;
            this.ProcessContainers(reader, result, list);

            // current partition..
            if (!ownerPackage.ModuleConfig.TryAdd(result.Entity as ModuleConfiguration))
            {
                // A name already present in the owner package raises NameCollisionException.
                // ProcessModuleConfiguration catches it, reports it and passes the end tag, and
                // the node is then never enabled.
                throw new NameCollisionException(((NamedEntity) (result.Entity as ModuleConfiguration)).Name);
            }

            // CreateModuleConfiguration has attached the node; it is enabled only after registration has succeeded.
            this.parent.ConversionContext.EnableResultNode(result);
            // Always true; every failure leaves by an exception instead.
            return true;
        }

        internal void ProcessReferenceValues(XmlReader reader, ArResultNode node)
        {
            // Without a result node there is nothing to attach references to, so the whole
            // REFERENCE-VALUES element is skipped unread.
            if (node == null &&
                ArBasicsImport.IsElement(reader, "REFERENCE-VALUES"))
            {
                reader.Skip();
                return;
            }

            // Each child is parsed against the node's entity as a container. If that entity is not
            // an EcuConfigurationContainer, the target is null and AddReference returns without
            // adding.
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && XmlNodeType.Element == reader.NodeType)
                {
                    // ParseAnyReference skips a child of any other kind, so the loop moves on.
                    this.ParseAnyReference(reader, node.Entity as EcuConfigurationContainer);
                }
                // Closing tag of REFERENCE-VALUES.
                reader.ReadEndElement();
            }
        }
        
        internal void ProcessParameterValues(XmlReader reader, ArResultNode node)
        {
            // Same rule as for reference values: with no node, the whole PARAMETER-VALUES element
            // is skipped.
            if( node == null && 
                ArBasicsImport.IsElement( reader, "PARAMETER-VALUES"))
            {
                reader.Skip();
                return;
            }

            if( ArBasicsImport.PassElement( reader, "PARAMETER-VALUES"))
            {
                while( !reader.EOF && XmlNodeType.Element == reader.NodeType)
                {
                    // ProcessAnyParameter tries each value kind in turn. With a null container, as
                    // when the entity is not a container, the value is read and then dropped by
                    // AddParameter.
                    this.ProcessAnyParameter(reader, node.Entity as EcuConfigurationContainer);
                }
                reader.ReadEndElement();
            }
        }

        //method returns false if the passed reader was already advanced away from the enum tag.
        internal bool ProcessEnumerationParameter(XmlReader reader, out String definitionRef, out String dest, out String value)
        {
            // Defaults to the empty string, so an ENUMERATION-VALUE without VALUE still returns
            // true with an empty value.
            value = String.Empty;
            // False either when the element is not an ENUMERATION-VALUE or when it lacked
            // DEFINITION-REF. In the latter case ReadValueHeader has already passed the element.
            if (ReadValueHeader(reader, out definitionRef, out dest, "ENUMERATION-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    value = reader.ReadElementContentAsString();
                }
                // Closes the ENUMERATION-VALUE element whose start tag ReadValueHeader consumed.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        //method returns false if the passed reader was already advanced away from the float tag or value is empty.
        internal bool ReadFloatValue(XmlReader reader, out String definitionRef, out String dest, out double? value)
        {
            // Null is kept for a missing or empty VALUE. The method still returns true in both
            // cases, and ProcessAnyParameter then stores a null value string.
            value = null;
            if (ReadValueHeader(reader, out definitionRef, out dest, "FLOAT-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    // An empty VALUE element has no content and no end tag, so Skip passes it
                    // instead of reading content.
                    if (reader.IsEmptyElement)
                    {
                        reader.Skip();
                    }else
                    {
                        // The text is turned into a double by ArDataTypeConversionHelper rather
                        // than by a typed read of the reader.
                        value = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
                    }

                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        //method returns false if the passed reader was already advanced away from the string tag.
        internal bool ProcessStringParameter(XmlReader reader, out String definitionRef, out String dest, out String value)
        {
            // Empty string when VALUE is missing; the content is taken as text without conversion.
            value = String.Empty;
            if (ReadValueHeader(reader, out definitionRef, out dest, "STRING-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    value = reader.ReadElementContentAsString();
                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        // the node element result should be the node that hold the passed list parameter. (*this* node.)
        internal void ProcessSubContainers(XmlReader reader, ArResultNode node, EcuConfigurationContainer owner)
        {
            // A null owner means nothing can hold the children, so the whole SUB-CONTAINERS
            // element is skipped. If the reader is on another element, nothing is read.
            if (owner == null)
            {
                if (ArBasicsImport.IsElement(reader, "SUB-CONTAINERS"))
                {
                    reader.Skip();
                }
                
                return;
            }


            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                // Each child goes to the container overload of ProcessSubContainer, which calls
                // back into ProcessSubContainers, so the nesting depth follows the XML depth.
                while (!reader.EOF && XmlNodeType.Element == reader.NodeType)
                {
                    this.ProcessSubContainer(reader, node, owner);
                }
                reader.ReadEndElement();
            }
        }

        internal void ProcessContainers(XmlReader reader, ArResultNode node, ModuleConfiguration owner)
        {
            // Module-level counterpart of ProcessSubContainers. It has no null check on owner, and
            // its children go to the ModuleConfiguration overload, so each becomes a top-level
            // container of the module.
            if (ArBasicsImport.PassElement(reader, "CONTAINERS"))
            {
                while (!reader.EOF && XmlNodeType.Element == reader.NodeType)
                {
                    this.ProcessSubContainer(reader, node, owner);
                }
                reader.ReadEndElement();
            }
        }

        //Method will not read Element End if it fails to create the element.
        internal bool FinishSubContainer(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode node, EcuConfigurationContainer list, string definitionRef)
        {
            // Continues a CONTAINER whose start tag, identifiable data and DEFINITION-REF were
            // already read by ReadContainerHeader. Code between the two calls can therefore look
            // at definitionRef before the container is created.
            ArResultNode result = this.Context.CreateEcuConfigurationContainer(data, node, list, definitionRef);


            //parse the parameter value elements.
            this.ProcessParameterValues(reader, result);
            // The readers run in the element order parameters, references, sub-containers. Each
            // does nothing when its element is absent.
            this.ProcessReferenceValues(reader, result);
            


            this.ProcessSubContainers(reader, result, result.Entity as EcuConfigurationContainer);
            // Closes the CONTAINER element. The method always returns true, since any failure
            // throws.
            reader.ReadEndElement();

            return true;
        }

        //Method will not read Element End if it fails to create the element.
        internal bool FinishSubContainer(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode node, torneTec.SystemDesk.Entities.EcuConfigurations.ModuleConfiguration list, string definitionRef)
        {
            // Same steps as the container overload, but the new container is created directly
            // under the module.
            ArResultNode result = this.Context.CreateEcuConfigurationContainer(data, node, list, definitionRef);
            this.ProcessParameterValues(reader, result);
            this.ProcessReferenceValues(reader, result);
            this.ProcessSubContainers(reader, result, result.Entity as EcuConfigurationContainer);
            reader.ReadEndElement();

            return true;
        }

        internal bool ProcessSubContainer(XmlReader reader, ArResultNode node, torneTec.SystemDesk.Entities.EcuConfigurations.ModuleConfiguration list)
        {
            // Reads a whole CONTAINER: identifiable data, optional DEFINITION-REF, then
            // PARAMETER-VALUES, REFERENCE-VALUES, SUB-CONTAINERS and the end tag. Returns false
            // when the reader is not on CONTAINER.
            if (ArBasicsImport.PassElement(reader, "CONTAINER"))
            {
                ArBasicsImport.IdentifiableData data = parent.ParseIdentifiable(reader);
                string definitionRef = this.ReadDefinitionRef(reader);

                // The container is created before its values are read, because the value readers
                // attach to result.Entity.
                ArResultNode result = this.Context.CreateEcuConfigurationContainer(data, node, list, definitionRef);
                //parse the parameter value elements.
                this.ProcessParameterValues(reader, result);
                this.ProcessReferenceValues(reader, result);
                // Nested containers get the new container as owner. If the created entity is not
                // an EcuConfigurationContainer, the owner is null and SUB-CONTAINERS is skipped.
                this.ProcessSubContainers(reader, result, result.Entity as EcuConfigurationContainer);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        internal bool ProcessSubContainer(XmlReader reader, ArResultNode node, EcuConfigurationContainer list)
        {
            // Identical to the ModuleConfiguration overload, except that the parent passed to
            // CreateEcuConfigurationContainer is a container; this is the nested-container path.
            if (ArBasicsImport.PassElement(reader, "CONTAINER"))
            {
                ArBasicsImport.IdentifiableData data = parent.ParseIdentifiable(reader);
                string definitionRef = this.ReadDefinitionRef(reader);

                ArResultNode result = this.Context.CreateEcuConfigurationContainer(data, node, list, definitionRef);
                //parse the parameter value elements.
                this.ProcessParameterValues(reader, result);
                this.ProcessReferenceValues(reader, result);
                this.ProcessSubContainers(reader, result, result.Entity as EcuConfigurationContainer);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        internal bool ParseLinkerSymbolValue(XmlReader reader, ArResultNode node)
        {
            // Passes over a LINKER-SYMBOL-VALUE without reading it; node is not used.
            if (ArBasicsImport.IsElement(reader, "LINKER-SYMBOL-VALUE"))
            {
                reader.Skip();
                return true;
            }
            return false;
        }

        // Also considers empty AR-COMMON-PUBLISHED-INFORMATION...
        internal bool ProcessCommonPublishedInformation(XmlReader reader, ArBasicsImport.IdentifiableData data, ModuleConfiguration component, string parentDef, string definitionRef)
        {
            // Example: parentDef "/autosar" gives "/autosar/CommonPublishedInformation", and the
            // major version is then looked up as
            // "/autosar/CommonPublishedInformation/ArMajorVersion".
            string definitionRefOfThisElement = parentDef + "/CommonPublishedInformation";
            // When the container's DEFINITION-REF is not this one, false is returned before
            // anything is read, so the caller can try another handler on the same element.
            if (!this.IsKnownReference(definitionRef, definitionRefOfThisElement))
            {
                return false;
            }

            if (component.CommonInformation == null)
            {
                // The module's common information is created on first use by setting the
                // non-public field commonInformation through reflection. Later calls reuse the
                // existing object.
                typeof(ModuleConfiguration).InvokeMember("commonInformation", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetField, null, component,
                    new object[] { new CommonPublishedInformation() });
            }
            // This node only wraps the information object so it can be passed to
            // ProcessSubContainers. Because the owner given there is null, the node is never used
            // further.
            ArResultNode result = new ArResultNode(component.CommonInformation, "dummy");

            // same lookup code as for regular container..
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                // Each child is tried first as an integer, then as a string, and otherwise
                // consumed by ProcessAnyParameter. continue restarts the loop after a match.
                while (!reader.EOF && XmlNodeType.Element == reader.NodeType)
                {
                    int? value;
                    string refToParameter;
                    string unknownPassthrough;
                    if (this.ReadIntegerValue(reader, out refToParameter, out unknownPassthrough, out value))
                    {
                        if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/ArMajorVersion"))
                        {
                            // An INTEGER-VALUE with a missing or empty VALUE leaves the field
                            // unchanged; the same holds for each version and id below.
                            if (value.HasValue)
                                component.CommonInformation.ARMajorVersion = value.Value;
                        }
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/ArMinorVersion"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.ARMinorVersion = value.Value;

                        }
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/ArPatchVersion"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.ARPatchVersion = value.Value;
                        }                   
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/ModuleId"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.ModuleID = value.Value;
                        }                        
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/SwMajorVersion"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.SWMajorVersion = value.Value;
                        }
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/SwMinorVersion"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.SWMinorVersion = value.Value;
                        }
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/SwPatchVersion"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.SWPatchVersion = value.Value;

                        }
                        else if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/VendorId"))
                        {
                            if (value.HasValue)
                                component.CommonInformation.VendorID = value.Value;

                        }                        
                        else
                        {
                            // Parameter is not recognized and should be added to module directly..
                            this.AddParameter(null, ParameterType.IntegerParameter, refToParameter, unknownPassthrough, value.HasValue ? value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo) : null);
                        }
                        continue;
                    }

                    string stringValue;
                    if (this.ProcessStringParameter(reader, out refToParameter, out unknownPassthrough, out stringValue))
                    {
                        if (this.IsKnownReference(refToParameter, definitionRefOfThisElement + "/VendorApiInfix"))
                        {
                            component.CommonInformation.VendorApiInfix = stringValue;
                        }
                        //else don't care
                        continue;
                    }

                    // Any other value kind is consumed here without being stored, because the
                    // container is null.
                    this.ProcessAnyParameter(reader, null);
                }
                reader.ReadEndElement();
            }

            // Reference values and sub-containers of the common information are skipped whole,
            // since null is passed as both node and owner.
            this.ProcessReferenceValues(reader, null);
            this.ProcessSubContainers(reader, result, null);

            // Closes the CONTAINER element whose start tag was read before this method was called.
            reader.ReadEndElement();
            return true;
        }

        internal bool IsKnownReference(String toSearch, string autosarReference)
        {
            // A null or empty reference never matches, so a missing DEFINITION-REF, read as an
            // empty string, cannot select a handler. Any other string is judged by the context.
            if (String.IsNullOrEmpty(toSearch))
                return false;
            return this.thisContext.IsKnownReference(toSearch, autosarReference);
        }

        /// <summary>
        /// Shared context that creates nodes and entities and stores module references; it is the
        /// EcuHelper of ParentContext.
        /// </summary>
        internal EcuConfigurationImportContext Context
        {
            get
            {
                return this.thisContext;
            }
        }

        internal ArConversionContext ParentContext
        {
            get
            {
                return this.parentContext;
            }
        }

        internal bool ReadBooleanValue(XmlReader reader, out string definitionRef, out string dest, out bool value)
        {
            // Unlike the other value readers, a BOOLEAN-VALUE without a usable VALUE returns false
            // after PassEndElement has already moved past it. ProcessAnyParameter then tests its
            // other readers on whatever follows.
            value = false;
            if (this.ReadValueHeader(reader, out definitionRef, out dest, "BOOLEAN-VALUE"))
            {
                if (!ArBasicsImport.IsElement(reader, "VALUE") || reader.IsEmptyElement)
                {
                    ArBasicsImport.PassEndElement(reader, "BOOLEAN-VALUE");
                    return false;
                }
                // The content is parsed as xs:boolean, so both "1" and "true" give true.
                value = reader.ReadElementContentAsBoolean();
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        internal void AddParameter(EcuConfigurationContainer container, ParameterType type, string definitionRef, string dest, string value)
        {
            // Callers pass null to read values without keeping them. The dest argument is never
            // stored.
            if (container == null)
                return;

            ParameterValue parameterValue = new ParameterValue();
            // The DEFINITION-REF text becomes a Pathname, while the value stays a string; this is
            // why numbers are formatted with the invariant culture before they reach this method.
            parameterValue.DefinitionReference = new Pathname(definitionRef);
            parameterValue.EmbeddedType = type;
            parameterValue.ValueString = value;

            container.ParameterValues.Add(parameterValue);
        }

        //method returns false if the passed reader was already advanced away from the function tag or value is empty.
        internal bool ReadFunctionNameValue(XmlReader reader, out String definitionRef, out String dest, out String value)
        {
            // Null rather than empty when VALUE is missing; the method still returns true.
            value = null;
            if (ReadValueHeader(reader, out definitionRef, out dest, "FUNCTION-NAME-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    value = reader.ReadElementContentAsString();
                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        internal void ProcessAnyParameter(XmlReader reader, EcuConfigurationContainer container)
        {
            String refToParameter;
            bool boolValue;
            String stringValue;
            double? floatValue;
            int? intValue;

            String unknownPassthrough;
            IXmlLineInfo lineInfo = reader as IXmlLineInfo;
            // The start position is taken before any reader runs, so afterwards it can tell
            // whether any of them moved the reader.
            int startLine = lineInfo != null ? lineInfo.LineNumber : 0;
            int startPosition = lineInfo != null ? lineInfo.LinePosition : 0;

            // The readers are tried in this fixed order. Each returns false for an element of
            // another name, and the first match adds the parameter and returns.
            if (ReadBooleanValue(reader, out refToParameter, out unknownPassthrough, out boolValue))
            {
                // Booleans are stored as the lowercase strings "true" and "false".
                this.AddParameter(container, ParameterType.BooleanParameter, refToParameter, unknownPassthrough, boolValue ? "true" : "false");
                return;
            }

            if (ReadFunctionNameValue(reader, out refToParameter, out unknownPassthrough, out stringValue))
            {
                this.AddParameter(container, ParameterType.FunctionName, refToParameter, unknownPassthrough, stringValue);
                return;
            }

            if (ProcessEnumerationParameter(reader, out refToParameter, out unknownPassthrough, out stringValue))
            {
                this.AddParameter(container, ParameterType.EnumParameter, refToParameter, unknownPassthrough, stringValue);
                return;
            }

            if (ProcessStringParameter(reader, out refToParameter, out unknownPassthrough, out stringValue))
            {
                this.AddParameter(container, ParameterType.StringParameter, refToParameter, unknownPassthrough, stringValue);
                return;
            }

            if (this.ReadFloatValue(reader, out refToParameter, out unknownPassthrough, out floatValue))
            {
                // Invariant formatting keeps the decimal point: 2.5 becomes "2.5" whatever the
                // current culture is.
                this.AddParameter(container, ParameterType.FloatParameter, refToParameter, unknownPassthrough, floatValue.HasValue ? floatValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo) : null);
                return;
            }

            if (this.ReadIntegerValue(reader, out refToParameter, out unknownPassthrough, out intValue))
            {
                this.AddParameter(container, ParameterType.IntegerParameter, refToParameter, unknownPassthrough, intValue.HasValue ? intValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo) : null);
                return;
            }

            // Linker symbol values are read so that the reader moves on, but nothing is stored.
            if (this.ReadLinkerSymbolName(reader, out refToParameter, out unknownPassthrough, out stringValue))
            {
                return;
            }

            // An element of no known value kind is passed over whole, so the caller's loop moves
            // on.
            if (lineInfo != null && lineInfo.HasLineInfo() && reader.NodeType == XmlNodeType.Element
                && lineInfo.LineNumber == startLine && lineInfo.LinePosition == startPosition)
            {
                // The element is skipped only when line information is available; without it this
                // fallback is not taken.
                reader.Skip();
            }
        }

        // Parses something like
        // ---<LINKER-SYMBOL-VALUE DEST="ECUC-STRING-PARAM-DEF">
        // ------<DEFINITION-REF DEST="LINKER-SYMBOL-NAME">/AUTOSAR_PSAACAN/CanIf/CanIfDlcLengthTable/Table_0</DEFINITION-REF>
        // ------<VALUE DEST="LINKER-SYMBOL-NAME">Table_0</VALUE>
        // ---</LINKER-SYMBOL-VALUE>
        private bool ReadLinkerSymbolName(XmlReader reader, out String definitionRef, out String dest, out String stringValue)
        {
            // Null for a missing or empty VALUE, and true is still returned.
            stringValue = null;
            if (ReadValueHeader(reader, out definitionRef, out dest, "LINKER-SYMBOL-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    if (reader.IsEmptyElement)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        stringValue = reader.ReadElementContentAsString();
                    }

                }
                // Closes LINKER-SYMBOL-VALUE after the optional VALUE child.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }
        //method returns false if the passed reader was already advanced away from the integer tag or value is empty.
        internal bool ReadIntegerValue(XmlReader reader, out String definitionRef, out String dest, out int? value)
        {
            // Null for a missing or empty VALUE; the method still returns true.
            value = null;

            if (ReadValueHeader(reader, out definitionRef, out dest, "INTEGER-VALUE"))
            {
                if (ArBasicsImport.IsElement(reader, "VALUE"))
                {
                    if (reader.IsEmptyElement)
                    {
                        reader.Skip();
                    }
                    else
                    {
                        // The integer is read by ArBasicsImport.ReadInt, which gets the reader
                        // positioned on VALUE.
                        value = ArBasicsImport.ReadInt(reader);
                    }
                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        // ref values are for pointing inside file
        // instance values are for pointing outside file
        internal void ParseAnyReference(XmlReader reader, EcuConfigurationContainer target)
        {
            string refToParameter;
            string unknownPassthrough;
            DelayedReference stringValue;

            // When the element is not a REFERENCE-VALUE, it is tried as an
            // INSTANCE-REFERENCE-VALUE. An element matching neither is skipped, so the loops
            // around this call move on.
            if (reader.NodeType == XmlNodeType.Element && !ArBasicsImport.IsElement(reader, "REFERENCE-VALUE") && !ArBasicsImport.IsElement(reader, "INSTANCE-REFERENCE-VALUE"))
            {
                reader.Skip();
                return;
            }
            // A REFERENCE-VALUE yields a DelayedReference. Otherwise, the string overload of
            // ReadContextReferenceValue takes an INSTANCE-REFERENCE-VALUE as raw XML.
            if (ReadReferenceValue(reader, out refToParameter, out unknownPassthrough, out stringValue))
            {
                // AddReference drops the result when target is null or when the DEFINITION-REF had
                // no DEST attribute.
                this.AddReference(target, refToParameter, unknownPassthrough, stringValue);
            }
            else
            {
                string contentValue;
                if (ReadContextReferenceValue(reader, out contentValue, out unknownPassthrough, out refToParameter))
                {
                    this.AddContextReference(target, contentValue, unknownPassthrough, refToParameter);
                    return;
                }
            }
        }

        private bool ReadContextReferenceValue(XmlReader reader, out string value, out string dest, out string definitionRef)
        {
            // The out parameters come in the order raw content, dest, definition reference, which
            // is the reverse of the other overload.
            if (this.ReadValueHeader(reader, out definitionRef, out dest, "INSTANCE-REFERENCE-VALUE"))
            {
                // ReadOuterXml returns the node after DEFINITION-REF together with its children as
                // markup and moves past it. The text is then passed through StripNs and stored
                // unparsed.
                string passedAutosarContent = reader.ReadOuterXml();
                value = ArBasicsImport.StripNs(passedAutosarContent, reader);
                // Closes INSTANCE-REFERENCE-VALUE.
                reader.ReadEndElement();
                return true;
            }
            // Empty content when there is no match; ParseAnyReference uses the value only after a
            // true result.
            value = string.Empty;
            return false;
        }

        internal void AddContextReference(EcuConfigurationContainer target, string value, string dest, string definitionRef)
        {
            // The reference carries no name; its content lives only in the "autosar214" string
            // attribute.
            NamedObjectReference parameter = new NamedObjectReference("");
            parameter.InitializeCustomAttributes();
            StringAttribute xmlElement = new StringAttribute();
            xmlElement.Name = "autosar214";
            // The element is rebuilt as text. Example: dest "D" and definitionRef "/A/B" give
            // INSTANCE-REFERENCE-VALUE, then DEFINITION-REF with DEST="D" around /A/B, then the
            // stored markup, then the closing tag.
            xmlElement.StringAttributeValue = "<INSTANCE-REFERENCE-VALUE><DEFINITION-REF DEST=\"" + dest + "\">" + definitionRef + "</DEFINITION-REF>";
            if (!string.IsNullOrEmpty(value))
            {
                xmlElement.StringAttributeValue += value;
            }
            xmlElement.StringAttributeValue += "</INSTANCE-REFERENCE-VALUE>";
            parameter.CustomStringAttributes.Add(xmlElement);
            target.ReferenceValues.Add(parameter);
        }

        /// <summary>
        /// If the reader is on DEFINITIONREF or VALUE tag, it is advanced to next element.
        /// happens also with invalid params... returns true in this case..
        /// </summary>
        /// <returns>True if a reference could be read.</returns>
        // As far as I know, value is used as path variable only. 
        internal bool ReadReferenceValue(XmlReader reader, out String definitionRef, out String dest, out DelayedReference reference)
        {
            // The reference stays null when there is no VALUE-REF, and true is still returned.
            reference = null;
            if (ReadValueHeader(reader, out definitionRef, out dest, "REFERENCE-VALUE"))
            {
                if ((ArBasicsImport.IsElement(reader, "VALUE-REF")))
                {
                    // The DelayedReference is constructed while the reader is still on VALUE-REF,
                    // before its attribute and content are read.
                    reference = new DelayedReference(reader);
                    if (reader.MoveToAttribute("DEST"))
                    {
                        reference.autosarType = reader.Value;
                        // Returns from the DEST attribute to the element, which
                        // ReadElementContentAsString requires.
                        reader.MoveToElement();
                    }

                    // The text of VALUE-REF is kept as the reference content, and the reader moves
                    // past VALUE-REF.
                    reference.referenceContent = reader.ReadElementContentAsString();
                }
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// If the reader is on DEFINITIONREF or VALUE tag, it is advanced to next element.
        /// happens also with invalid params... returns true in this case..
        /// </summary>
        /// <returns>True if a reference could be read.</returns>
        internal bool ReadContextReferenceValue(XmlReader reader, out String definitionRef, out String dest, out DelayedContextReference value)
        {
            if (ReadValueHeader(reader, out definitionRef, out dest, "INSTANCE-REFERENCE-VALUE"))
            {
                // The parent parses the VALUE-IREF child into a DelayedContextReference.
                value = parent.ParseContextReference(reader, null, "VALUE-IREF");
                reader.ReadEndElement();
                return true;
            }

            // On no match a new empty object is returned, not null.
            value = new DelayedContextReference();
            return false;
        }

        // Helper function that reads container header.
        // Return true if element is a container element.
        internal bool ReadContainerHeader(XmlReader reader, out ArBasicsImport.IdentifiableData data, out string definitionRef)
        {
            // Empty defaults, so a false result leaves an empty definitionRef and null data.
            definitionRef = String.Empty;
            data = null;

            // Only the start of a container is read. The CONTAINER start tag is left open with the
            // reader after DEFINITION-REF, so FinishSubContainer must follow to read the values
            // and the end tag.
            if (ArBasicsImport.PassElement(reader, "CONTAINER"))
            {
                data = parent.ParseIdentifiable(reader);

                if (ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
                {
                    definitionRef = reader.ReadElementContentAsString();
                }

                return true;

            }
            return false;
        }

        //helper method that handles <ELEMENT><DEFINITION-REF DEST="TYPEDDEST">Def</DEFINITION-REF><VALUE DEST="TYPEDVALUE">Val</VALUE></ELEMENT>
        //read the DEFINITION_REF and move just before VALUE node.
        // Returns true if value element can be processed..
        internal bool ReadValueHeader(XmlReader reader, out string definitionRef, out string dest, string elementName)
        {
            // Empty defaults, so callers get empty strings rather than null on every false result.
            definitionRef = String.Empty;
            dest = String.Empty;

            // Three outcomes are possible. Another element name gives false. A matching element
            // without DEFINITION-REF is passed whole and gives false. Otherwise the result is
            // true, with the start tag consumed and the reader after DEFINITION-REF, so the caller
            // must read the value and call ReadEndElement itself.
            if (ArBasicsImport.PassElement(reader, elementName))
            {
                //if the definition ref does not pass, advance and return false.
                if (!ArBasicsImport.IsElement(reader, "DEFINITION-REF"))
                {
                    ArBasicsImport.PassEndElement(reader, elementName);
                    return false;
                }

                // The DEST attribute of DEFINITION-REF is optional and is read before the content;
                // MoveToElement returns from the attribute so the content can be read.
                if (reader.MoveToAttribute("DEST"))
                {
                    dest = reader.Value;
                    reader.MoveToElement();
                }

                definitionRef = reader.ReadElementContentAsString();

                return true;
            }
            return false;
        }

        // Adds a reference to a given list of references (reference to container in same file!)
        internal void AddReference(EcuConfigurationContainer target, String definitionRef, string dest, DelayedReference reference)
        {
            // Nothing is stored without a target or a definition reference.
            if (target == null || definitionRef == null)
                return;
            // A DEFINITION-REF without a DEST attribute also means the reference is not stored.
            if (String.IsNullOrEmpty(dest))
                return;

            NamedObjectReference param = new NamedObjectReference("dummy");
            param.InitializeCustomAttributes();
            StringAttribute xmlElement = new StringAttribute();
            xmlElement.Name = "autosar214";

            // Example: dest "D", definitionRef "/M/R" and a VALUE-REF with DEST "V" and text
            // "/P/X" give REFERENCE-VALUE holding DEFINITION-REF DEST="D" with /M/R and VALUE-REF
            // DEST="V" with /P/X.
            xmlElement.StringAttributeValue = "<REFERENCE-VALUE><DEFINITION-REF DEST=\"" + dest + "\">" + definitionRef + "</DEFINITION-REF>";
            // VALUE-REF is written only when its DEST was present. A missing VALUE-REF, or one
            // without DEST, leaves only the definition part.
            if (reference != null && !String.IsNullOrEmpty(reference.autosarType))
            {
                xmlElement.StringAttributeValue += ("<VALUE-REF DEST=\"" + reference.autosarType + "\">" + reference.referenceContent + "</VALUE-REF>");
            }
            xmlElement.StringAttributeValue += "</REFERENCE-VALUE>";
            param.CustomStringAttributes.Add(xmlElement);

            // The reference is appended to the container's ReferenceValues.
            target.ReferenceValues.Add(param);
        }
    }
}
