/*
 * Reads the OS module of an ECU configuration from a forward-only XmlReader and builds an
 * OSConfiguration with its tasks, resources, alarms, counters, messages, events, application modes
 * and general settings. ProcessOSConfiguration is the entry point. It loops over the child
 * containers through ProcessOS, which offers each container to a chain of Process* handlers. A
 * handler claims a container only when the container's definition reference matches the handler's
 * own definition path; otherwise it returns false without reading, and the next handler is tried.
 * A claimed container is read in a fixed order: parameter values, then reference values, then
 * sub-containers, then its end tag. Entities and cross references go through the shared OS import
 * context, while the parent import supplies the generic readers.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities;
using System.Xml;
using System.Xml.Schema;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using System.Globalization;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// All methods required for import OS definitions are extracted here.
    /// </summary>
    internal class OsImport
    {
        #region Variables

        /// <summary>
        /// The import context.
        /// </summary>
        OsImportContext context;

        /// <summary>
        /// The owning import. It supplies the definition matching and the generic readers for
        /// headers, parameters, references and sub-containers. It also holds the parent context
        /// that finally enables the finished result node.
        /// </summary>
        protected EcuConfigurationImport parent;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for OsImport.
        /// </summary>
        /// <param name="parent">the import parent</param>
        internal OsImport(EcuConfigurationImport parent)
        {
            this.parent = parent;
            // The parent's OS context is shared rather than created here, so entities and
            // references recorded by these methods are stored where the rest of the import can
            // reach them.
            this.context = parent.Context.OsContext;
        }

        #endregion

        #region parsing Os

        /// <summary>
        /// Process an OsConfiguration entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="ownerPackage">The owner package where the element needs to be set under</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSConfiguration(XmlReader reader, ArBasicsImport.IdentifiableData data, ArPackage ownerPackage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Definition path of this module, built by appending a segment to the parent's path.
            // For example, a parentDef of "/Defs" gives "/Defs/Os", and the child handlers extend
            // it further, as in "/Defs/Os/OsTask".
            string myDef = parentDef + "/Os";
            // A mismatch returns false before anything is read, so the reader still sits on the
            // same container and the caller can offer it to another handler.
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // The context creates both the configuration entity and its result node. The as-cast
            // below gives null if the node's entity is not an OSConfiguration.
            ArResultNode newPhysNode = context.CreateOSConfig(reader, data, ownerPackage, parentNode, definitionRef);
            OSConfiguration osConfiguration = newPhysNode.Entity as OSConfiguration;

            //#############################################
            // Process subcontainers
            if (ArBasicsImport.PassElement(reader, "CONTAINERS"))
            {
                // Each pass handles one child container. The loop stops once the reader is no
                // longer on an element, which is the CONTAINERS end tag after the last child.
                // ReadEndElement then consumes that end tag.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                    ProcessOS(reader, osConfiguration, newPhysNode, myDef);
                reader.ReadEndElement();
            }
            // This runs only after every child container is read, so the check for an empty
            // application list sees all imported OsApplication containers.
            AdjustOsConfiguration(newPhysNode.Entity as OSConfiguration);
            // TryAdd returning false is treated as a name clash, and the import aborts with an
            // exception carrying the module name. In that case the node is never enabled.
            if (!ownerPackage.ModuleConfig.TryAdd(newPhysNode.Entity as ModuleConfiguration))
            {
                throw new NameCollisionException((newPhysNode.Entity as ModuleConfiguration).Name);
            }
            // The node is enabled only after the configuration is fully read, adjusted and
            // registered in the owner package's module list.
            parent.ParentContext.EnableResultNode(newPhysNode);
            //#############################################

            return true;
        }

        /// <summary>
        /// Makes sure the configuration always ends up with at least one OSApplication. With zero
        /// imported applications, it adds one blank application linked to this configuration. With
        /// one or more, it changes nothing.
        /// </summary>
        private void AdjustOsConfiguration(OSConfiguration oSConfiguration)
        {
            // We need at least one OSApplication element
            if (oSConfiguration.OSApplications.Count == 0)
            {
                OSApplication newApp = new OSApplication();
                // Sets the back link to the owning configuration before the application is added
                // to the configuration's list.
                newApp.OSConfiguration = oSConfiguration;
                oSConfiguration.OSApplications.Add(newApp);
            }
        }

        /// <summary>
        /// Processes one subelement of the OS definition. This may be any os element.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="osConfiguration">the instance where the parameter should belong to</param>
        /// <param name="parentDef">the parent's AUTOSAR definition as path</param>
        /// <param name="parentNode">the parent ECU instance element</param>
        internal void ProcessOS(XmlReader reader, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef)
        {
            // read description, introduction, exemplary value of element
            ArBasicsImport.IdentifiableData data;
            string definitionRef;
            // A false return ends handling of this container without calling any handler. How far
            // the reader has moved in that case depends on ReadContainerHeader alone.
            if (parent.ReadContainerHeader(reader, out data, out definitionRef) == false)
                return;

            // Handlers are tried in this exact order, and the first one that returns true has
            // consumed the whole container, which ends the chain. If no OS handler matches, common
            // published information is tried. If that also fails, FinishSubContainer handles the
            // container generically under the configuration, so unknown containers are not
            // silently skipped.
            if (!ProcessOSApplication(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                if (!ProcessOSTask(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                    if (!ProcessOSResource(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                        if (!ProcessOSAlarm(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                            if (!ProcessOSCounter(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                                if (!ProcessOSMessage(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                                    if (!ProcessOSEvent(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                                        if (!ProcessOSApplicationMode(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                                            if (!ProcessOsOS(reader, data, osConfiguration, parentNode, parentDef, definitionRef))
                                                if (!parent.ProcessCommonPublishedInformation(reader, data, osConfiguration, parentDef, definitionRef))
                                                    parent.FinishSubContainer(reader, data, parentNode, osConfiguration, definitionRef);
        }

        /// <summary>
        /// Reads the general OS settings container. It writes into the configuration's existing
        /// OSGeneral object instead of creating an entity through the context. If a file contained
        /// several OsOS containers, they would all write into that one object.
        /// </summary>
        private bool ProcessOsOS(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration entity, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string elementDefinition = parentDef + "/OsOS";
            if (parent.IsKnownReference(definitionRef, elementDefinition) == false)
                return false;

            // The result node wraps the existing OSGeneral object and takes its file name from the
            // parent node, so it reports the same source file.
            ArResultNode newnode = new ArResultNode(entity.OSGeneral, parentNode.FileName);
            // Copies the name and other identifiable data from the container header onto
            // OSGeneral.
            this.parent.Context.Basics.ExtractNamedEntity(entity.OSGeneral, data);
            parentNode.AddChild(newnode);

            // Handle parameter-values
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                // Reads parameters until the PARAMETER-VALUES end tag. Each element is offered
                // first to the enumeration reader, then to the boolean reader. Whatever both
                // readers decline goes to ProcessAnyParameter. The chain relies on a reader that
                // returns false leaving the element in place for the next reader.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string value, strValue;
                    bool boolValue;
                    if (this.parent.ProcessEnumerationParameter(reader, out definitionRef, out strValue, out value))
                    {
                        // Scalability class and status are mapped to typed enum properties through
                        // the converters below. Any other enumeration is kept as a generic
                        // parameter with both its raw text and its value.
                        if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsScalabilityClass"))
                            entity.OSGeneral.OSScalabilityClass = ToOSScalabilityClass(value);
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsStatus"))
                            entity.OSGeneral.OSStatus = ToOSStatus(value);
                        else
                            parent.AddParameter(entity.OSGeneral, ParameterType.EnumParameter, definitionRef, strValue, value);
                    }
                    else if (this.parent.ReadBooleanValue(reader, out definitionRef, out strValue, out boolValue))
                    {
                        // Four known flags go to typed boolean properties. Any other boolean is
                        // kept generically, with its value normalised to the text "true" or
                        // "false" regardless of how the file spelled it.
                        if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsStackMonitoring"))
                            entity.OSGeneral.OSStackMonitoring = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsUseGetServiceId"))
                            entity.OSGeneral.OSUseGetServiceId = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsUseParameterAccess"))
                            entity.OSGeneral.OSUseParameterAccess = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsUseResScheduler"))
                            entity.OSGeneral.OSUseResScheduler = boolValue;
                        else
                            parent.AddParameter(entity.OSGeneral, ParameterType.BooleanParameter, definitionRef, strValue, (boolValue == true) ? "true" : "false");
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity.OSGeneral);
                }
                // Consumes the PARAMETER-VALUES end tag. Reference values must follow in the file,
                // because the reader cannot go back.
                reader.ReadEndElement();
            }

            // OsOS has no typed references, so all reference values are read generically and
            // attached to the new node.
            parent.ProcessReferenceValues(reader, newnode);

            // Handle subcontainers
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                // OsHooks is the only sub-container recognised here. Any other sub-container is
                // finished generically under OSGeneral.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // data and definitionRef are reused for each sub-container header. A failed
                    // header read jumps to the loop test, which stops the loop once the reader
                    // reaches the end tag.
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef) == false)
                        continue;

                    // The OsOS definition path is passed on, so OsHooks is matched against a path
                    // ending in "/OsOS/OsHooks".
                    if (!ProcessOsHooks(reader, data, entity, newnode, elementDefinition, definitionRef))
                        parent.FinishSubContainer(reader, data, newnode, entity.OSGeneral, definitionRef);
                }
                reader.ReadEndElement();
            }

            // the end ...
            reader.ReadEndElement();

            // Returns true even when no parameter, reference or sub-container sections were
            // present. Matching the definition path alone is enough to claim the container.
            return true;
        }

        /// <summary>
        /// Reads the hook flags into the existing OSGeneral.OSHooks object of the configuration.
        /// Like OsOS, no new entity is created, and the node wraps that object.
        /// </summary>
        private bool ProcessOsHooks(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration entity, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string elementDefinition = parentDef + "/OsHooks";
            if (parent.IsKnownReference(definitionRef, elementDefinition) == false)
                return false;

            // The result node for the hooks is added under the OsOS node, not under the
            // configuration node.
            ArResultNode newnode = new ArResultNode(entity.OSGeneral.OSHooks, parentNode.FileName);
            this.parent.Context.Basics.ExtractNamedEntity(entity.OSGeneral.OSHooks, data);
            parentNode.AddChild(newnode);

            // Handle parameter-values
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    bool boolValue;
                    string strValue;
                    // Only boolean parameters are recognised. Any non-boolean parameter goes to
                    // ProcessAnyParameter and is attached to the hooks object.
                    if (this.parent.ReadBooleanValue(reader, out definitionRef, out strValue, out boolValue))
                    {
                        // Six hook flags map to typed properties. Any other boolean keeps its raw
                        // text and normalised "true" or "false" value as a generic parameter on
                        // the hooks object.
                        if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsErrorHook"))
                            entity.OSGeneral.OSHooks.OSErrorHook = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsPostTaskHook"))
                            entity.OSGeneral.OSHooks.OSPostTaskHook = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsPreTaskHook"))
                            entity.OSGeneral.OSHooks.OSPreTaskHook = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsProtectionHook"))
                            entity.OSGeneral.OSHooks.OSProtectionHook = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsShutdownHook"))
                            entity.OSGeneral.OSHooks.OSShutdownHook = boolValue;
                        else if (parent.IsKnownReference(definitionRef, elementDefinition + "/OsStartupHook"))
                            entity.OSGeneral.OSHooks.OSStartupHook = boolValue;
                        else
                            parent.AddParameter(entity.OSGeneral.OSHooks, ParameterType.BooleanParameter, definitionRef, strValue, (boolValue == true) ? "true" : "false");
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity.OSGeneral.OSHooks);
                }
                // Consumes the PARAMETER-VALUES end tag. After that, references and sub-containers
                // are handed to the generic readers, because hooks have no typed references or
                // children.
                reader.ReadEndElement();
            }

            parent.ProcessReferenceValues(reader, newnode);

            // Handle subcontainers
            parent.ProcessSubContainers(reader, newnode, entity.OSGeneral.OSHooks);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Converts the given value to the average enumeration type for OSStatus, if it is well known. 
        /// The String must have one of the values "Standard" or "Extended" otherwise "Standard" is used as default.
        /// </summary>
        /// <param name="value">The string value which should be converted.</param>
        /// <returns>The corresponding value of type OSStatus</returns>
        private OSStatus ToOSStatus(string value)
        {
            // The match is exact and case-sensitive. "Extended" gives Extended; "Standard",
            // "extended", null and any other text give Standard. Switching on a null string falls
            // to the default branch, so null does not throw.
            switch (value)
            {
                case "Extended":
                    return OSStatus.Extended;
                case "Standard":
                    return OSStatus.Standard;
                default:
                    return OSStatus.Standard;
            }
        }

        /// <summary>
        /// Converts the given value to the average enumeration type for OSScalabilityClass, if it is well known. 
        /// The String must have one of the values "SC1", "SC2", "SC3" or "SC4" otherwise the default value is used.
        /// </summary>
        /// <param name="value">The string value which should be converted.</param>
        /// <returns>The corresponding value of type OSScalabilityClass</returns>
        private static OSScalabilityClass ToOSScalabilityClass(string value)
        {
            // The match is exact and case-sensitive on "SC1" to "SC4". Anything else, including
            // "sc2" or null, returns default(OSScalabilityClass), which is the enum member whose
            // numeric value is zero.
            switch (value)
            {
                case "SC1":
                    return OSScalabilityClass.SC1;
                case "SC2":
                    return OSScalabilityClass.SC2;
                case "SC3":
                    return OSScalabilityClass.SC3;
                case "SC4":
                    return OSScalabilityClass.SC4;
                default:
                    return default(OSScalabilityClass);
            }
        }

        /// <summary>
        /// Process an OsApplication entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">The OS Configuration the named physical should be generated for.</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSApplication(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // The container is matched against the parent path plus "/OsApplication". The
            // parameters, references and sub-containers that follow are read in that order.
            string myDef = parentDef + "/OsApplication";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // The context creates the OSApplication under the given configuration together with
            // its result node. AdjustOsConfiguration later counts these when deciding whether to
            // add a blank application.
            ArResultNode newPhysNode = context.CreateOSApplication(data, osConfiguration, parentNode, definitionRef);
            OSApplication entity = newPhysNode.Entity as OSApplication;

            // Get content of Childs
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    bool boolValue;
                    string functionName, strValue;
                    // Each parameter is offered to the boolean reader, then to the function-name
                    // reader, then to ProcessAnyParameter. OsTrusted sets the trust flag; if it
                    // appears twice, the last value wins.
                    if (this.parent.ReadBooleanValue(reader, out definitionRef, out strValue, out boolValue))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsTrusted"))
                            entity.IsTrusted = boolValue;
                        else
                            parent.AddParameter(entity, ParameterType.BooleanParameter, definitionRef, strValue, (boolValue == true) ? "true" : "false");
                    }
                    else if (this.parent.ReadFunctionNameValue(reader, out definitionRef, out strValue, out functionName))
                    {
                        // Each OsTrustedFunction value creates one trusted-function entry through
                        // the context, so three such parameters yield three entries. Other
                        // function names are kept as generic FunctionName parameters.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsTrustedFunction"))
                            context.CreateTrustedFunction(functionName, entity);
                        else
                            parent.AddParameter(entity, ParameterType.FunctionName, definitionRef, strValue, functionName);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                // References are not resolved here. Each known kind is handed to the context
                // together with the application's node, through one context call per kind. Unknown
                // kinds become generic references on the entity. Elements the reference reader
                // declines go to ParseAnyReference.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // OsRestartTask and the five OsApp...Ref kinds each have their own
                        // register call. Comparing each one against the full path keeps, for
                        // example, an OsAppTaskRef from being taken as a restart task.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsRestartTask"))
                            context.AddOsRestartTaskReference(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAppTaskRef"))
                            context.AddOsTaskReference(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAppCounterRef"))
                            context.AddOsCounterReference(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAppAlarmRef"))
                            context.AddOsAlarmReference(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAppMessageRef"))
                            context.AddOsMessageReference(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAppResourceRef"))
                            context.AddOsResourceReference(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Converts the given value to the OSResourcePropertyType enumertaion type, if it is well known. 
        /// The String must have one of the values "Internal", "Linked" or "Standard" otherwise "Internal" is used as default.
        /// </summary>
        /// <param name="value">The string value which should be converted.</param>
        /// <returns>The corresponding value of type OSResourcePropertyType</returns>
        private OSResourcePropertyType ExtractResourceProperty(string value)
        {
            // Starts from Internal, which stays the result when no case matches. Upper-casing
            // first makes the match case-insensitive. For example, "linked" gives Linked,
            // "Standard" gives Standard, and "shared" gives Internal.
            OSResourcePropertyType extractedValue = OSResourcePropertyType.Internal;
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "INTERNAL":
                    extractedValue = OSResourcePropertyType.Internal;
                    break;
                case "LINKED":
                    extractedValue = OSResourcePropertyType.Linked;
                    break;
                case "STANDARD":
                    extractedValue = OSResourcePropertyType.Standard;
                    break;
            }
            return extractedValue;
        }

        /// <summary>
        /// Process an OsResource entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the resource should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSResource(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against the parent path plus "/OsResource". Only one typed parameter and one
            // typed reference are recognised for a resource.
            string myDef = parentDef + "/OsResource";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // The context creates the resource under the configuration and returns the node that
            // wraps it.
            ArResultNode newPhysNode = context.CreateOSResource(data, osConfiguration, parentNode, definitionRef);
            OSResource entity = newPhysNode.Entity as OSResource;

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string value, strValue;
                    // Only OsResourceProperty becomes a typed value, converted case-insensitively
                    // by ExtractResourceProperty. Other enumerations are stored generically.
                    // Non-enumeration parameters go to ProcessAnyParameter.
                    if (this.parent.ProcessEnumerationParameter(reader, out definitionRef, out strValue, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsResourceProperty"))
                            entity.OSResourceProperty = this.ExtractResourceProperty(value);
                        else
                            this.parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, strValue, value);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // The linked-resource reference is handed to the context together with
                        // this resource's node rather than being resolved here. Any other
                        // reference is stored as a generic reference on the resource.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsResourceLinkedResource"))
                            context.SetOSResourceLinkedResource(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Process an OsEvent entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the event should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSEvent(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against the parent path plus "/OsEvent". An event carries a single typed
            // parameter, its mask.
            string myDef = parentDef + "/OsEvent";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSEvent(data, osConfiguration, parentNode, definitionRef);
            OSEvent entity = newPhysNode.Entity as OSEvent;

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? value;
                    string strValue;
                    // An integer parameter without a value leaves the mask unchanged. On the
                    // generic path, the stored value becomes null, while the raw text is still
                    // kept.
                    if (this.parent.ReadIntegerValue(reader, out definitionRef, out strValue, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsEventMask"))
                        {
                            if (value.HasValue)
                                entity.Mask = (ulong)value.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, strValue, (value.HasValue) ? value.Value.ToString(NumberFormatInfo.InvariantInfo) : null);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Checks the data string value and decides if it is of type Extended or Basic. 
        /// All other values are used as default Basic.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="task"></param>
        internal void SetOsTaskType(string data, OSTask task)
        {
            // Writes the task directly instead of returning a value. The match is exact and
            // case-sensitive: only "Extended" gives Extended, while "Basic", "extended", null and
            // any other text give Basic.
            switch (data)
            {
                case "Extended":
                    task.OSTaskType = OSTaskTypeEnum.Extended;
                    break;
                case "Basic":
                    task.OSTaskType = OSTaskTypeEnum.Basic;
                    break;
                default:
                    task.OSTaskType = OSTaskTypeEnum.Basic;
                    break;
            }
        }

        /// <summary>
        /// Process an OsTask entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the task should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSTask(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against the parent path plus "/OsTask". Tasks are the only OS containers
            // here that combine enumeration, integer and float parameters.
            string myDef = parentDef + "/OsTask";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // The context creates the task under the configuration. The node is later passed to
            // the context for each reference and to the autostart handler.
            ArResultNode newPhysNode = context.CreateOSTask(data, osConfiguration, parentNode, definitionRef);
            OSTask entity = newPhysNode.Entity as OSTask;

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? intValue;
                    double? floatValue;
                    string value, strValue;
                    // Each parameter is offered to the enumeration, integer and float readers in
                    // that order. The first reader that accepts the element decides which group of
                    // known definitions is checked. ProcessAnyParameter takes whatever all three
                    // decline.
                    if (this.parent.ProcessEnumerationParameter(reader, out definitionRef, out strValue, out value))
                    {
                        // Schedule is converted case-insensitively, defaulting to Full. Task type
                        // is converted case-sensitively by SetOsTaskType, defaulting to Basic.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskSchedule"))
                            entity.OSTaskSchedule = this.ExtractTaskSchedule(value);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskType"))
                            this.SetOsTaskType(value, entity);
                        else
                            parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, strValue, value);
                    }
                    else if (this.parent.ReadIntegerValue(reader, out definitionRef, out strValue, out intValue))
                    {
                        // Activation and priority are assigned only when the integer has a value.
                        // A missing value keeps whatever the entity held after creation.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskActivation"))
                        {
                            if (intValue.HasValue)
                                entity.Activation = intValue.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskPriority"))
                        {
                            if (intValue.HasValue)
                                entity.Priority = intValue.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, strValue, (intValue.HasValue) ? intValue.ToString() : null);
                    }
                    else if (this.parent.ReadFloatValue(reader, out definitionRef, out strValue, out floatValue))
                    {
                        // Time limit, time frame and execution budget take the double exactly as
                        // read. Any other float is stored generically using invariant formatting,
                        // for example 0.5 as "0.5".
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskTimeLimit"))
                        {
                            if (floatValue.HasValue)
                                entity.TimeLimit = floatValue.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskTimeFrame"))
                        {
                            if (floatValue.HasValue)
                                entity.TimeFrame = floatValue.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskExecutionBudget"))
                        {
                            if (floatValue.HasValue)
                                entity.ExecutionBudget = floatValue.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.FloatParameter, definitionRef, strValue, (floatValue.HasValue) ? floatValue.Value.ToString(NumberFormatInfo.InvariantInfo) : null);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            DelayedReference target;
            string referenceType;
            // target and referenceType are declared outside the loop and overwritten by each
            // ReadReferenceValue call.
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // Event, message and resource references are handed to the context paired
                        // with the task's node. Other references are stored generically on the
                        // task.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskEventRef"))
                            context.AddOsTaskEventRef(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskMessageRef"))
                            context.AddOsTaskMessageRef(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskResourceRef"))
                            context.AddOsTaskResorceRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Sub-Containers
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                // Only OsTaskAutostart is recognised among the task's sub-containers. Any other
                // sub-container is finished generically under the task.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // A failed header read continues the loop, which relies on the loop condition
                    // to stop at the SUB-CONTAINERS end tag.
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef) == false)
                        continue;

                    // The autostart handler receives the task's node rather than the task entity,
                    // because it creates nothing of its own and only links application modes to
                    // that node.
                    if (!ProcessOsTaskAutostart(reader, data, newPhysNode, myDef, definitionRef))
                        parent.FinishSubContainer(reader, data, newPhysNode, entity, definitionRef);
                }
                reader.ReadEndElement();
            }

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Converts the given value to the OSTaskScheduleType enumertaion type, if it is well known. 
        /// The String must have one of the values "Full" or "Non" otherwise "Full" is used as default.
        /// </summary>
        /// <param name="value">The string value which should be converted.</param>
        /// <returns>The corresponding value of type OSTaskScheduleType</returns>
        private OSTaskScheduleType ExtractTaskSchedule(string value)
        {
            // Starts from Full, which stays the result for unknown text. Upper-casing makes the
            // match case-insensitive. For example, "non" and "NON" give Non, while "partial" gives
            // Full.
            OSTaskScheduleType extractedValue = OSTaskScheduleType.Full;
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "FULL":
                    extractedValue = OSTaskScheduleType.Full;
                    break;
                case "NON":
                    extractedValue = OSTaskScheduleType.Non;
                    break;
            }
            return extractedValue;
        }

        /// <summary>
        /// Process an OsTaskAutostart entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        private bool ProcessOsTaskAutostart(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Builds no entity and no result node. Parameters and sub-containers are read with
            // null targets. The only data kept is each OsTaskAppModeRef, which the context links
            // to the owning task's node passed in as parentNode.
            string myDef = parentDef + "/OsTaskAutostart";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // We do not have an object for this during runtime. This is just for information.

            // Handle all data containers
            parent.ProcessParameterValues(reader, null);

            // Child elements
            DelayedReference target;
            string referenceType;
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                // Every reference element is read in turn. References other than OsTaskAppModeRef
                // are read and then dropped.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target);
                    if (parent.IsKnownReference(definitionRef, myDef + "/OsTaskAppModeRef"))
                        context.AddOsTaskToAppModeRef(target, parentNode);
                }
                // Consumes the REFERENCE-VALUES end tag before any sub-containers are read.
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, null, null);

            // the end ...
            reader.ReadEndElement();

            // Returning true tells the task's loop that this container, including its end tag, has
            // been consumed.
            return true;
        }

        /// <summary>
        /// Process an OsMessage entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the message should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSMessage(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against the parent path plus "/OsMessage". The typed data of a message lives
            // entirely in its sub-containers.
            string myDef = parentDef + "/OsMessage";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // The context creates the message under the configuration. Its entity is passed to
            // each property or notification handler as their owner.
            ArResultNode newPhysNode = context.CreateOSMessage(data, osConfiguration, parentNode, definitionRef);
            OSMessage entity = (newPhysNode.Entity as OSMessage);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode);

            // Message parameters and references have no typed targets. Both are read generically
            // onto the new node before the sub-containers.
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // data and definitionRef are overwritten for each sub-container. A failed
                    // header read skips to the loop test.
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef) == false)
                        continue;

                    // Seven handlers are tried in order: three message properties (queued receive,
                    // unqueued receive, static send) and four notifications (activate task,
                    // callback, flag, set event). The first match consumes the container. If none
                    // matches, the container is finished generically under the message.
                    if (!ProcessOSMessageQueuedInternal(reader, data, entity, newPhysNode, myDef, definitionRef))
                        if (!ProcessOSMessageUnqueuedInternal(reader, data, entity, newPhysNode, myDef, definitionRef))
                            if (!ProcessOSMessageSendStaticInternal(reader, data, entity, newPhysNode, myDef, definitionRef))
                                if (!ProcessOSMessageActivateTask(reader, data, entity, newPhysNode, myDef, definitionRef))
                                    if (!ProcessOSMessageComCallback(reader, data, entity, newPhysNode, myDef, definitionRef))
                                        if (!ProcessOSMessageFlag(reader, data, entity, newPhysNode, myDef, definitionRef))
                                            if (!ProcessOSMessageSetEvent(reader, data, entity, newPhysNode, myDef, definitionRef))
                                                parent.FinishSubContainer(reader, data, newPhysNode, entity, definitionRef);
                }
                reader.ReadEndElement();
            }

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads an unqueued-receive property into an entity created under the message. It holds
        /// one typed integer and one typed reference.
        /// </summary>
        internal bool ProcessOSMessageUnqueuedInternal(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // The path includes the intermediate OsMessageProperty level, which appears only in
            // the definition path. The reader sits on the chosen container itself, so the match is
            // against a path such as
            // ".../OsMessage/OsMessageProperty/OsMsgReceiveUnqueuedInternal".
            string myDef = parentDef + "/OsMessageProperty/OsMsgReceiveUnqueuedInternal";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageUnqueuedInternal(data, osMessage, parentNode, definitionRef);
            OSMsgReceiveUnqueuedInternal entity = (newPhysNode.Entity as OSMsgReceiveUnqueuedInternal);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? value;
                    string strValue;
                    if (this.parent.ReadIntegerValue(reader, out definitionRef, out strValue, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/InitialValue"))
                        {
                            // InitialValue is set only when the integer has a value. Otherwise the
                            // value set at creation stays.
                            if (value.HasValue)
                                entity.InitialValue = value.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, strValue, (value.HasValue) ? value.Value.ToString(NumberFormatInfo.InvariantInfo) : null);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            DelayedReference target;
            string referenceType;
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // A SendingMessage reference is registered with the context against this
                        // receiving node. The queued variant uses the same context call, so both
                        // receive kinds are linked the same way.
                        if (parent.IsKnownReference(definitionRef, myDef + "/SendingMessage"))
                            context.AddSendingMessageRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads a queued-receive property. Its structure mirrors the unqueued variant, with
        /// QueueSize in place of InitialValue.
        /// </summary>
        internal bool ProcessOSMessageQueuedInternal(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against a path ending in "/OsMessageProperty/OsMsgReceiveQueuedInternal",
            // beside the unqueued and static-send variants.
            string myDef = parentDef + "/OsMessageProperty/OsMsgReceiveQueuedInternal";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageQueuedInternal(data, osMessage, parentNode, definitionRef);
            OSMsgReceiveQueuedInternal entity = (newPhysNode.Entity as OSMsgReceiveQueuedInternal);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? value;
                    string strValue;
                    if (this.parent.ReadIntegerValue(reader, out definitionRef, out strValue, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/QueueSize"))
                        {
                            // QueueSize is assigned only when a value is present. Other integers
                            // are stored generically with invariant formatting.
                            if (value.HasValue)
                                entity.QueueSize = value.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, strValue, (value.HasValue) ? value.Value.ToString(NumberFormatInfo.InvariantInfo) : null);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            DelayedReference target;
            string referenceType;
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // Uses the same context call as the unqueued receive for SendingMessage,
                        // paired with this queued node.
                        if (parent.IsKnownReference(definitionRef, myDef + "/SendingMessage"))
                            context.AddSendingMessageRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads a static-send property. Its only typed parameter is a string, and its references
        /// are all generic.
        /// </summary>
        internal bool ProcessOSMessageSendStaticInternal(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsMessageProperty/OsMsgSendStaticInternal";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageSendStaticInternal(data, osMessage, parentNode, definitionRef);
            OSMsgSendStaticInternal entity = (newPhysNode.Entity as OSMsgSendStaticInternal);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string value, strValue;
                    // String parameters are read. CDataType is stored exactly as given, and any
                    // other string becomes a generic StringParameter.
                    if (this.parent.ProcessStringParameter(reader, out definitionRef, out strValue, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/CDataType"))
                            entity.CDataType = value;
                        else
                            parent.AddParameter(entity, ParameterType.StringParameter, definitionRef, strValue, value);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the activate-task notification. It creates an OSActivateTask, the same type the
        /// alarm's activate-task action uses, but it registers its TaskRef through a
        /// message-specific context call.
        /// </summary>
        internal bool ProcessOSMessageActivateTask(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // The path goes through the OsMsgNotification level, in the same way the property
            // handlers go through OsMessageProperty.
            string myDef = parentDef + "/OsMsgNotification/OsMsgActivateTask";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageActivateTask(data, osMessage, parentNode, definitionRef);
            OSActivateTask entity = (newPhysNode.Entity as OSActivateTask);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode); // Nothing added at the moment, but we use it nevertheless (well maybe we have a ElementTypeRef)

            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // TaskRef is registered with the context paired with this notification's
                        // node. Any other reference is stored generically.
                        if (parent.IsKnownReference(definitionRef, myDef + "/TaskRef"))
                            context.AddOsMeassageactivateTaskRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the COM-callback notification: one function-name parameter and one message
        /// reference.
        /// </summary>
        internal bool ProcessOSMessageComCallback(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsMsgNotification/OsMsgComCallback";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageComCallback(data, osMessage, parentNode, definitionRef);
            OSMsgComCallback entity = (newPhysNode.Entity as OSMsgComCallback);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string functionName, strValue;
                    if (this.parent.ReadFunctionNameValue(reader, out definitionRef, out strValue, out functionName))
                    {
                        // CallbackRoutineName is stored as the callback name. Other function names
                        // stay generic FunctionName parameters.
                        if (parent.IsKnownReference(definitionRef, myDef + "/CallbackRoutineName"))
                            entity.CallbackName = functionName;
                        else
                            parent.AddParameter(entity, ParameterType.FunctionName, definitionRef, strValue, functionName);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // MessageRef is handed to the context with this callback's node rather
                        // than resolved here.
                        if (parent.IsKnownReference(definitionRef, myDef + "/MessageRef"))
                            context.AddOsMsgComCallBackReference(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the flag notification. Its only typed parameter is the flag name.
        /// </summary>
        internal bool ProcessOSMessageFlag(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsMsgNotification/OsMsgFlag";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageFlag(data, osMessage, parentNode, definitionRef);
            OSMsgFlag entity = (newPhysNode.Entity as OSMsgFlag);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string value, strValue;
                    if (this.parent.ProcessStringParameter(reader, out definitionRef, out strValue, out value))
                    {
                        // FlagName is stored as read. Other string parameters are kept
                        // generically. Non-string parameters go to ProcessAnyParameter.
                        if (parent.IsKnownReference(definitionRef, myDef + "/FlagName"))
                            entity.FlagName = value;
                        else
                            parent.AddParameter(entity, ParameterType.StringParameter, definitionRef, strValue, value);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the set-event notification. It creates an OSSetEvent, the type the alarm's
        /// set-event action also uses.
        /// </summary>
        internal bool ProcessOSMessageSetEvent(XmlReader reader, ArBasicsImport.IdentifiableData data, OSMessage osMessage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsMsgNotification/OsMsgSetEvent";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSMessageSetEvent(data, osMessage, parentNode, definitionRef);
            OSSetEvent entity = (newPhysNode.Entity as OSSetEvent);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode); // Nothing added at the moment, but we use it nevertheless (well maybe we have a ElementTypeRef)

            // Child elements
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // TaskRef and EventRef use the same two context calls as the alarm's
                        // set-event action, so both kinds of OSSetEvent are linked the same way.
                        if (parent.IsKnownReference(definitionRef, myDef + "/TaskRef"))
                            context.AddOsSetEventTaskRef(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/EventRef"))
                            context.AddOsSetEventRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Process an OsAlarm entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the alarm should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSAlarm(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against the parent path plus "/OsAlarm". Its typed content is one counter
            // reference plus its action and autostart sub-containers.
            string myDef = parentDef + "/OsAlarm";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            // The context creates the alarm under the configuration. Its entity becomes the owner
            // for every action handler below.
            ArResultNode newPhysNode = context.CreateOSAlarm(data, osConfiguration, parentNode, definitionRef);
            OSAlarm entity = (newPhysNode.Entity as OSAlarm);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode); // Nothing added at the moment, but we use it nevertheless (well maybe we have a ElementTypeRef)

            //Child elements
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // The alarm's counter reference is registered with the context against the
                        // alarm node. Other references are stored generically.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmCounterRef"))
                            context.AddOsAlarmCounterRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // A failed header read continues the loop, and the loop test ends it at the
                    // SUB-CONTAINERS end tag.
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef) == false)
                        continue;

                    // Four actions under the OsAlarmAction level are tried first, then the
                    // autostart container. Autostart's path sits directly under the alarm and not
                    // under OsAlarmAction. Anything unmatched is finished generically under the
                    // alarm.
                    if (!ProcessOSAlarmActivateTask(reader, data, entity, newPhysNode, myDef, definitionRef))
                        if (!ProcessOSAlarmSetEvent(reader, data, entity, newPhysNode, myDef, definitionRef))
                            if (!ProcessOSAlarmCallback(reader, data, entity, newPhysNode, myDef, definitionRef))
                                if (!ProcessOSAlarmIncrementCounter(reader, data, entity, newPhysNode, myDef, definitionRef))
                                    if (!ProcessOSAlarmAutoStart(reader, data, entity, newPhysNode, myDef, definitionRef))
                                        parent.FinishSubContainer(reader, data, newPhysNode, entity, definitionRef);
                }
                reader.ReadEndElement();
            }

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the activate-task action of an alarm. It has no typed parameters and one typed
        /// task reference.
        /// </summary>
        internal bool ProcessOSAlarmActivateTask(XmlReader reader, ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // The path includes the intermediate OsAlarmAction level, which appears only in the
            // definition path.
            string myDef = parentDef + "/OsAlarmAction/OsAlarmActivateTask";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSAlarmActivateTask(data, osAlarm, parentNode, definitionRef);
            OSActivateTask entity = (newPhysNode.Entity as OSActivateTask);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode); // Nothing added at the moment, but we use it nevertheless (well maybe we have a ElementTypeRef)

            // Child element
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // OsAlarmActivateTaskRef goes to an alarm-specific context call, unlike
                        // the message notification's TaskRef.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmActivateTaskRef"))
                            context.AddOsAlarmActivateTaskRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the set-event action of an alarm: one task reference and one event reference.
        /// </summary>
        internal bool ProcessOSAlarmSetEvent(XmlReader reader, ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsAlarmAction/OsAlarmSetEvent";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSAlarmSetEvent(data, osAlarm, parentNode, definitionRef);
            OSSetEvent entity = (newPhysNode.Entity as OSSetEvent);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode);

            // Child elements
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // The alarm-specific definition names are matched, but the context calls
                        // are the same ones the message set-event uses.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmSetEventTaskRef"))
                            context.AddOsSetEventTaskRef(target, newPhysNode);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmSetEventRef"))
                            context.AddOsSetEventRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the callback action of an alarm. Its only typed parameter is a function name.
        /// </summary>
        internal bool ProcessOSAlarmCallback(XmlReader reader, ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsAlarmAction/OsAlarmCallback";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSAlarmCallback(data, osAlarm, parentNode, definitionRef);
            OSAlarmCallback entity = (newPhysNode.Entity as OSAlarmCallback);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    string functionName, strValue;
                    if (this.parent.ReadFunctionNameValue(reader, out definitionRef, out strValue, out functionName))
                    {
                        // OsAlarmCallbackName is stored as the callback name. Other function names
                        // are kept generically.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmCallbackName"))
                            entity.AlarmCallbackName = functionName;
                        else
                            parent.AddParameter(entity, ParameterType.FunctionName, definitionRef, strValue, functionName);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            //Child elements
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads the increment-counter action of an alarm. Its one typed reference points at the
        /// counter to increment.
        /// </summary>
        internal bool ProcessOSAlarmIncrementCounter(XmlReader reader, ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsAlarmAction/OsAlarmIncrementCounter";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSAlarmIncrementCounter(data, osAlarm, parentNode, definitionRef);
            OSAlarmIncrementCounter entity = (newPhysNode.Entity as OSAlarmIncrementCounter);

            // Handle all data containers
            parent.ProcessParameterValues(reader, newPhysNode); // Nothing added at the moment, but we use it nevertheless (well maybe we have a ElementTypeRef)

            // Child elements
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    DelayedReference target;
                    string referenceType;
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // The counter reference goes to the context with this action's node. Other
                        // references are stored generically on the action.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmIncrementCounterRef"))
                            context.CreateOsAlarmIncrenmentRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Reads an alarm's autostart settings into an entity created under the alarm. It holds two
        /// float times and an application-mode reference.
        /// </summary>
        internal bool ProcessOSAlarmAutoStart(XmlReader reader, ArBasicsImport.IdentifiableData data, OSAlarm osAlarm, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string myDef = parentDef + "/OsAlarmAutostart";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSAlarmAutoStart(data, osAlarm, parentNode, definitionRef);
            OSAlarmAutostart entity = (newPhysNode.Entity as OSAlarmAutostart);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    double? value;
                    string strValue;
                    if (this.parent.ReadFloatValue(reader, out definitionRef, out strValue, out value))
                    {
                        // Alarm time and cycle time are read as doubles and assigned only when
                        // present. Other floats are stored generically with invariant formatting.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmAlarmTime"))
                        {
                            if (value.HasValue)
                                entity.AlarmTime = value.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmCycleTime"))
                        {
                            if (value.HasValue)
                                entity.CycleTime = value.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.FloatParameter, definitionRef, strValue, (value.HasValue) ? value.Value.ToString(NumberFormatInfo.InvariantInfo) : null);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            DelayedReference target;
            string referenceType;
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out referenceType, out target))
                    {
                        // Each OsAlarmAppModeRef is registered with the context against the
                        // autostart node. Several such references give several registrations.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAlarmAppModeRef"))
                            context.AddOsAlarmAppModeRef(target, newPhysNode);
                        else
                            parent.AddReference(entity, definitionRef, referenceType, target);
                    }
                    else
                        parent.ParseAnyReference(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Upper-cases the value before matching, so the match is case-insensitive. "ticks" gives
        /// Ticks, while "seconds" and any unrecognised text give Seconds.
        /// </summary>
        private OSCounterUnit ExtractOsCounterUnit(string value)
        {
            switch (value.ToUpperInvariant())
            {
                case "SECONDS":
                    return OSCounterUnit.Seconds;
                case "TICKS":
                    return OSCounterUnit.Ticks;
                default:
                    return OSCounterUnit.Seconds;
            }
        }

        /// <summary>
        /// Upper-cases the value before matching, so the match is case-insensitive. "software"
        /// gives Software, while "HARDWARE" and any unrecognised text give Hardware.
        /// </summary>
        private OSCounterType ExtractOsCounterType(string value)
        {
            switch (value.ToUpperInvariant())
            {
                case "HARDWARE":
                    return OSCounterType.Hardware;
                case "SOFTWARE":
                    return OSCounterType.Software;
                default:
                    return OSCounterType.Hardware;
            }
        }

        /// <summary>
        /// Process an OsCounter entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the counter should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSCounter(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matched against the parent path plus "/OsCounter". A counter carries three unsigned
            // integer limits and two enumeration settings.
            string myDef = parentDef + "/OsCounter";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSCounter(data, osConfiguration, parentNode, definitionRef);
            OSCounter entity = (newPhysNode.Entity as OSCounter);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? value;
                    string strValue, value2;
                    // The integer reader is tried before the enumeration reader. Here value2
                    // receives the raw text from both readers, and strValue receives the
                    // enumeration value.
                    if (this.parent.ReadIntegerValue(reader, out definitionRef, out value2, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsCounterMaxAllowedValue"))
                        {
                            // The three limits are converted from int to uint. In an unchecked
                            // context a negative value wraps; for example, -1 becomes 4294967295.
                            if (value.HasValue)
                                entity.MaxAllowedValue = (uint)value.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsCounterMinCycle"))
                        {
                            if (value.HasValue)
                                entity.MinCycle = (uint)value.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsCounterTicksPerBase"))
                        {
                            if (value.HasValue)
                                entity.TicksPerBase = (uint)value.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, value2, (value.HasValue) ? value.Value.ToString(NumberFormatInfo.InvariantInfo) : null);
                    }
                    else if (this.parent.ProcessEnumerationParameter(reader, out definitionRef, out value2, out strValue))
                    {
                        // Unit and type are converted case-insensitively with their own defaults.
                        // Other enumerations keep their raw text and value as generic parameters.
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsCounterUnit"))
                            entity.OSCounterUnit = this.ExtractOsCounterUnit(strValue);
                        else if (parent.IsKnownReference(definitionRef, myDef + "/OsCounterType"))
                            entity.OSCounterType = this.ExtractOsCounterType(strValue);
                        else
                            parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, value2, strValue);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }

        /// <summary>
        /// Process an OsApplicationMode entity in the data stream.
        /// </summary>
        /// <param name="reader">the reader where the data comes from</param>
        /// <param name="data">The identifiable data for the physical information.</param>
        /// <param name="osConfiguration">the OS configuration where the application mode should belong to</param>
        /// <param name="parentNode">the parent result node</param>
        /// <param name="parentDef">the parent's definition path</param>
        /// <returns>true if the entity was processed, false otherwise</returns>
        internal bool ProcessOSApplicationMode(XmlReader reader, ArBasicsImport.IdentifiableData data, OSConfiguration osConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // The definition segment is "/OsAppMode". The entity created is an OSApplicationMode
            // under the configuration.
            string myDef = parentDef + "/OsAppMode";
            if (parent.IsKnownReference(definitionRef, myDef) == false)
                return false;

            ArResultNode newPhysNode = context.CreateOSApplicationMode(data, osConfiguration, parentNode, definitionRef);
            OSApplicationMode entity = (newPhysNode.Entity as OSApplicationMode);

            // Handle all data containers
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? value;
                    string strValue;
                    // Only integer parameters are typed here. Everything else goes to
                    // ProcessAnyParameter on the mode entity.
                    if (this.parent.ReadIntegerValue(reader, out definitionRef, out strValue, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, myDef + "/OsAppModeId"))
                        {
                            // ModeID is set only when a value is present. Other integers are
                            // stored generically, formatted with the current culture rather than
                            // invariant info.
                            if (value.HasValue)
                                entity.ModeID = value.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, strValue, (value.HasValue) ? value.Value.ToString() : null);
                    }
                    else
                        parent.ProcessAnyParameter(reader, entity);
                }
                reader.ReadEndElement();
            }

            // Child elements
            parent.ProcessReferenceValues(reader, newPhysNode);

            // Subcontainers
            parent.ProcessSubContainers(reader, newPhysNode, entity);

            // the end ...
            reader.ReadEndElement();

            return true;
        }
        #endregion
    }
}
