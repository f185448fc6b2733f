/*
 * Reads the Com module part of an ECUC configuration from an XmlReader and turns it into typed Com
 * entities and result nodes. ProcessComConfiguration is the entry point: it walks the CONTAINERS
 * list and offers each container to a chain of handlers. A handler compares the container's
 * definition reference with its own definition path and returns false on a mismatch, so the next
 * handler can try; on a match it consumes the container. Known parameters become entity
 * properties, and enumeration texts go through the Extract mappers; other values are kept through
 * the parent importer's generic parameter and reference routines. References between Com elements
 * are passed to the shared ComImportContext together with the node that holds them, and each
 * handler below the module level ends by reading its container's end element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Imports module configuration based on 
    /// AUTOSAR specifications and ECUC interface definitions.
    /// </summary>
    internal class ComImport
    {
        /// <summary>
        /// Owning importer that supplies the shared helpers every handler here delegates to:
        /// definition-path matching, typed value readers, container headers and generic storage of
        /// parameters and references.
        /// </summary>
        protected EcuConfigurationImport parent;
        /// <summary>
        /// Com-specific part of the import context. It creates the Com entities and their result
        /// nodes and collects references between Com elements together with the nodes that hold
        /// them.
        /// </summary>
        private ComImportContext context;

        internal ComImport(EcuConfigurationImport parent)
        {
            this.parent = parent;
            // The Com context is taken from the parent once and never looked up again, so
            // parent.Context must already be set up when this importer is constructed.
            this.context = this.parent.Context.ComContext;
        }

        #region Top Level Com Configuration

        /// <summary>
        /// Process module configuration.
        /// </summary>

        internal bool ProcessComConfiguration(XmlReader reader, ArBasicsImport.IdentifiableData data, ArPackage ownerPackage, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Definition paths are built by appending one name per level. With parentDef "/P" this
            // container matches "/P/Com", its general container is checked against
            // "/P/Com/ComGeneral", and the time base parameter inside it against
            // "/P/Com/ComGeneral/ComConfigurationTimeBase".
            string thisDef = parentDef + "/Com";

            // On a mismatch nothing is read and false is returned, so the caller can offer the
            // same reader position to other module handlers.
            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            // Create element node
            ArResultNode node = context.CreateComConfig(reader, data, ownerPackage, parentNode, definitionRef);
            // This entity is passed to every top-level handler below as the owner of the
            // containers they create.
            ComConfiguration entity = node.Entity as ComConfiguration;

            // The CONTAINERS block is optional. Without it the module is still registered and
            // still receives a default general container at the end.
            if (ArBasicsImport.PassElement(reader, "CONTAINERS"))
            {
                // The loop runs while the reader is on a start element. The closing </CONTAINERS>
                // tag stops it and is consumed right after the loop.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // ReadContainerHeader overwrites data and definitionRef with the values of the
                    // next child container; the module's own values are no longer needed at this
                    // point.
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // The handlers are tried in this order, and the first one whose path
                        // matches consumes the whole container. A failed match leaves the reader
                        // untouched for the next handler.
                        if (ProcessComGeneral(reader, data, entity, node, thisDef, definitionRef))
                            continue;
                        if (ProcessComSignal(reader, data, entity, node, thisDef, definitionRef))
                            continue;
                        if (ProcessComNetworkSignal(reader, data, entity, node, thisDef, definitionRef))
                            continue;
                        if (ProcessComIPdu(reader, data, entity, node, thisDef, definitionRef))
                            continue;
                        if (ProcessComIPduGroup(reader, data, entity, node, thisDef, definitionRef))
                            continue;
                        // Published-information containers use the parent's common handling, again
                        // with this module's entity as owner.
                        if (parent.ProcessCommonPublishedInformation(reader, data, entity, thisDef, definitionRef))
                            continue;

                        // A container that no handler claimed goes to FinishSubContainer with this
                        // module's node and entity as its owner.
                        parent.FinishSubContainer(reader, data, node, entity, definitionRef);
                    }
                }

                // Read CONTAINERS end element </CONTAINERS>
                reader.ReadEndElement();
            }

            // The module is registered in its package only after all of its content has been read.
            // If TryAdd returns false, this counts as a name collision and the import stops with a
            // NameCollisionException that carries the module name.
            if (!ownerPackage.ModuleConfig.TryAdd(node.Entity as ModuleConfiguration, null))
                throw new NameCollisionException((node.Entity as ModuleConfiguration).Name);

            // This line runs only after registration succeeded, so on a collision the node never
            // reaches EnableResultNode.
            parent.ParentContext.EnableResultNode(node);

            // Finally assure general subcontainer
            AssureComGeneral(entity);

            // Success
            return true;
        }

        /// <summary>
        /// Assure the mandatory general subcontainer exists.
        /// </summary>

        private void AssureComGeneral(ComConfiguration entity)
        {
            // A ComGeneral container from the input may already have set GeneralSettings. If
            // nothing did, a default container is created here, so GeneralSettings is non-null
            // whenever ProcessComConfiguration returns true.
            if (entity.GeneralSettings == null)
            {
                entity.GeneralSettings = new ComGeneral();
                // The default container is given the configuration as its owner. The bool result
                // of TrySetOwner is not checked.
                entity.GeneralSettings.TrySetOwner(entity);
            }
        }

        /// <summary>
        /// Process Com General.
        /// </summary>

        internal bool ProcessComGeneral(XmlReader reader, ArBasicsImport.IdentifiableData data, ComConfiguration comConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            // Matches the general container directly below the Com module, for example
            // "/P/Com/ComGeneral".
            string thisDef = parentDef + "/ComGeneral";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            // The node and entity are created before any value is read, so any parameter missing
            // from the input leaves its entity property at the value the entity starts with.
            ArResultNode node = context.CreateComGeneral(data, comConfiguration, parentNode, definitionRef);
            ComGeneral entity = node.Entity as ComGeneral;

            // Process parameters 
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                // Each iteration must move the reader past one parameter element. The typed
                // readers are tried in turn, float, boolean and then integer, and
                // ProcessAnyParameter takes whatever none of them accepted.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    double? val;
                    bool bool_val;
                    int? int_val;
                    // Use Text
                    string text_val;

                    // Only the time base is stored on the entity, and only when a number was read.
                    // Other float parameters are kept with their source text and an
                    // invariant-culture number, so 0.005 is stored as "0.005" whatever the
                    // machine's decimal separator is.
                    if (parent.ReadFloatValue(reader, out definitionRef, out text_val, out val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComConfigurationTimeBase"))
                        {
                            if (val != null)
                                entity.TimeBase = val.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.FloatParameter, definitionRef, text_val, val != null ? val.Value.ToString(NumberFormatInfo.InvariantInfo) : null);

                        // continue skips the remaining readers once one of them has accepted the
                        // current element.
                        continue;
                    }
                    // Boolean values fill UseDet and the version-info API flag. Any other boolean
                    // parameter is stored generically with the literal text "true" or "false".
                    if (parent.ReadBooleanValue(reader, out definitionRef, out text_val, out bool_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComConfigurationUseDet"))
                        {
                            entity.UseDet = bool_val;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComVersionInfoApi"))
                        {
                            entity.IsVersionInfoApiAvailable = bool_val;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.BooleanParameter, definitionRef, text_val, bool_val ? "true" : "false");

                        continue;
                    }
                    // Among integer values only the configuration id is stored directly. If no
                    // number was read, ConfigurationID keeps its previous value.
                    if (parent.ReadIntegerValue(reader, out definitionRef, out text_val, out int_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComConfigurationId"))
                        {
                            if (int_val != null)
                                entity.ConfigurationID = int_val.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, text_val, int_val != null ? int_val.Value.ToString(NumberFormatInfo.InvariantInfo) : null);

                        continue;
                    }
                   
                    // Elements that none of the three typed readers accepted go to the catch-all
                    // handler with this entity as target.
                    parent.ProcessAnyParameter(reader, entity);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // Process further parameters, if available

            parent.ProcessReferenceValues(reader, node);
            // The general container has no typed references or children of its own, so its
            // reference values go to the node and any nested containers go to the node and entity
            // through the parent's generic routines.
            parent.ProcessSubContainers(reader, node, entity);

            // Read element end </COM_GENERAL>
            reader.ReadEndElement();
            // True tells ProcessComConfiguration that the container has been fully consumed,
            // including its end element.
            return true;
        }

        /// <summary>
        /// The text is upper-cased before matching, so "triggered" gives Triggered. Any text that
        /// matches neither case falls back to Pending.
        /// </summary>
        private ComSignalTransferEnum ExtractComSignalTransfer(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "PENDING": return ComSignalTransferEnum.Pending;
                case "TRIGGERED": return ComSignalTransferEnum.Triggered;
            }
            return ComSignalTransferEnum.Pending;
        }

        /// <summary>
        /// Signal type names are matched after upper-casing: "uint8_n" gives UInt8Array and
        /// "sint16" gives SInt16. Any name that is not listed defaults to Boolean.
        /// </summary>
        private ComSignalTypeEnum ExtractComSignalType(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "BOOLEAN": return ComSignalTypeEnum.Boolean;
                case "SINT16": return ComSignalTypeEnum.SInt16;
                case "SINT32": return ComSignalTypeEnum.SInt32;
                case "SINT8": return ComSignalTypeEnum.SInt8;
                case "UINT16": return ComSignalTypeEnum.UInt16;
                case "UINT32": return ComSignalTypeEnum.UInt32;
                case "UINT8": return ComSignalTypeEnum.UInt8;
                case "UINT8_N": return ComSignalTypeEnum.UInt8Array;
            }
            return ComSignalTypeEnum.Boolean;
        }

        /// <summary>
        /// Deferred is both the result for DEFERRED and the fallback, so only IMMEDIATE, in any
        /// letter case, yields Immediate.
        /// </summary>
        private ComSignalProcessingEnum ExtractComSignalProcessing(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "DEFERRED": return ComSignalProcessingEnum.Deferred;
                case "IMMEDIATE": return ComSignalProcessingEnum.Immediate;
            }
            return ComSignalProcessingEnum.Deferred;
        }

        /// <summary>
        /// Upper-casing lets "SendStaticInternal" match SENDSTATICINTERNAL. Any text that is not
        /// listed gives ReceiveUnqueuedExternal.
        /// </summary>
        private SignalPropertyEnum ExtractComSignalProperty(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "RECEIVEUNQUEUEDEXTERNAL": return SignalPropertyEnum.ReceiveUnqueuedExternal;
                case "RECEIVEUNQUEUEDINTERNAL": return SignalPropertyEnum.ReceiveUnqueuedInternal;
                case "SENDSTATICEXTERNAL": return SignalPropertyEnum.SendStaticExternal;
                case "SENDSTATICINTERNAL": return SignalPropertyEnum.SendStaticInternal;
            }
            return SignalPropertyEnum.ReceiveUnqueuedExternal;
        }

        /// <summary>
        /// Reads one ComSignal container from its optional PARAMETER-VALUES, REFERENCE-VALUES and
        /// SUB-CONTAINERS blocks, in that fixed order, and then reads the container's end element.
        /// </summary>
        internal bool ProcessComSignal(XmlReader reader, ArBasicsImport.IdentifiableData data, ComConfiguration comConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComSignal";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ArResultNode node = context.CreateComSignal(data, comConfiguration, parentNode, definitionRef);
            ComSignal entity = node.Entity as ComSignal;

            // Collect ECUC configuration values
            string val;
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? int_val;

                    // HandleID is assigned the nullable value directly, so a missing number clears
                    // it. InitValue and Length keep their previous values when no number is read.
                    if (parent.ReadIntegerValue(reader, out definitionRef, out val, out int_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalHandleId"))
                        {
                            entity.HandleID = int_val;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalInitValue"))
                        {
                            // The int is cast to ulong here and to uint for Length. In an
                            // unchecked context a negative value wraps: -1 becomes
                            // 18446744073709551615 as a ulong and 4294967295 as a uint.
                            if (int_val != null)
                                entity.InitValue = (ulong) int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalLength"))
                        {
                            if (int_val != null)
                                entity.Length = (uint) int_val.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, val, int_val != null ? int_val.Value.ToString(NumberFormatInfo.InvariantInfo) : null);

                        continue;
                    }

                    // As with the other AddParameter calls, val is passed on as the parameter's
                    // text and value as the literal the Extract mappers convert.
                    if (parent.ProcessEnumerationParameter(reader, out definitionRef, out val, out string value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalTransferProperty"))
                        {
                            entity.SignalTransferProperty = ExtractComSignalTransfer(value);
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalType"))
                        {
                            entity.SignalType = ExtractComSignalType(value);
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalProcessing"))
                        {
                            entity.Processing = ExtractComSignalProcessing(value);
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalProperty"))
                        {
                            entity.SignalProperty = ExtractComSignalProperty(value);
                        }
                        else
                            parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, val, value);
                        continue;
                    }
                    // Parameter kinds that are neither integer nor enumeration go to the catch-all
                    // handler with this signal as target.
                    parent.ProcessAnyParameter(reader, entity);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

           // ECUC references.
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {

                    // Each reference yields its definition path, a short name and a
                    // DelayedReference. The network-signal reference is handed to the context with
                    // this node instead of being stored on the entity.
                    if (parent.ReadReferenceValue(reader, out definitionRef, out string shortName, out DelayedReference refValue))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComSignalNetworkSignalRef"))
                        {
                            context.AddComNetworkSignalRef(refValue, node);
                        }
                        else
                            parent.AddReference(entity, definitionRef, shortName, refValue);

                        continue;
                    }
                    // Reference elements that ReadReferenceValue did not accept go to
                    // ParseAnyReference with this signal as target.
                    parent.ParseAnyReference(reader, entity);
                }

                // Read reference value end element </REFERENCE-VALUES>
                reader.ReadEndElement();
            }

            // Now process ECUC values
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // A signal's children are its notification containers. Each child is offered
                    // first to the notification-signal handler, then to the notification-error
                    // handler, and is finally passed to FinishSubContainer.
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        if (ProcessComNotificationSignal(reader, data, entity, node, thisDef, definitionRef))
                            continue;
                        if (ProcessComNotificationError(reader, data, entity, node, thisDef, definitionRef))
                            continue;

                        parent.FinishSubContainer(reader, data, node, entity, definitionRef);
                    }
                }

                // Read subcontainer end element </SUB_CONTAINERS>
                reader.ReadEndElement();
            }

            // Read element end </COM_SIGNAL>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Creates a notification-signal node under the signal and stores its parameters and
        /// references generically on that node. Nested ComNotification containers write their
        /// values into this new node's entity.
        /// </summary>
        internal bool ProcessComNotificationSignal(XmlReader reader, ArBasicsImport.IdentifiableData data, ComSignal comSignal, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComNotificationSignal";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ArResultNode node = context.CreateComNotificationSignal(data, comSignal, parentNode, definitionRef);
            ComNotificationSignal entity = node.Entity as ComNotificationSignal;

            // Process further parameters, if available
            parent.ProcessParameterValues(reader, node);
            // Reference values are also taken generically; no typed property is set from them
            // here.
            parent.ProcessReferenceValues(reader, node);

            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // ComNotification values are written into this node's entity, not into a
                        // node of their own.
                        if (ProcessComNotification(reader, data, node, thisDef, definitionRef))
                            continue;

                        parent.FinishSubContainer(reader, data, node, entity, definitionRef);
                    }
                }

                // Read subcontainer end element </SUB_CONTAINERS>
                reader.ReadEndElement();
            }


            // Read element end </COM_NOTIFICATION_SIGNAL>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Matches COMCALLBACK and NONE after upper-casing. Any other text falls back to
        /// ComCallback.
        /// </summary>
        private ComNotificationTypeEnum ExtractComNotification(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "COMCALLBACK":
                    return ComNotificationTypeEnum.ComCallback;
                case "NONE":
                    return ComNotificationTypeEnum.None;
            }
            return ComNotificationTypeEnum.ComCallback;
        }

        /// <summary>
        /// Unlike the other handlers, this one creates no node. It fills the ComNotification that
        /// is parentNode's entity, so the caller's node decides where the values end up.
        /// </summary>
        internal bool ProcessComNotification(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComNotification";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ComNotification entity = parentNode.Entity as ComNotification;

            // Collect ECUC notification values
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // Enumeration parameters other than ComNotificationType are read and dropped,
                    // because no AddParameter call follows for them.
                    if (parent.ProcessEnumerationParameter(reader, out definitionRef, out string val, out string value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComNotificationType"))
                        {
                            entity.NotificationType = ExtractComNotification(value);
                        }
                        continue;
                    }
                    // The callback-name and name definitions both set CallbackName, so if both
                    // occur, the one read last wins. Other function-name parameters are read and
                    // dropped.
                    if (parent.ReadFunctionNameValue(reader, out definitionRef, out val, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComNotificationCallbackName")|| parent.IsKnownReference(definitionRef, thisDef + "/ComNotificationName"))
                        {
                            entity.CallbackName = value;
                        }
                        continue;
                    }
                    // Parameter kinds not accepted above go to the catch-all handler with a null
                    // target, like the reference values and sub-containers below.
                    parent.ProcessAnyParameter(reader, null);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // Process further parameters, if available
            parent.ProcessReferenceValues(reader, null); // Ignore
            parent.ProcessSubContainers(reader, parentNode, null); // Ignore

            // Read element end </COM_NOTIFICATION>
            reader.ReadEndElement();

            // True means the notification container was consumed up to and including its end
            // element.
            return true;
        }

        /// <summary>
        /// Has the same layout as ProcessComNotificationSignal, but the error container's own
        /// parameters and references get null targets. Only its nested ComNotification containers
        /// write into its entity.
        /// </summary>
        internal bool ProcessComNotificationError(XmlReader reader, ArBasicsImport.IdentifiableData data, ComSignal comSignal, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComNotificationError";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ArResultNode node = context.CreateComNotificationError(data, comSignal, parentNode, definitionRef);
            ComNotificationError entity = node.Entity as ComNotificationError;

            // Process further parameters, if available
            parent.ProcessParameterValues(reader, null); // Ignore
            parent.ProcessReferenceValues(reader, null); // Ignore

            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // The notification-error node becomes the parent, so
                        // ProcessComNotification writes into this entity.
                        if (ProcessComNotification(reader, data, node, thisDef, definitionRef))
                            continue;

                        parent.FinishSubContainer(reader, data, node, entity, definitionRef);
                    }
                }

                // Read subcontainer end element </SUB_CONTAINERS>
                reader.ReadEndElement();
            }


            // Read element end </COM_NOTIFICATION_ERROR>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// "sent" in any letter case maps to Transmitted. RECEIVED and any unmatched text give
        /// Received.
        /// </summary>
        private ComDirectionEnum ExtractSignalDirection(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "RECEIVED": return ComDirectionEnum.Received;
                case "SENT": return ComDirectionEnum.Transmitted;
            }
            return ComDirectionEnum.Received;
        }

        /// <summary>
        /// Recognizes the three byte orders in any letter case. Any other text falls back to
        /// BigEndian.
        /// </summary>
        private ComByteOrderEnum ExtractSignalEndianess(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "BIGENDIAN": return ComByteOrderEnum.BigEndian;
                case "LITTLEENDIAN": return ComByteOrderEnum.LittleEndian;
                case "OPAQUE": return ComByteOrderEnum.Opaque;
            }
            return ComByteOrderEnum.BigEndian;
        }

        /// <summary>
        /// Reads one network signal: direction and byte order from enumerations, bit layout and
        /// timeout factors from integers, the I-PDU reference through the context, and ComUpdate
        /// children.
        /// </summary>
        internal bool ProcessComNetworkSignal(XmlReader reader, ArBasicsImport.IdentifiableData data, ComConfiguration comConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComNetworkSignal";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ArResultNode node = context.CreateComNetworkSignal(data, comConfiguration, parentNode, definitionRef);
            ComNetworkSignal entity = node.Entity as ComNetworkSignal;

            // Collect ECUC configuration values
            string val;
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    int? int_val;

                    // Enumerations are tried before integers here, the reverse of
                    // ProcessComSignal. The order only matters if both readers could accept the
                    // same element.
                    if (parent.ProcessEnumerationParameter(reader, out definitionRef, out val, out string value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalDirection"))
                        {
                            entity.Direction = ExtractSignalDirection(value);
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalEndianess"))
                        {
                            entity.ByteOrder = ExtractSignalEndianess(value);
                        }
                        else
                            parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, val, value);

                        continue;
                    }
                    if (parent.ReadIntegerValue(reader, out definitionRef, out val, out int_val))
                    {
                        // Bit position, size and both timeout factors are stored as uint, and a
                        // missing number leaves the field unchanged. In an unchecked context a
                        // negative value wraps, so -8 becomes 4294967288.
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalBitPosition"))
                        {
                            if (int_val != null)
                                entity.BitPosition = (uint) int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalSize"))
                        {
                            if (int_val != null)
                                entity.Size = (uint) int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalFirstTimeoutFact"))
                        {
                            if (int_val != null)
                                entity.FirstTimeoutFactor = (uint) int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalTimeoutFact"))
                        {
                            if (int_val != null)
                                entity.TimeoutFactor = (uint) int_val.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, val, int_val != null ? int_val.ToString() : null);

                        continue;
                    }

                    // Parameter kinds that are neither enumeration nor integer go to the catch-all
                    // handler with this network signal as target.
                    parent.ProcessAnyParameter(reader, entity);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // ECUC references.
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out string shortName, out DelayedReference refValue))
                    {
                        // The I-PDU reference is handed to the context together with this node.
                        // Every other reference is stored generically on the entity.
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComNetworkSignalIPduRef"))
                        {
                            context.AddComPduReference(refValue, node);
                        }
                        else
                            parent.AddReference(entity, definitionRef, shortName, refValue);

                        continue;
                    }
                    parent.ParseAnyReference(reader, entity);
                }

                // Read reference value end element </REFERENCE-VALUES>
                reader.ReadEndElement();
            }

            // Now process ECUC values
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // ComUpdate is the only child recognized below a network signal. It
                        // receives this entity so that it can write into the entity's ComUpdate
                        // property.
                        if (ProcessComUpdate(reader, data, entity, node, thisDef, definitionRef))
                            continue;

                        parent.FinishSubContainer(reader, data, node, entity, definitionRef);
                    }
                }

                // Read subcontainer end element </SUB_CONTAINERS>
                reader.ReadEndElement();
            }

            // Read element end </COM_NETWORK_SIGNAL>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Reads the update-bit container of a network signal and stores its values in that
        /// signal's ComUpdate object.
        /// </summary>
        internal bool ProcessComUpdate(XmlReader reader, ArBasicsImport.IdentifiableData data, ComNetworkSignal comNetworkSignal, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComUpdate";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            // A node is created for the result tree, but values are written to
            // comNetworkSignal.ComUpdate rather than node.Entity. That property must therefore be
            // non-null by the time the first parameter or sub-container is handled.
            ArResultNode node = context.CreateComUpdate(data, comNetworkSignal, parentNode, definitionRef);

            // Collect ECUC configuration values
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadIntegerValue(reader, out definitionRef, out string val, out int? int_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComUpdateBitPosition"))
                        {
                            // UpdateBitPosition takes the int without a cast, unlike the uint
                            // fields of the network signal.
                            if (int_val != null)
                                comNetworkSignal.ComUpdate.UpdateBitPosition = int_val.Value;
                        }
                        else
                            parent.AddParameter(comNetworkSignal.ComUpdate, ParameterType.IntegerParameter, definitionRef, val, int_val != null ? int_val.ToString() : null);

                        continue;
                    }
                    
                    parent.ProcessAnyParameter(reader, comNetworkSignal.ComUpdate);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // Process further parameters, if available

            parent.ProcessReferenceValues(reader, node);
            // Nested containers are attached to the update node, with the signal's ComUpdate
            // object as their owning entity.
            parent.ProcessSubContainers(reader, node, comNetworkSignal.ComUpdate);

            // Read element end </COM_UPDATE>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Gives the same mapping as ExtractSignalDirection: SENT in any letter case gives
        /// Transmitted, and anything else gives Received.
        /// </summary>
        private ComDirectionEnum ExtractDirection(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "RECEIVED": return ComDirectionEnum.Received;
                case "SENT": return ComDirectionEnum.Transmitted;
            }
            return ComDirectionEnum.Received;
        }

        /// <summary>
        /// Reads one I-PDU: size, delay, fill byte and handle id from integers, the callout from a
        /// function name, direction from an enumeration, group and PDU references through the
        /// context, and transmission-mode children.
        /// </summary>
        internal bool ProcessComIPdu(XmlReader reader, ArBasicsImport.IdentifiableData data, ComConfiguration comConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComIPdu";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ArResultNode node = context.CreateComIPdu(data, comConfiguration, parentNode, definitionRef);
            ComIPdu entity = node.Entity as ComIPdu;

            // Collect ECUC configuration values
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // Each recognized integer is stored only when a number was read. A missing
                    // number leaves the property unchanged.
                    if (parent.ReadIntegerValue(reader, out definitionRef, out string val, out int? int_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduMinimumDelayFactor"))
                        {
                            if (int_val != null)
                                entity.ComIPduMinimumDelayFactor = (uint)int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduSize"))
                        {
                            if (int_val != null)
                                entity.ComIPduSize = (uint)int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduUnusedAreasDefault"))
                        {
                            // The unused-areas default is narrowed to byte. In an unchecked
                            // context 255 stays 255, while 256 becomes 0.
                            if (int_val != null)
                                entity.ComIPduUnusedAreasDefault = (byte)int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComRxIPduHandleId"))
                        {
                            // Unlike ComSignal, the I-PDU keeps its previous HandleID when no
                            // number is read.
                            if (int_val != null)
                                entity.HandleID = int_val;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, val, int_val != null ? int_val.ToString() : null);

                        continue;
                    }
                    // The callout name is set only when a name was actually read. Other
                    // function-name parameters are stored generically as
                    // ParameterType.FunctionName.
                    if (parent.ReadFunctionNameValue(reader, out definitionRef, out val, out string value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduCallout"))
                        {
                            if (!(value is null))
                                entity.ComIPduCallout = value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.FunctionName, definitionRef, val, value);
                        continue;
                    }
                    // The value variable declared in the function-name call above is reused here;
                    // being an out argument, it is assigned anew by this call.
                    if (parent.ProcessEnumerationParameter(reader, out definitionRef, out val, out value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduDirection"))
                        {
                            entity.Direction = ExtractDirection(value);
                        }
                        else
                            parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, val, value);

                        continue;
                    }
                    parent.ProcessAnyParameter(reader, entity);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // ECUC references.
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out string shortName, out DelayedReference refValue))
                    {
                        // Two kinds of reference go to the context, each with this node: the I-PDU
                        // group reference and PduIdRef. All other references are stored on the
                        // entity.
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduGroupRef"))
                        {
                            context.AddIPduGroupRef(refValue, node);
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/PduIdRef"))
                        {
                            context.AddIPduRef(refValue, node);
                        }
                        else
                            parent.AddReference(entity, definitionRef, shortName, refValue);

                        continue;
                    }
                    parent.ParseAnyReference(reader, entity);
                }

                // Read reference value end element </REFERENCE-VALUES>
                reader.ReadEndElement();
            }

            // Now process ECUC values
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        // Children are offered to the transmission-mode handler, which accepts
                        // both the True and the False variant; anything else goes to
                        // FinishSubContainer.
                        if (ProcessComTransmissionMode(reader, data, entity, node, thisDef, definitionRef))
                            continue;

                        parent.FinishSubContainer(reader, data, node, entity, definitionRef);
                    }
                }

                // Read subcontainer end element </SUB_CONTAINERS>
                reader.ReadEndElement();
            }

            // Read element end </COM_I_PDU>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Accepts either the ComTransmissionModeTrue or the ComTransmissionModeFalse container and
        /// reads both with the same routine. The matched path becomes the base path for their
        /// ComTxMode children, for example "/P/Com/ComIPdu/ComTransmissionModeTrue/ComTxMode".
        /// </summary>
        internal bool ProcessComTransmissionMode(XmlReader reader, ArBasicsImport.IdentifiableData data, ComIPdu comIPdu, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            if (parent.IsKnownReference(definitionRef, parentDef + "/ComTransmissionModeTrue"))
            {
                ProcessComTransmissionModeSpecial(reader, data, comIPdu, parentNode, parentDef + "/ComTransmissionModeTrue", definitionRef);
                return true;
            }
            if (parent.IsKnownReference(definitionRef, parentDef + "/ComTransmissionModeFalse"))
            {
                ProcessComTransmissionModeSpecial(reader, data, comIPdu, parentNode, parentDef + "/ComTransmissionModeFalse", definitionRef);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads only a SUB-CONTAINERS block and then the end element. No node is created for the
        /// transmission mode itself, so its ComTxMode children are attached directly to the I-PDU
        /// node passed in as parentNode.
        /// </summary>
        internal void ProcessComTransmissionModeSpecial(XmlReader reader, ArBasicsImport.IdentifiableData data, ComIPdu comIPdu, ArResultNode parentNode, string thisDef, string definitionRef)
        {
            if (ArBasicsImport.PassElement(reader, "SUB-CONTAINERS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadContainerHeader(reader, out data, out definitionRef))
                    {
                        if (ProcessComTxMode(reader, data, parentNode, thisDef, definitionRef))
                            continue;

                        // Unclaimed children are finished with the I-PDU node, using its entity
                        // cast to EcuConfigurationContainer as owner.
                        parent.FinishSubContainer(reader, data, parentNode, parentNode.Entity as EcuConfigurationContainer, definitionRef);
                    }
                }

                // Read subcontainer end element </SUB_CONTAINERS>
                reader.ReadEndElement();
            }


            // Read element end </COM_TRANSMISSION_MODE_?>
            reader.ReadEndElement();
        }

        /// <summary>
        /// Matches DIRECT, MIXED, NONE and PERIODIC in any letter case. Any other text becomes
        /// Direct.
        /// </summary>
        private ComTxModeEnum ExtractTxMode(string value)
        {
            value = value.ToUpperInvariant();
            switch (value)
            {
                case "DIRECT": return ComTxModeEnum.Direct;
                case "MIXED": return ComTxModeEnum.Mixed;
                case "NONE": return ComTxModeEnum.None;
                case "PERIODIC": return ComTxModeEnum.Periodic;
            }
            return ComTxModeEnum.Direct;
        }

        internal bool ProcessComTxMode(XmlReader reader, ArBasicsImport.IdentifiableData data, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComTxMode";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            // parentNode is the I-PDU node passed through the transmission-mode routine, so its
            // entity is cast to ComIPdu to own the new tx-mode entity.
            ArResultNode node = context.CreateComTxtMode(data, parentNode.Entity as ComIPdu, parentNode, definitionRef);
            ComTxMode entity = node.Entity as ComTxMode;

            // Collect ECUC configuration values
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadIntegerValue(reader, out definitionRef, out string val, out int? int_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComTxModeTimePeriodFactor"))
                        {
                            if (int_val != null)
                                entity.TimePeriodFactor = (uint)int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComTxModeTimeOffsetFactor"))
                        {
                            if (int_val != null)
                                entity.TimeOffsetFactor = (uint)int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComTxModeNumberOfRepetitions"))
                        {
                            // NumberOfRepetitions takes the int without a cast, while the period,
                            // offset and repetition-period factors are cast to uint. In an
                            // unchecked context a negative factor wraps to a large value.
                            if (int_val != null)
                                entity.NumberOfRepetitions = int_val.Value;
                        }
                        else if (parent.IsKnownReference(definitionRef, thisDef + "/ComTxModeRepetitionPeriodFactor"))
                        {
                            if (int_val != null)
                                entity.RepetitionPeriodFactor = (uint)int_val.Value;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, val, int_val != null ? int_val.ToString() : null);

                        continue;
                    }
                    if (parent.ProcessEnumerationParameter(reader, out definitionRef, out val, out string value))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComTxModeMode"))
                        {
                            // The mode literal is converted by ExtractTxMode, so an unknown mode
                            // is stored as Direct.
                            entity.Mode = ExtractTxMode(value);
                        }
                        else
                            parent.AddParameter(entity, ParameterType.EnumParameter, definitionRef, val, value);

                        continue;
                    }
                    parent.ProcessAnyParameter(reader, entity);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // Process further parameters, if available
            parent.ProcessReferenceValues(reader, node);
            parent.ProcessSubContainers(reader, node, entity);

            // Read element end </COM_TX_MODE>
            reader.ReadEndElement();
            return true;
        }

        /// <summary>
        /// Reads one I-PDU group: its handle id and its references to other groups. Unlike the
        /// other handlers that read references, it passes nested containers to the generic
        /// ProcessSubContainers, with this group as owner.
        /// </summary>
        internal bool ProcessComIPduGroup(XmlReader reader, ArBasicsImport.IdentifiableData data, ComConfiguration comConfiguration, ArResultNode parentNode, string parentDef, string definitionRef)
        {
            string thisDef = parentDef + "/ComIPduGroup";

            if (!parent.IsKnownReference(definitionRef, thisDef))
                return false;

            ArResultNode node = context.CreateComIPduGroup(data, comConfiguration, parentNode, definitionRef);
            ComIPduGroup entity = node.Entity as ComIPduGroup;

            // Collect ECUC configuration values
            string val;
            if (ArBasicsImport.PassElement(reader, "PARAMETER-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadIntegerValue(reader, out definitionRef, out val, out int? int_val))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduGroupHandleId"))
                        {
                            // HandleID is assigned the nullable value directly, so a missing
                            // number clears it, as in ProcessComSignal.
                            entity.HandleID = int_val;
                        }
                        else
                            parent.AddParameter(entity, ParameterType.IntegerParameter, definitionRef, val, int_val != null ? int_val.ToString() : null);

                        continue;
                    }

                    parent.ProcessAnyParameter(reader, entity);
                }

                // Read subcontainer end element </PARAMETER-VALUES>
                reader.ReadEndElement();
            }

            // ECUC references.
            if (ArBasicsImport.PassElement(reader, "REFERENCE-VALUES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (parent.ReadReferenceValue(reader, out definitionRef, out string shortName, out DelayedReference refValue))
                    {
                        if (parent.IsKnownReference(definitionRef, thisDef + "/ComIPduGroupGroupRef"))
                        {
                            // A reference from this group to another group is handed to the
                            // context with this node. All other references are stored generically
                            // on the entity.
                            context.AddIPduGroupGroupRef(refValue, node);
                        }
                        else
                            parent.AddReference(entity, definitionRef, shortName, refValue);

                        continue;
                    }
                    parent.ParseAnyReference(reader, entity);
                }

                // Read reference value end element </REFERENCE-VALUES>
                reader.ReadEndElement();
            }

            // Now process ECUC subcontainers
            parent.ProcessSubContainers(reader, node, entity);

            // Read element end </COM_I_PDU_GROUP>
            reader.ReadEndElement();
            return true;
        }
        #endregion
    }
}
