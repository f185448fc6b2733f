/*
 * Reads AUTOSAR interface descriptions from a forward-only XmlReader and turns them into
 * SystemDesk entities: sender-receiver or mode switch interfaces, client-server interfaces with
 * operations, arguments and application errors, and mode declaration groups. Each internal entry
 * method checks for its element and parses identifiable data through the parent ArBasicsImport.
 * The InterfaceHelper of the conversion context builds the entities, which are then added to the
 * owning package and the result tree. Private helpers consume child elements strictly in document
 * order, so each one expects the reader to sit on its own element. An exception inside an element
 * is reported through the parent, and the reader is moved to that element's end tag so the import
 * can go on.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Works as a helper of ArBasicsImport, which owns the shared parsing routines and dispatches
    /// top-level elements to the internal Process methods here.
    /// </summary>
    class ArInterfaceImport
	{
		#region Input handling
        /// <summary>
		/// Initializes a new instance of the <see cref="ArInterfaceImport"/> class.
		/// </summary>
		/// <param name="conversionContext">The conversion context.</param>
		/// <param name="parent">The parent.</param>
		public ArInterfaceImport(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            if (conversionContext == null || parent == null)
                return;
            this.parent = parent;			
            this.conversionContext = conversionContext;
		}
    	#endregion
        #region Member variables
        /// <summary>
        /// Supplies ParseIdentifiable, ReadReference, DataTypeImport and ReportException, plus its
        /// own ConversionContext, which several methods use alongside the field below.
        /// </summary>
        ArBasicsImport parent;
        /// <summary>
        /// Provides the InterfaceHelper that creates every entity and the RecognizedVersion that
        /// switches version-specific parsing.
        /// </summary>
        private ArConversionContext conversionContext;
		#endregion
		#region SR-Interface

		/// <summary>
		/// Returns true when PassElement accepts SENDER-RECEIVER-INTERFACE, including when the
		/// element is skipped or fails, so the caller treats it as consumed; returns false so the
		/// caller can try another handler.
		/// </summary>
		internal bool ProcessSenderReceiverInterface(XmlReader reader, ArPackage ownerPackage, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "SENDER-RECEIVER-INTERFACE"))
            {
                ArResultNode elementResult = null;
                ArBasicsImport.IdentifiableData data = null;
                try
                {
                    data = parent.ParseIdentifiable(reader);
                    // An interface node of the same name already under parentNode makes the whole
                    // element be skipped, so repeated imports do not create duplicates.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(SenderReceiverInterfaceNode), data.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "SENDER-RECEIVER-INTERFACE");
                        return true;
                    }

                    // IS-SERVICE is optional and defaults to false; it must be read before the
                    // data elements because the reader only moves forward.
                    bool isService = false;
                    if(ArBasicsImport.IsElement(reader, "IS-SERVICE"))
                        isService = reader.ReadElementContentAsBoolean();


                    #region DataElements

                    // reactive handling Workaround for AUTOSAR_2.1 
                    if (reader.LocalName == "DATA-ELEMENTS" || // standard handling of AUTOSAR_3
                        reader.LocalName == "SENDER-RECEIVER-INTERFACE" ||  // workaround for handling of AUTOSAR_2.1 InterfaceClasses
                        (reader.LocalName == "MODE-GROUPS" && reader.IsEmptyElement) ) // workaround for default AUTOSAR_3 descriptions
                    {
                        // A self-closing DATA-ELEMENTS or MODE-GROUPS element is skipped first, so
                        // the second test below sees the following node. Example: <DATA-ELEMENTS/>
                        // followed by </SENDER-RECEIVER-INTERFACE> skips to that end tag, which
                        // still matches, and yields an interface with no data elements.
                        if (reader.IsEmptyElement) // handles an empty <DATA-ELEMENTS /> element
                            reader.Skip();

                        // add data elements like those from the elements in the workaround                        
                        if (reader.LocalName == "DATA-ELEMENTS" || // standard handling of AUTOSAR_3
                            reader.LocalName == "SENDER-RECEIVER-INTERFACE" ||  // workaround for handling of AUTOSAR_2.1 InterfaceClasses
                            (reader.LocalName == "MODE-GROUPS" && reader.IsEmptyElement)) // workaround for default AUTOSAR_3 descriptions
                        {
                            // The sender-receiver interface is created before its data elements
                            // are read, because each data element is attached to this entity and
                            // result node.
                            elementResult = conversionContext.InterfaceHelper.CreateSenderReceiverInterface(data, parentNode, isService);
                            ProcessDataElements(reader, (SenderReceiverInterfaceType)elementResult.Entity, elementResult);
                            // A name collision in the package throws inside the try, so it is
                            // reported by the catch below and the element is skipped rather than
                            // propagated.
                            if (!ownerPackage.SenderReceiverInterfaceTypes.TryAdd((SenderReceiverInterfaceType)elementResult.Entity))
                                throw new NameCollisionException(((SenderReceiverInterfaceType)elementResult.Entity).Name);
                        }

                        #endregion
                    }

                    // handling mode swtichnode

                    #region ModeGroups

                    if (reader.LocalName == "MODE-GROUPS")
                    {
                        // An empty MODE-GROUPS element carries no modes, so it is only passed over
                        // and the sender-receiver result stays as it is.
                        if (reader.IsEmptyElement)
                            reader.Skip();
                        else
                        {
                            // When data elements already produced a sender-receiver interface, the
                            // mode groups are not read; the reader jumps to the end tag and the
                            // method returns before the AddChild and EnableResultNode steps below.
                            if (elementResult != null) // data elements has been created within the data elements block 
                            {                                
                                ArBasicsImport.PassEndElement(reader, "SENDER-RECEIVER-INTERFACE");
                                return true;
                            }
                            // create new mode switch interface type 
                            elementResult = conversionContext.InterfaceHelper.CreateModeSwitchInterfaceType(data, parentNode, isService);

                            ProcessModeGroups(reader, (ModeSwitchInterfaceType)elementResult.Entity, elementResult);                    
                            if (!ownerPackage.ModeSwitchInterfaceTypes.TryAdd((ModeSwitchInterfaceType)elementResult.Entity))
                                throw new NameCollisionException(((ModeSwitchInterfaceType)elementResult.Entity).Name);
                            
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // The name is null when ParseIdentifiable itself failed; PassEndElement then
                    // resynchronizes the reader so later siblings are still parsed.
                    parent.ReportException(ex, parentNode.ArPath.ToString(), data == null ? null : data.name);
                    ArBasicsImport.PassEndElement(reader, "SENDER-RECEIVER-INTERFACE");
                    return true;
                }

                // The node is attached to the tree and enabled only after the whole element parsed
                // without error, so failed elements leave no partial node behind.
                parentNode.AddChild(elementResult);
                parent.ConversionContext.EnableResultNode(elementResult);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        private void ProcessModeGroups(XmlReader reader, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType entity, ArResultNode node)
        {
            // The loop runs while the reader sits on a child start element and stops at the
            // closing MODE-GROUPS tag, so a non-self-closing group with no children is handled
            // too.
            if (ArBasicsImport.PassElement(reader, "MODE-GROUPS"))
            {
                // AUTOSAR_2.1
                while ( !reader.EOF && reader.NodeType == XmlNodeType.Element ) // had to be added as this section can be empty
                {
                    ProcessModeDeclarationGroupPrototype(reader, entity, node);
                }
                reader.ReadEndElement();
            }
        }

        private void ProcessModeDeclarationGroupPrototype(XmlReader reader, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType entity, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-DECLARATION-GROUP-PROTOTYPE"))
            {
                ArBasicsImport.IdentifiableData data = parent.ParseIdentifiable(reader);

                // The TYPE-TREF reference is read with no owning result node and handed on to
                // CreateModeDeclarationGroupPart, which resolves or stores it.
                DelayedReference reference = parent.ReadReference(reader, (ArResultNode)null, "TYPE-TREF");
                conversionContext.InterfaceHelper.CreateModeDeclarationGroupPart(data, entity, node, reference);
                reader.ReadEndElement();
            }
        }


        private void ProcessDataElements(XmlReader reader, SenderReceiverInterfaceType owner, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-ELEMENTS"))
            {
                // AUTOSAR_2.1
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) // had to be added as this section can be empty
                {
                    ProcessDataElement(reader, owner, resultNode);
                }
                reader.ReadEndElement();
            }
        }


        private void ProcessDataElement(XmlReader reader, SenderReceiverInterfaceType owner, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-ELEMENT-PROTOTYPE"))
            {
                ArBasicsImport.IdentifiableData data = parent.ParseIdentifiable(reader);
                bool isQueued = false;               
                DelayedReference refTypeRef = null;
                // The part built from OrDummy is filled by ParseDataDefProps, which moves the
                // reader past those elements to reach TYPE-TREF; this method passes the filled
                // part no further.
                DataTypePart refDefProps = new DataTypePart(ArBasicsImport.OrDummy);

                parent.DataTypeImport.ParseDataDefProps(reader, refDefProps);

                refTypeRef = parent.ReadReference(reader, (ArResultNode)null, "TYPE-TREF");
                // IS-QUEUED is optional and defaults to false when the element is absent.
                if (ArBasicsImport.IsElement(reader, "IS-QUEUED"))
                    isQueued = reader.ReadElementContentAsBoolean();

                conversionContext.InterfaceHelper.CreateDataElement(data, owner, resultNode, isQueued, refTypeRef);
                reader.ReadEndElement();
            }
        }

		#endregion
		#region CCP interface

		/// <summary>
		/// Follows the same skip-on-duplicate and report-and-resynchronize pattern as the
		/// sender-receiver method, with one difference noted at the package insertion below.
		/// </summary>
		internal bool ProcessClientServerInterface(XmlReader reader, ArPackage ownerPackage, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "CLIENT-SERVER-INTERFACE"))
            {
                ArResultNode elementResult;
                ArBasicsImport.IdentifiableData data = null;
                try
                {
                    data = parent.ParseIdentifiable(reader);
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ClientServerInterfaceNode), data.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "CLIENT-SERVER-INTERFACE");
                        return true;
                    }

                    bool isService = false;
                    if (ArBasicsImport.IsElement(reader, "IS-SERVICE"))
                        isService = reader.ReadElementContentAsBoolean();
                    // The interface is created before operations are read because operations and
                    // errors are attached to it.
                    elementResult = conversionContext.InterfaceHelper.CreateClientServerInterface(data, parentNode, isService);

                    // Maps an application error name to the operations that reference it; filled
                    // during operation parsing and consumed by LinkApplicationErrors.
                    Dictionary<string, List<OperationType>> applicationErrorRefs = new Dictionary<string, List<OperationType>>();

                    ProcessOperations(reader, (ClientServerInterfaceType)elementResult.Entity, elementResult, applicationErrorRefs);
                    // POSSIBLE-ERRORS follows OPERATIONS in the element, so the errors do not
                    // exist yet while operation references are read; linking must wait until both
                    // are parsed.
                    ProcessPossibleErrors(reader, (ClientServerInterfaceType)elementResult.Entity, elementResult);

                    LinkApplicationErrors((ClientServerInterfaceType)elementResult.Entity, applicationErrorRefs);
                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), data == null ? null : data.name);
                    ArBasicsImport.PassEndElement(reader, "CLIENT-SERVER-INTERFACE");
                    return true;
                }

                // This check sits outside the try, so a name collision is not reported here: the
                // reader is passed to the end tag and NameCollisionException propagates to the
                // caller.
                if (!ownerPackage.ClientServerInterfaceTypes.TryAdd((ClientServerInterfaceType)elementResult.Entity))
                {
                    ArBasicsImport.PassEndElement(reader, "CLIENT-SERVER-INTERFACE");
                    throw new NameCollisionException(((ClientServerInterfaceType)elementResult.Entity).Name);                    
                }

                parentNode.AddChild(elementResult);
                parent.ConversionContext.EnableResultNode(elementResult);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Links the application errors which results of the proecssing of the operation type elements.
        /// </summary>
        /// <param name="csInterface">The cs interface.</param>
        /// <param name="applicationErrorRefs">The application error refs.</param>
        private void LinkApplicationErrors(ClientServerInterfaceType csInterface, Dictionary<string, List<OperationType>> applicationErrorRefs)
        {
            // Only names that match an existing error are linked; referenced names with no
            // matching error are ignored. Example: refs {"E1": [opA, opB]} with possible error E1
            // adds one ObjectReference to E1 to both opA and opB.
            foreach (ApplicationError applicationError in csInterface.PossibleErrors)
            {
                if (applicationErrorRefs.ContainsKey(applicationError.Name))
                {
                    // Here the application error reference is added to the possible errors list of the operation.
                    foreach (OperationType operation in applicationErrorRefs[applicationError.Name])
                        operation.PossibleErrors.Add(new ObjectReference(applicationError));
                }
            }
        }

        private void ProcessPossibleErrors(XmlReader reader, ClientServerInterfaceType entity, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "POSSIBLE-ERRORS"))
            {
                // Stops at the POSSIBLE-ERRORS end tag, so an empty list produces no errors.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) // had to be added as this section can be empty
                {
                    ProcessApplicationError(reader, entity, parentNode);
                }
                reader.ReadEndElement();
            }
        }

        private void ProcessApplicationError(XmlReader reader, ClientServerInterfaceType entity, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "APPLICATION-ERROR"))
            {
                // The error is created from identifiable data first so the optional ERROR-CODE can
                // be stored on it afterwards.
                ApplicationError appError = conversionContext.InterfaceHelper.CreateApplicationError(parent.ParseIdentifiable(reader), entity, parentNode);
                if (ArBasicsImport.IsElement(reader, "ERROR-CODE"))
                {
                    appError.ErrorCode = ArBasicsImport.ReadInt(reader);
                }
                // ERROR-KIND and TEMPORAL-BEHAVIOR are read only for an AUTOSAR 3.0 document; for
                // other versions both properties keep the values CreateApplicationError gave them.
                if (conversionContext.RecognizedVersion == AutosarVersion.Autosar3_0)
                {
                    if (ArBasicsImport.IsElement(reader, "ERROR-KIND"))
                        appError.ErrorKind = ExtractErrorKind(reader.ReadElementContentAsString());
                    if (ArBasicsImport.IsElement(reader, "TEMPORAL-BEHAVIOR"))
                        appError.TemporalBehaviour = ExtractTemporlBehavior(reader.ReadElementContentAsString());
                }
                reader.ReadEndElement();
            }
        }

        private TemporarErrorType ExtractTemporlBehavior(string text)
        {
            // Matching is case-insensitive; only PERMANENT maps to Permanent, and every other
            // text, including unknown values, yields Sporadic.
            text = text.ToUpperInvariant();
            switch (text)
            {
                case "PERMANENT": return TemporarErrorType.Permanent;
                default: return TemporarErrorType.Sporadic;
            }
        }

        private ErrorType ExtractErrorKind(string text)
        {
            // Only HARDWARE-ERROR, in any letter case, yields HardwareError; all other text falls
            // back to SoftwareError.
            text = text.ToUpperInvariant();
            switch (text)
            {
                case "HARDWARE-ERROR": return ErrorType.HardwareError;
                default: return ErrorType.SoftwareError;
            }
        }

        /// <summary>
        /// errorReferences is passed through unchanged to each operation so every
        /// POSSIBLE-ERROR-REF lands in one shared dictionary for the interface.
        /// </summary>
        private void ProcessOperations(XmlReader reader, ClientServerInterfaceType owner, ArResultNode resultNode, Dictionary<string, List<OperationType>> errorReferences)
        {
            if (ArBasicsImport.PassElement(reader, "OPERATIONS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) // had to be added as this section can be empty
                {
                    ProcessOperationPrototype(reader, owner, resultNode, errorReferences);
                }
                reader.ReadEndElement();
            }
        }

        private void ProcessOperationPrototype(XmlReader reader, ClientServerInterfaceType owner, ArResultNode resultNode, Dictionary<string, List<OperationType>> errorReferences)
        {
            if (ArBasicsImport.PassElement(reader, "OPERATION-PROTOTYPE"))
            {
                // The operation result node becomes the parent for its arguments, while error
                // references go to the shared dictionary instead of the tree.
                ArResultNode operatpioResult = conversionContext.InterfaceHelper.CreateOperation(parent.ParseIdentifiable(reader), owner, resultNode);

                ProcessArguments(reader, (OperationType)operatpioResult.Entity, operatpioResult);
                // Arguments must precede possible error references because the reader consumes the
                // operation children in that order.
                ProcessPossibleErrorRefs(reader, owner, (OperationType)operatpioResult.Entity, errorReferences);

                reader.ReadEndElement();
            }

        }

        private void ProcessPossibleErrorRefs(XmlReader reader, ClientServerInterfaceType entity, OperationType operation, Dictionary<string, List<OperationType>> errorReferences)
        {
            if (ArBasicsImport.PassElement(reader, "POSSIBLE-ERROR-REFS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) // had to be added as this section can be empty
                {
                    if (ArBasicsImport.IsElement(reader, "POSSIBLE-ERROR-REF"))                    
                        parent.ConversionContext.InterfaceHelper.HandlePossibleErrorRef(reader.ReadElementContentAsString(), operation, errorReferences);
                }
                reader.ReadEndElement();
            }
        } 
        
     
        /// <summary>
        /// Each ARGUMENT-PROTOTYPE child is turned into an argument of operElement under the
        /// operation's result node.
        /// </summary>
        private void ProcessArguments(XmlReader reader, OperationType operElement, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "ARGUMENTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) // had to be added as this section can be empty
                {
                    ProcessArgumentPrototype(reader, operElement, resultNode);
                }
                reader.ReadEndElement();
            }
        }

		private void ProcessArgumentPrototype(XmlReader reader, OperationType operElement, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "ARGUMENT-PROTOTYPE"))
            {
                ArBasicsImport.IdentifiableData idf = parent.ParseIdentifiable(reader);
                ArResultNode argResult = conversionContext.InterfaceHelper.CreateOperationArgument(idf,operElement,resultNode);
                OperationArgument arg = (OperationArgument)argResult.Entity;
                // Only AUTOSAR 2.1 arguments carry data-def-props; they are parsed directly into
                // the argument's DataType, while other versions go straight to TYPE-TREF.
                if(conversionContext.RecognizedVersion == AutosarVersion.Autosar2_1)
                {
                    parent.DataTypeImport.ParseDataDefProps(reader, arg.DataType);
                }
                // The reference is read with argResult as owner and registered with the helper so
                // the argument's type can be resolved later.
                conversionContext.InterfaceHelper.AddArgumentToTypeReference(parent.ReadReference(reader, argResult, "TYPE-TREF"));
                if (ArBasicsImport.IsElement(reader, "DIRECTION"))
                {
                    // DIRECTION is optional; without it the argument keeps the mode set by
                    // CreateOperationArgument.
                    arg.ArgumentMode = TranslateArgumentDirection(reader.ReadElementContentAsString());
                }
                reader.ReadEndElement();

            }
        }

        private ArgumentModeEnum TranslateArgumentDirection(string direction)
        {
            // Case-insensitive mapping; any unrecognized direction text becomes IN, the same as an
            // explicit IN.
            direction = direction.ToUpperInvariant();
            switch (direction)
            {
                case "IN": return ArgumentModeEnum.IN;
                case "OUT": return ArgumentModeEnum.OUT;
                case "INOUT": return ArgumentModeEnum.INOUT;
                default: return ArgumentModeEnum.IN;
            }
        }

        #endregion

        #region MDGP interface



        /// <summary>
        /// Processes the mode declaration group.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="package">The package.</param>
        /// <param name="parentNode">The parent node.</param>
        /// <returns></returns>
        internal bool ProcessModeDeclarationGroup(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            // Returns true when the MODE-DECLARATION-GROUP element was consumed, whether imported,
            // skipped as a duplicate or reported as failed; false when PassElement rejects it.
            if (ArBasicsImport.PassElement(reader,"MODE-DECLARATION-GROUP"))
            {
                ArResultNode elementResult;
                ArBasicsImport.IdentifiableData data = null;
                try
                {
                    data = parent.ParseIdentifiable(reader);
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(ModeDeclarationGroupNode), data.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "MODE-DECLARATION-GROUP");
                        return true;
                    }
                    elementResult = parent.ConversionContext.InterfaceHelper.CreateModeDeclarationGroup(data, parentNode);

                    string initialModeName = null;
                    // The initial mode reference precedes the declarations in the XML, so its text
                    // is stored here and resolved later.
                    if (ArBasicsImport.IsElement(reader, "INITIAL-MODE-REF"))
                    {
                        initialModeName = reader.ReadElementContentAsString();                        
                    }

                    ProcessModeDeclarations(reader, (ModeDeclarationGroupType)elementResult.Entity, elementResult);

                    // Resolution waits until after ProcessModeDeclarations, so the group already
                    // holds its declarations when the name is looked up; an absent or empty
                    // reference is skipped.
                    if (!string.IsNullOrEmpty(initialModeName))
                    {
                        parent.ConversionContext.InterfaceHelper.ProcessInitialModeRef(initialModeName, (ModeDeclarationGroupType)elementResult.Entity);
                    }

                }
                catch (Exception ex)
                {
                    parent.ReportException(ex, parentNode.ArPath.ToString(), data == null ? null : data.name);
                    ArBasicsImport.PassEndElement(reader, "MODE-DECLARATION-GROUP");
                    return true;
                }

                // As in the client-server method, a name collision here lies outside the try and
                // propagates to the caller after the reader is moved past the element.
                if (!package.ModeDeclarationGroupTypes.TryAdd((ModeDeclarationGroupType)elementResult.Entity))
                {
                    ArBasicsImport.PassEndElement(reader, "MODE-DECLARATION-GROUP");
                    throw new NameCollisionException(((ModeDeclarationGroupType)elementResult.Entity).Name);                                        
                }

                parentNode.AddChild(elementResult);
                parent.ConversionContext.EnableResultNode(elementResult);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        private void ProcessModeDeclarations(XmlReader reader, ModeDeclarationGroupType modeDeclarationGroupType, ArResultNode result)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-DECLARATIONS"))
            {
                // Stops at the MODE-DECLARATIONS end tag, so an empty list yields a group without
                // declarations.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element) // had to be added as this section can be empty
                {
                    ProcessModeDeclaration(reader, modeDeclarationGroupType, result);
                }
                reader.ReadEndElement();
            }
        }
        private void ProcessModeDeclaration(XmlReader reader, ModeDeclarationGroupType modeDeclarationGroupType, ArResultNode result)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-DECLARATION"))
            {
                // The declaration is created from its identifiable data alone and attached to the
                // group entity held by the result node.
                parent.ConversionContext.InterfaceHelper.CreateModeDeclaration(parent.ParseIdentifiable(reader), (ModeDeclarationGroupType) result.Entity);
                reader.ReadEndElement();
            }

        }

        #endregion
    }
}
