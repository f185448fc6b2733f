/*
 * Imports the INTERNAL-BEHAVIOR part of an AUTOSAR XML description into SystemDesk entities by
 * moving a forward-only XmlReader through its child elements. ProcessInternalBehaviour creates the
 * behaviour entity through the conversion context's InternalBehaviorHelper, then calls one parser
 * per child section in the order the elements appear; each parser checks for its own element and
 * returns without reading when it is absent. Nested sections such as events, runnables, port
 * argument lists and exclusive areas are parsed the same way, creating child entities under the
 * ArResultNode tree and handing cross references to the helper instead of resolving them here.
 * Headers, references and error reporting come from the parent ArBasicsImport, and several element
 * names depend on the recognised AUTOSAR version.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using System;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Keeps no parse position of its own besides the two collaborators; all position state lives
    /// in the XmlReader passed to each call, so the same instance can handle any number of
    /// INTERNAL-BEHAVIOR elements in turn.
    /// </summary>
    public class ArInternalBehavior
    {
        #region Attributes

        /// <summary>
        /// Supplies the InternalBehaviorHelper and DataTypeHelper that create entities, and the
        /// recognised AUTOSAR version that selects element names.
        /// </summary>
        private ArConversionContext conversionContext;
        /// <summary>
        /// Importer that provides the shared element-level parsing used here: identifiable headers,
        /// plain and context references, data definition properties and exception reporting.
        /// </summary>
        private ArBasicsImport parent;

        #endregion Attributes

        #region Constructor

        /// <summary>
        /// Stores both collaborators as given without checking them; a null argument only shows up
        /// on the first parse call that uses it.
        /// </summary>
        public ArInternalBehavior(ArConversionContext conversionContext, ArBasicsImport parent)
        {
            this.conversionContext = conversionContext;
            this.parent = parent;
        }
        #endregion Constructor

        #region Internal Behavior Things

        /// <summary>
        /// Returns false without reading when the current element is not INTERNAL-BEHAVIOR, so
        /// callers can try other parsers; otherwise it returns true whether the behaviour was
        /// imported, skipped as already existing or aborted by an exception, because in each of
        /// these cases the element has been passed.
        /// </summary>
        internal bool ProcessInternalBehaviour(XmlReader reader, ArPackage package, ArResultNode parentNode)
        {
            // The start tag is passed here, which is why every exit path below must read or pass
            // the matching end tag before returning.
            if (ArBasicsImport.PassElement(reader, "INTERNAL-BEHAVIOR"))
            {
                // Declared outside the try so the catch block can still report the name when a
                // later section fails, and report null when ParseIdentifiable itself threw.
                ArBasicsImport.IdentifiableData identifiableData = null;
                ArResultNode result;
                try
                {
                    identifiableData = parent.ParseIdentifiable(reader);
                    // A behaviour with the same name already present under parentNode is not
                    // imported again: the rest of the element is passed up to its end tag and no
                    // entity or node is created.
                    if (parent.ConversionContext.NodeAlreadyExisting(parentNode, typeof(InternalBehaviourNode), identifiableData.name))
                    {
                        ArBasicsImport.PassEndElement(reader, "INTERNAL-BEHAVIOR");
                        return true;
                    }

                    // Creates the entity and its result node under parentNode; the node is enabled
                    // only after the whole element has been parsed without an exception.
                    result = conversionContext.InternalBehaviorHelper.CreateInternalBehaviour(identifiableData, parentNode);
                    var innerElement = result.Entity as torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity;


                    // COMPONENT-REF is read as a reference candidate of the new node and handed to
                    // the helper rather than looked up here.
                    conversionContext.InternalBehaviorHelper.AddInternalBehaviourReference(parent.ReadReference(reader, result, "COMPONENT-REF"));

                    // These calls follow the schema order of the child elements because XmlReader
                    // only moves forward: each parser acts only when its element is current, so
                    // swapping two calls would leave an element unread and the closing
                    // ReadEndElement would then meet a start tag and throw.
                    ProcessEvents(reader, innerElement, result);
                    ProcessExclusiveAreas(reader, innerElement, result);
                    ProcessExecutionConstraints(reader, innerElement, result);
                    ProcessInterRunnableVariables(reader, innerElement, result);
                    ParseNvramMappings(reader, innerElement, result);
                    ParsePerInstanceCalPrms(reader, innerElement, result);
                    ProcessPerInstanceMemorys(reader, innerElement, result);
                    ProcessPortArgumentLists(reader, innerElement, result);
                    ProcessRunnables(reader, innerElement, result);
                    ParseSharedCalParameter(reader, innerElement, result);

                    // The optional flag is read as xs:boolean, so "true", "false", "1" and "0" are
                    // accepted, and any other text throws and aborts the whole behaviour through
                    // the catch below.
                    if (ArBasicsImport.IsElement(reader, "SUPPORTS-MULTIPLE-INSTANTIATION"))
                    {
                        innerElement.SupportsMultipleInstantiation = reader.ReadElementContentAsBoolean();
                    }

                    // Erst wenn alle Referenzen abgearbeitet sind, werden die lokalen Referenen durch das LocalRelationMechanisms verarbeitet, deswegen hier
                    conversionContext.InternalBehaviorHelper.HandleLocalReferences(innerElement, result);
                }
                catch (Exception ex)
                {
                    // Errors from any nested section arrive here, including NameSetException from
                    // a runnable symbol; the problem is reported with the parent path and
                    // behaviour name, the reader passes the end tag so the caller can continue
                    // with the next sibling, and true is returned because the element counts as
                    // consumed.
                    parent.ReportException(ex, parentNode.ArPath.ToString(), identifiableData == null ? null : identifiableData.name);
                    ArBasicsImport.PassEndElement(reader, "INTERNAL-BEHAVIOR");
                    return true;
                }

                // Reached only on the success path, after local references were handled, so a
                // half-parsed behaviour is never enabled.
                parent.ConversionContext.EnableResultNode(result);
                // Runs outside the try, so an XmlException here, for example from a child element
                // no section parser matched, reaches the caller instead of going through
                // ReportException.
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Skip moves past the whole SHARED-CALPRMS subtree, so the next section parser sees the
        /// following sibling; no entity is created and the entity and node parameters are not used.
        /// </summary>
        private void ParseSharedCalParameter(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "SHARED-CALPRMS"))
            {
                // Unsupported
                reader.Skip();
            }

        }

        /// <summary>
        /// Per-instance calibration parameters are dropped the same way: Skip consumes the element
        /// with all its children and nothing reaches the model.
        /// </summary>
        private void ParsePerInstanceCalPrms(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "PER-INSTANCE-CALPRMS"))
            {
                reader.Skip();
            }

        }

        /// <summary>
        /// NVRAM mappings are discarded with their subtree; the behaviour entity and result node
        /// passed in are not read.
        /// </summary>
        private void ParseNvramMappings(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "NVRAM-MAPPINGS"))
            {
                reader.Skip();
            }
        }

        /// <summary>
        /// Unlike the skipped sections, execution constraints are handed to StoreUnsupportedData
        /// together with the behaviour entity; that call has to leave the reader after the element
        /// so the following section parsers can match.
        /// </summary>
        private void ProcessExecutionConstraints(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "EXECUTION-CONSTRAINTS"))
            {
                ArBasicsImport.StoreUnsupportedData(reader, internalBehavior);
            }
        }

        private void ProcessPortArgumentLists(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode node)
        {
            // AUTOSAR 3.0 names the container PORT-ARGUMENT-LISTS and every other recognised
            // version PORT-API-OPTIONS; ProcessPortArgumentList and ProcessValues choose their own
            // element names by the same version test, so all three must stay in step.
            string element = (conversionContext.RecognizedVersion == AutosarVersion.Autosar3_0) ? "PORT-ARGUMENT-LISTS" : "PORT-API-OPTIONS";

            if (ArBasicsImport.PassElement(reader, element))
            {
                // Loops while the reader stands on a child start tag; after the last child the
                // reader is on the container's end tag, which ReadEndElement then consumes.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessPortArgumentList(reader, internalBehavior, node);
                }
                reader.ReadEndElement();
            }
        }

        private void ProcessPortArgumentList(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode node)
        {
            // The child name follows the same version rule as the container: PORT-ARGUMENT-LIST
            // for AUTOSAR 3.0, PORT-API-OPTION otherwise.
            string element = (parent.ConversionContext.RecognizedVersion == AutosarVersion.Autosar3_0) ? "PORT-ARGUMENT-LIST" : "PORT-API-OPTION";
            if (ArBasicsImport.PassElement(reader, element))
            {
                // A new port argument list entity is created under the behaviour node before any
                // content is read, so it exists even when the element holds no values.
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreatePortArgumentList(internalBehavior, node);

                // INDIRECT-API, when present, must come first; it is dropped with its content.
                if (ArBasicsImport.IsElement(reader, "INDIRECT-API"))
                {
                    // Skip Unsupported
                    reader.Skip();
                }
                // Values are tried both before and after PORT-REF and RUNNABLE-REF, so the list is
                // filled wherever the values container sits; at the position it does not occupy
                // ProcessValues finds no match and reads nothing.
                ProcessValues(reader, result.Entity as PortArgumentList, result);
                // PORT-REF is read as a reference candidate of the new list node and handed to the
                // helper instead of being resolved here.
                conversionContext.InternalBehaviorHelper.AddPortArgumentListRef(parent.ReadReference(reader, result, "PORT-REF"));
                // The runnable reference is skipped and not stored on the list.
                if (ArBasicsImport.IsElement(reader, "RUNNABLE-REF"))
                {
                    reader.Skip();
                }
                ProcessValues(reader, result.Entity as PortArgumentList, result);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads each literal of a VALUES container (AUTOSAR 3.0) or PORT-ARG-VALUES container
        /// (other versions) into list.Arguments in document order; without the container the list
        /// stays empty.
        /// </summary>
        private void ProcessValues(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            string element = (conversionContext.RecognizedVersion == AutosarVersion.Autosar3_0) ? "VALUES" : "PORT-ARG-VALUES";

            if (ArBasicsImport.PassElement(reader, element))
            {
                // The || chain stops at the first parser whose element matches, so each literal is
                // read once; for example an INTEGER-LITERAL fails the boolean and char tests and
                // is taken by ParseIntegerLiteral, leaving the opaque, real and string parsers
                // uncalled. STRING-LITERAL is tried only after all five others returned false.
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    //All literals must be parsed...            
                    if ((ParseBoolLiteral(reader, list, parentNode) ||
                        ParseCharLiteral(reader, list, parentNode) ||
                        ParseIntegerLiteral(reader, list, parentNode) ||
                        ParseOpaqueLiteral(reader, list, parentNode) ||
                        ParseRealLiteral(reader, list, parentNode)) == false)
                    {
                        ParseStringLiteral(reader, list, parentNode);
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Every literal parser follows the same steps: append a fresh argument to the list, wrap
        /// it in a result node tagged with the current file name, let DataTypeHelper read the
        /// constant's content, pair argument and constant through the helper, attach the node under
        /// parentNode and close the literal. Returns false without reading when the current element
        /// is another kind.
        /// </summary>
        private bool ParseStringLiteral(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "STRING-LITERAL"))
            {
                // AddNew appends the argument to the list at once, before the constant's content
                // has been read.
                ArResultNode result = new ArResultNode(list.Arguments.AddNew(), parent.ConversionContext.CurrentFileName);
                conversionContext.InternalBehaviorHelper.AddPortArgument(result.Entity as DataTypeAssociatedConstant, conversionContext.DataTypeHelper.CreateStringConstant(reader, result));
                parentNode.AddChild(result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as ParseStringLiteral, with CreateRealConstant reading the REAL-LITERAL
        /// content.
        /// </summary>
        private bool ParseRealLiteral(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "REAL-LITERAL"))
            {
                ArResultNode result = new ArResultNode(list.Arguments.AddNew(), parent.ConversionContext.CurrentFileName);
                conversionContext.InternalBehaviorHelper.AddPortArgument(result.Entity as DataTypeAssociatedConstant, conversionContext.DataTypeHelper.CreateRealConstant(reader, result));
                parentNode.AddChild(result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as ParseStringLiteral, with CreateOpaqueConstant reading the OPAQUE-LITERAL
        /// content.
        /// </summary>
        private bool ParseOpaqueLiteral(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "OPAQUE-LITERAL"))
            {
                ArResultNode result = new ArResultNode(list.Arguments.AddNew(), parent.ConversionContext.CurrentFileName);
                conversionContext.InternalBehaviorHelper.AddPortArgument(result.Entity as DataTypeAssociatedConstant, conversionContext.DataTypeHelper.CreateOpaqueConstant(reader, result));
                parentNode.AddChild(result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as ParseStringLiteral, with CreateIntegerConstant reading the INTEGER-LITERAL
        /// content.
        /// </summary>
        private bool ParseIntegerLiteral(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "INTEGER-LITERAL"))
            {
                ArResultNode result = new ArResultNode(list.Arguments.AddNew(), parent.ConversionContext.CurrentFileName);
                conversionContext.InternalBehaviorHelper.AddPortArgument(result.Entity as DataTypeAssociatedConstant, conversionContext.DataTypeHelper.CreateIntegerConstant(reader, result));
                parentNode.AddChild(result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as ParseStringLiteral, with CreateCharConstant reading the CHAR-LITERAL
        /// content.
        /// </summary>
        private bool ParseCharLiteral(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "CHAR-LITERAL"))
            {
                ArResultNode result = new ArResultNode(list.Arguments.AddNew(), parent.ConversionContext.CurrentFileName);
                conversionContext.InternalBehaviorHelper.AddPortArgument(result.Entity as DataTypeAssociatedConstant, conversionContext.DataTypeHelper.CreateCharConstant(reader, result));
                parentNode.AddChild(result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same steps as ParseStringLiteral, with CreateBoolConstant reading the BOOLEAN-LITERAL
        /// content; it is the first parser tried in ProcessValues.
        /// </summary>
        private bool ParseBoolLiteral(XmlReader reader, PortArgumentList list, ArResultNode parentNode)
        {
            if (ArBasicsImport.PassElement(reader, "BOOLEAN-LITERAL"))
            {
                ArResultNode result = new ArResultNode(list.Arguments.AddNew(), parent.ConversionContext.CurrentFileName);
                conversionContext.InternalBehaviorHelper.AddPortArgument(result.Entity as DataTypeAssociatedConstant, conversionContext.DataTypeHelper.CreateBoolConstant(reader, result));
                parentNode.AddChild(result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates one PerInstanceMemory for each PER-INSTANCE-MEMORY child of the container, under
        /// the behaviour entity and its result node.
        /// </summary>
        private void ProcessPerInstanceMemorys(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-MEMORYS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ParsePerInstanceMemory(reader, internalBehavior, resultNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads the header, then the optional TYPE and TYPE-DEFINITION texts in that order; each
        /// is copied unchanged into TypeInCode and TypeDefinition. Because the reader only moves
        /// forward, a TYPE placed after TYPE-DEFINITION would be left unread and the closing
        /// ReadEndElement would throw.
        /// </summary>
        private void ParsePerInstanceMemory(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "PER-INSTANCE-MEMORY"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                PerInstanceMemory memory = conversionContext.InternalBehaviorHelper.CreatePerInstanceMemory(identifiableData, internalBehavior, resultNode);
                if (ArBasicsImport.IsElement(reader, "TYPE"))
                {
                    memory.TypeInCode = reader.ReadElementContentAsString();
                }
                if (ArBasicsImport.IsElement(reader, "TYPE-DEFINITION"))
                {
                    memory.TypeDefinition = reader.ReadElementContentAsString();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates one inter-runnable variable for each INTER-RUNNABLE-VARIABLE child, all attached
        /// under the behaviour's result node.
        /// </summary>
        internal void ProcessInterRunnableVariables(XmlReader reader, InternalBehaviourEntity internalElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "INTER-RUNNABLE-VARIABLES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessInterrunnableVariable(reader, internalElement, node);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads, in schema order, the header, data definition properties, TYPE-TREF, the optional
        /// COMMUNICATION-APPROACH and INIT-VALUE-REF, and MEASURABLE.
        /// </summary>
        private void ProcessInterrunnableVariable(XmlReader reader, InternalBehaviourEntity internalElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "INTER-RUNNABLE-VARIABLE"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateInterrunnableVariable(identifiableData, internalElement, node);
                // Data definition properties are written directly into the DataType of the
                // variable the helper just created.
                parent.DataTypeImport.ParseDataDefProps(reader, (result.Entity as InterRunnableVariable).DataType);
                // TYPE-TREF is read for every variable and its reference candidate is handed to
                // the helper rather than resolved to a type here.
                conversionContext.InternalBehaviorHelper.AddTypeRefToVariable(parent.ReadReference(reader, result, "TYPE-TREF"));
                if (ArBasicsImport.IsElement(reader, "COMMUNICATION-APPROACH"))
                {
                    // The approach text is passed unchanged to the helper together with the
                    // variable.
                    conversionContext.InternalBehaviorHelper.HandleCommunitationApproach(reader.ReadElementContentAsString(), result.Entity as InterRunnableVariable);
                }
                if (ArBasicsImport.IsElement(reader, "INIT-VALUE-REF"))
                {
                    var initValueRefererenceCandidate = parent.ReadReference(reader, result, "INIT-VALUE-REF");
                    // The reference content is rewritten by StripInitRef before it is handed on,
                    // so the helper receives the stripped path rather than the raw element text.
                    initValueRefererenceCandidate.referenceContent = ArConversionContext.StripInitRef(initValueRefererenceCandidate.referenceContent);
                    conversionContext.InternalBehaviorHelper.AddInitvalueRefToInterrunnable(initValueRefererenceCandidate);
                }
                ParseMeasurable(reader, result);
                reader.ReadEndElement();
            }
        }
        /// <summary>
        /// Discards MEASURABLE with its subtree; the result node parameter is not read and nothing
        /// is stored on the variable.
        /// </summary>
        private void ParseMeasurable(XmlReader reader, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "MEASURABLE"))
            {
                reader.Skip();
            }
        }

        /// <summary>
        /// Creates one exclusive area for each EXCLUSIVE-AREA child under the behaviour entity.
        /// </summary>
        internal void ProcessExclusiveAreas(XmlReader reader, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "EXCLUSIVE-AREAS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ParseExclusiveArea(reader, behavior, resultNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each area gets its header from ParseIdentifiable; only for AUTOSAR 3.0 is an optional
        /// EXECUTION-OPTIMIZATION value read into Optimization, other versions read nothing beyond
        /// the header.
        /// </summary>
        private void ParseExclusiveArea(XmlReader reader, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "EXCLUSIVE-AREA"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ExclusiveArea element = conversionContext.InternalBehaviorHelper.CreateExclusiveArea(identifiableData, behavior, resultNode);
                if (conversionContext.RecognizedVersion == AutosarVersion.Autosar3_0)
                {
                    if (ArBasicsImport.IsElement(reader, "EXECUTION-OPTIMIZATION"))
                    {
                        element.Optimization = ExtractExecutionOptimizationType(reader.ReadElementContentAsString());
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Matches case-insensitively by upper-casing first: "execution-time" gives ExecutionTime,
        /// while "CODE-SIZE", an empty string or any unknown text all give CodeSize.
        /// </summary>
        private ExecutionOptimizationType ExtractExecutionOptimizationType(string val)
        {
            val = val.ToUpperInvariant();
            switch (val)
            {
                case "CODE-SIZE": return ExecutionOptimizationType.CodeSize;
                case "EXECUTION-TIME": return ExecutionOptimizationType.ExecutionTime;
                default: return ExecutionOptimizationType.CodeSize;
            }
        }

        /// <summary>
        /// Creates one runnable for each RUNNABLE-ENTITY child under the behaviour's result node.
        /// </summary>
        internal void ProcessRunnables(XmlReader reader, InternalBehaviourEntity internalElement, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "RUNNABLES"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessRunnableEntity(reader, internalElement, resultNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Reads one runnable's children in fixed schema order; every section is optional and its
        /// parser returns untouched when the element is absent, so, as in ProcessInternalBehaviour,
        /// reordering calls breaks matching.
        /// </summary>
        internal void ProcessRunnableEntity(XmlReader reader, InternalBehaviourEntity internalBehavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "RUNNABLE-ENTITY"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateRunnable(identifiableData, internalBehavior, resultNode);
                // Sections that set runnable properties receive this cast entity, while sections
                // that only record references receive the result node.
                var runnable = result.Entity as Runnable;
                ParseCalPrmAccess(reader, runnable, result);
                if (ArBasicsImport.IsElement(reader, "CAN-BE-INVOKED-CONCURRENTLY"))
                {
                    // Read as xs:boolean, so invalid text throws and aborts the whole behaviour.
                    runnable.CanBeInvokedConcurrently = reader.ReadElementContentAsBoolean();
                }
                ProcessDataReadAccess(reader, runnable, result);
                ProcessDataReceivePoints(reader, runnable, result);
                ProcessDataSendPoints(reader, runnable, result);
                ProcessDataWriteAccess(reader, runnable, result);

                // INSIDE-EXCLUSIVE-AREAS and the later USES-EXCLUSIVE-AREAS both receive only the
                // result node; the first feeds AddExclusiveAreaRefImplicit, the second
                // AddInExclusiveAreaRefExplicit.
                ProcessInsideExclusiveAreas(reader, result);

                if (ArBasicsImport.IsElement(reader, "MINIMUM-START-INTERVAL"))
                {
                    // Ignored
                    reader.Skip();
                }
                ParseModeSwitchPoints(reader, runnable, result);
                ParsePerInstanceCalPrmAccess(reader, runnable, result);
                ProcessReadVariableREFS(reader, result);
                ProcessServerCallPoints(reader, runnable, result);
                ParseShardeCalPrmAccessRefs(reader, runnable, result);

                if (ArBasicsImport.IsElement(reader, "SYMBOL"))
                {
                    string symbol = reader.ReadElementContentAsString();
                    // A symbol the runnable rejects throws NameSetException; nothing here catches
                    // it, so it reaches the catch in ProcessInternalBehaviour and the whole
                    // behaviour is reported and passed over.
                    if (!runnable.TrySetSymbol(symbol))
                    {
                        throw new NameSetException(symbol);
                    }
                }
                ProcessUsesExclusiveAreas(reader, result);
                // Wait points also receive the behaviour entity because their trigger references
                // are linked against it.
                ProcessWaitPoints(reader, runnable, internalBehavior, result);
                ProcessWrittenVariableREFS(reader, result);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Shared calibration access references are skipped with their subtree and not stored on
        /// the runnable.
        /// </summary>
        private void ParseShardeCalPrmAccessRefs(XmlReader reader, Runnable runnableElement, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "SHARED-CALPRM-ACCESS-REFS"))
            {
                reader.Skip();
            }
        }

        /// <summary>
        /// Per-instance calibration access references are skipped with their subtree and not stored
        /// on the runnable.
        /// </summary>
        private void ParsePerInstanceCalPrmAccess(XmlReader reader, Runnable runnableElement, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "PER-INSTANCE-CALPRM-ACCESS-REFS"))
            {
                reader.Skip();
            }
        }

        /// <summary>
        /// Mode switch points are skipped with their subtree; the runnable and node parameters are
        /// not read.
        /// </summary>
        private void ParseModeSwitchPoints(XmlReader reader, Runnable runnableElement, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "MODE-SWITCH-POINTS"))
            {
                reader.Skip();
            }
        }


        /// <summary>
        /// Calibration parameter accesses are skipped with their subtree; this is the first section
        /// checked after the runnable's header.
        /// </summary>
        private void ParseCalPrmAccess(XmlReader reader, Runnable runnableElement, ArResultNode result)
        {
            if (ArBasicsImport.IsElement(reader, "CALPRM-ACCESSS"))
            {
                reader.Skip();
            }
        }


        /// <summary>
        /// Each DATA-SEND-POINT start tag is passed here and its body is read by the helper, which
        /// creates the point for the runnable; this method then closes the point and, after the
        /// loop, the container.
        /// </summary>
        private void ProcessDataSendPoints(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-SEND-POINTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ArBasicsImport.PassElement(reader, "DATA-SEND-POINT"))
                    {
                        conversionContext.InternalBehaviorHelper.CreateDataSendPoint(reader, runnable, node);
                        reader.ReadEndElement();
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Mirrors ProcessDataSendPoints for DATA-RECEIVE-POINT children, with
        /// CreateDataReceivePoint reading each body.
        /// </summary>
        private void ProcessDataReceivePoints(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-RECEIVE-POINTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ArBasicsImport.PassElement(reader, "DATA-RECEIVE-POINT"))
                    {
                        conversionContext.InternalBehaviorHelper.CreateDataReceivePoint(reader, runnable, node);
                        reader.ReadEndElement();
                    }
                }
                reader.ReadEndElement();
            }

        }

        /// <summary>
        /// Creates one wait point for each WAIT-POINT child of the runnable.
        /// </summary>
        internal void ProcessWaitPoints(XmlReader reader, Runnable runnable, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "WAIT-POINTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessWaitpoint(reader, runnable, behavior, resultNode);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// The helper reads the wait point's own content first; TRIGGER-REFS comes after it, so the
        /// helper must leave the reader on that element or on the wait point's end tag.
        /// </summary>
        internal void ProcessWaitpoint(XmlReader reader, Runnable runnable, InternalBehaviourEntity behavior, ArResultNode resultNode)
        {
            if (ArBasicsImport.PassElement(reader, "WAIT-POINT"))
            {
                WaitPoint waitpoint = conversionContext.InternalBehaviorHelper.CreateWaitPoint(reader, runnable, resultNode);
                ProcessTriggerRefs(reader, waitpoint, behavior);
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each TRIGGER-REF text is passed as a raw string to LinkTriggerRef together with the wait
        /// point and the behaviour entity.
        /// </summary>
        private void ProcessTriggerRefs(XmlReader reader, WaitPoint waitPoint, InternalBehaviourEntity behavior)
        {
            if (ArBasicsImport.PassElement(reader, "TRIGGER-REFS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ArBasicsImport.IsElement(reader, "TRIGGER-REF"))
                    {
                        conversionContext.InternalBehaviorHelper.LinkTriggerRef(reader.ReadElementContentAsString(), waitPoint, behavior);
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Records one explicit exclusive area use for each
        /// RUNNABLE-ENTITY-CAN-ENTER-EXCLUSIVE-AREA child.
        /// </summary>
        internal void ProcessUsesExclusiveAreas(XmlReader reader, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "USES-EXCLUSIVE-AREAS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessRunnableEntityCanEnterExclusiveArea(reader, node);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each child wraps one EXCLUSIVE-AREA-REF, read as a reference candidate of the runnable
        /// node and handed to the helper.
        /// </summary>
        internal void ProcessRunnableEntityCanEnterExclusiveArea(XmlReader reader, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "RUNNABLE-ENTITY-CAN-ENTER-EXCLUSIVE-AREA"))
            {
                conversionContext.InternalBehaviorHelper.AddInExclusiveAreaRefExplicit(parent.ReadReference(reader, node, "EXCLUSIVE-AREA-REF"));
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Every child is read as a WRITTEN-VARIABLE-REF of the runnable node and turned into a
        /// write usage by the helper; the loop relies on ReadReference consuming each child to
        /// advance.
        /// </summary>
        internal void ProcessWrittenVariableREFS(XmlReader reader, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "WRITTEN-VARIABLE-REFS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    conversionContext.InternalBehaviorHelper.CreateWriteVariableUsage(parent.ReadReference(reader, node, "WRITTEN-VARIABLE-REF"));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Synchronous call points are tried first and asynchronous ones only when that fails, so
        /// each child is read by exactly one of the two parsers when it matches either name.
        /// </summary>
        internal void ProcessServerCallPoints(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "SERVER-CALL-POINTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ProcessSyncCallPoint(reader, runnable, node) == false)
                    {
                        ProcessAsyncPoint(reader, runnable, node);
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Passes the start tag, lets the helper read the asynchronous call point for the runnable
        /// and closes the element; returns false without reading otherwise.
        /// </summary>
        private bool ProcessAsyncPoint(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "ASYNCHRONOUS-SERVER-CALL-POINT"))
            {
                conversionContext.InternalBehaviorHelper.CreateAsynchronousServerCallPoint(reader, runnable, node);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern as ProcessAsyncPoint for SYNCHRONOUS-SERVER-CALL-POINT, using
        /// CreateSynchronousServerCallPoint.
        /// </summary>
        private bool ProcessSyncCallPoint(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "SYNCHRONOUS-SERVER-CALL-POINT"))
            {
                conversionContext.InternalBehaviorHelper.CreateSynchronousServerCallPoint(reader, runnable, node);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors ProcessWrittenVariableREFS: each READ-VARIABLE-REF becomes a read usage through
        /// the helper, and the loop relies on ReadReference consuming each child.
        /// </summary>
        internal void ProcessReadVariableREFS(XmlReader reader, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "READ-VARIABLE-REFS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    conversionContext.InternalBehaviorHelper.CreateReadVariableUsage(parent.ReadReference(reader, node, "READ-VARIABLE-REF"));
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Records one implicit exclusive area reference for each
        /// RUNNABLE-ENTITY-RUNS-IN-EXCLUSIVE-AREA child.
        /// </summary>
        internal void ProcessInsideExclusiveAreas(XmlReader reader, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "INSIDE-EXCLUSIVE-AREAS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    ProcessRunnableEntityRunsInExclusiveArea(reader, node);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each child wraps one EXCLUSIVE-AREA-REF, read against the runnable node and handed to
        /// AddExclusiveAreaRefImplicit.
        /// </summary>
        internal void ProcessRunnableEntityRunsInExclusiveArea(XmlReader reader, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "RUNNABLE-ENTITY-RUNS-IN-EXCLUSIVE-AREA"))
            {
                conversionContext.InternalBehaviorHelper.AddExclusiveAreaRefImplicit(parent.ReadReference(reader, node, "EXCLUSIVE-AREA-REF"));
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Each DATA-WRITE-ACCESS start tag is passed here and its body read by the helper, which
        /// creates the access detail for the runnable; this method closes the access and then the
        /// container.
        /// </summary>
        internal void ProcessDataWriteAccess(XmlReader reader, Runnable runbleElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-WRITE-ACCESSS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ArBasicsImport.PassElement(reader, "DATA-WRITE-ACCESS"))
                    {
                        conversionContext.InternalBehaviorHelper.CreateDataWriteAccessDetail(reader, runbleElement, node);
                        reader.ReadEndElement();
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Mirrors ProcessDataWriteAccess for DATA-READ-ACCESS children, using
        /// CreateDataReadAccessDetail.
        /// </summary>
        internal void ProcessDataReadAccess(XmlReader reader, Runnable runnable, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-READ-ACCESSS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    if (ArBasicsImport.PassElement(reader, "DATA-READ-ACCESS"))
                    {
                        conversionContext.InternalBehaviorHelper.CreateDataReadAccessDetail(reader, runnable, node);
                        reader.ReadEndElement();
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Creates the RTE events of the behaviour, one per child of EVENTS, each attached under
        /// the behaviour's result node.
        /// </summary>
        internal void ProcessEvents(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "EVENTS"))
            {
                while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                {
                    // Seven event kinds are tried in turn and the first match reads the element;
                    // only when all of them return false is MODE-SWITCHED-ACK-EVENT checked. For
                    // example a TIMING-EVENT fails the first five tests and is taken by
                    // ParseTimingEvent, so the receive-error parser is never called for it.
                    if (((((((ParseAsynchronousServerCallReturnsEvent(reader, interElement, node) || ParseDataReceivedEvent(reader, interElement, node)) || ParseDataSendCompletedEvent(reader, interElement, node)) || ParseModeSwitchEvent(reader, interElement, node)) || ParseOperationInvokedEvent(reader, interElement, node)) || ParseTimingEvent(reader, interElement, node)) || ParseDataReceivedErrorEvent(reader, interElement, node)) == false)
                    {
                        ParseModeSwitchedAckEvent(reader, interElement, node);
                    }
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Checked with IsElement rather than PassElement so that Skip drops the event together
        /// with its start tag; returns true once it has been skipped.
        /// </summary>
        private bool ParseModeSwitchedAckEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.IsElement(reader, "MODE-SWITCHED-ACK-EVENT"))
            {
                // Unsuppoted
                reader.Skip();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Built like a data-received event: header, common event body, then DATA-IREF as a context
        /// reference handed to HandleDataIRef with the new event's node.
        /// </summary>
        private bool ParseDataReceivedErrorEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-RECEIVE-ERROR-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateDataReceiveErrorEvent(identifiableData, interElement, node);
                ParseEventBody(reader, result.Entity as RteEvent, result);
                var reference = parent.ParseContextReference(reader, result, "DATA-IREF");
                conversionContext.InternalBehaviorHelper.HandleDataIRef(reference, result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The common event body comes before PERIOD, whose text ConvertToDouble turns into
        /// CycleTime; without PERIOD CycleTime keeps whatever value the helper gave the new event.
        /// </summary>
        private bool ParseTimingEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "TIMING-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateTimingEvent(identifiableData, interElement, node);
                var timing = result.Entity as TimingEvent;
                ParseEventBody(reader, timing, result);
                if (ArBasicsImport.IsElement(reader, "PERIOD"))
                {
                    timing.CycleTime = ArDataTypeConversionHelper.ConvertToDouble(reader.ReadElementContentAsString());
                }

                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The common event body is followed by OPERATION-IREF, read as a context reference and
        /// handed to HandleOperationIRefForEvent with the event's node.
        /// </summary>
        private bool ParseOperationInvokedEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "OPERATION-INVOKED-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateOperationInvokedEvent(identifiableData, interElement, node);
                ParseEventBody(reader, result.Entity as RteEvent, result);
                var reference = parent.ParseContextReference(reader, result, "OPERATION-IREF");
                conversionContext.InternalBehaviorHelper.HandleOperationIRefForEvent(reference, result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The optional ACTIVATION value must come between the common event body and MODE-IREF,
        /// which is read as a context reference and handed to HandleModeIRef.
        /// </summary>
        private bool ParseModeSwitchEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "MODE-SWITCH-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateModeSwitchEvent(identifiableData, interElement, node);
                var modeSwitch = result.Entity as ModeSwitchEvent;
                ParseEventBody(reader, modeSwitch, result);
                if (ArBasicsImport.IsElement(reader, "ACTIVATION"))
                {
                    modeSwitch.Activation = ExtractEventActivation(reader.ReadElementContentAsString());
                }
                var reference = parent.ParseContextReference(reader, result, "MODE-IREF");
                conversionContext.InternalBehaviorHelper.HandleModeIRef(reference, result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Upper-cases first, so "entry" and "Entry" give Entry, while "EXIT", an empty string and
        /// every other value give Exit.
        /// </summary>
        private ModeActivationKind ExtractEventActivation(string type)
        {
            type = type.ToUpperInvariant();
            switch (type)
            {
                case "ENTRY": return ModeActivationKind.Entry;
                case "EXIT": return ModeActivationKind.Exit;
                default: return ModeActivationKind.Exit;
            }
        }

        /// <summary>
        /// The optional EVENT-SOURCE-REF text goes to the helper unparsed, together with the event
        /// entity.
        /// </summary>
        private bool ParseDataSendCompletedEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-SEND-COMPLETED-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateDataSendCompletedEvent(identifiableData, interElement, node);
                ParseEventBody(reader, result.Entity as RteEvent, result);
                if (ArBasicsImport.IsElement(reader, "EVENT-SOURCE-REF"))
                {
                    conversionContext.InternalBehaviorHelper.HandleDataDataSendCompletedRef(reader.ReadElementContentAsString(), result.Entity as DataSendCompletedEvent);
                }

                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Header, common event body, then DATA-IREF handed to HandleDataIRef, exactly as for the
        /// receive-error event.
        /// </summary>
        private bool ParseDataReceivedEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "DATA-RECEIVED-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateDataReceivedEvent(identifiableData, interElement, node);
                ParseEventBody(reader, result.Entity as RteEvent, result);
                var reference = parent.ParseContextReference(reader, result, "DATA-IREF");
                conversionContext.InternalBehaviorHelper.HandleDataIRef(reference, result);
                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The optional EVENT-SOURCE-REF text goes to HandleServerCallPoint together with the event
        /// entity and its result node.
        /// </summary>
        private bool ParseAsynchronousServerCallReturnsEvent(XmlReader reader, InternalBehaviourEntity interElement, ArResultNode node)
        {
            if (ArBasicsImport.PassElement(reader, "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT"))
            {
                ArBasicsImport.IdentifiableData identifiableData = parent.ParseIdentifiable(reader);
                ArResultNode result = conversionContext.InternalBehaviorHelper.CreateAsynchronousServerCallReturnsEvent(identifiableData, interElement, node);
                ParseEventBody(reader, result.Entity as RteEvent, result);
                if (ArBasicsImport.IsElement(reader, "EVENT-SOURCE-REF"))
                {
                    conversionContext.InternalBehaviorHelper.HandleServerCallPoint(reader.ReadElementContentAsString(), result.Entity as AsynchronousServerCallReturnEvent, result);
                }

                reader.ReadEndElement();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every parsed event type shares this prefix after its header: an optional
        /// MODE-DEPENDENCY, then an optional START-ON-EVENT-REF whose raw text goes to the helper;
        /// type-specific children are read by the caller afterwards.
        /// </summary>
        private void ParseEventBody(XmlReader reader, RteEvent rteEvent, ArResultNode parentNode)
        {
            ProcessModeDependency(reader, parentNode);
            if (ArBasicsImport.IsElement(reader, "START-ON-EVENT-REF"))
            {
                conversionContext.InternalBehaviorHelper.HandleStartOnEventRef(reader.ReadElementContentAsString(), rteEvent);
            }
        }

        private void ProcessModeDependency(XmlReader reader, ArResultNode node)
        {
            // MODE-DEPENDENCY may hold no mode references at all; in that case only its start and
            // end tags are read.
            if (ArBasicsImport.PassElement(reader, "MODE-DEPENDENCY"))
            {
                // Optional: 'DEPENDENT-ON-MODE-IREFS'
                if (ArBasicsImport.PassElement(reader, "DEPENDENT-ON-MODE-IREFS"))
                {
                    while (!reader.EOF && reader.NodeType == XmlNodeType.Element)
                    {
                        // Each child is parsed as a context reference against the event's result
                        // node, and only its typeRef is passed on to AddModeDependency.
                        var contextReference = parent.ParseContextReference(reader, node, "DEPENDENT-ON-MODE-IREF");
                        conversionContext.InternalBehaviorHelper.AddModeDependency(contextReference.typeRef);
                    }
                    // Closes DEPENDENT-ON-MODE-IREFS; the ReadEndElement below then closes
                    // MODE-DEPENDENCY whether or not the inner list was present.
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }
        #endregion Internal Behavior Things
    }
}
