/*
 * Chooses how a port's implicit data is buffered, names that buffer, and generates
 * intermediate-language code that fills a local copy from its signals or writes it back.
 * GetLocalCopyBufferKind derives a LocalBufferKind from port direction, IRV protection and the
 * implicit accesses of the connector ports. GetLocalCopyVarName combines that kind and an owner
 * into a name made unique by RteNameServer. The public IL entry points delegate to private
 * builders that add an OS critical section when needed, along with invalid-value, status and
 * inter-task handling, and share CreateCopyAssignment for the element assignments. Both builders
 * record the chosen protection mechanism on the LocalCopyVariable.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories {
    /// <summary>
    /// Factory to build local copy source code.
    /// </summary>
    class LocalCopyFactory
    {
        #region getter

        /// <summary>
        /// Reads the global RteViewToTlViewEnvironment on every access instead of holding a
        /// reference. The two IL builders use it only to reach the data dictionary that is passed
        /// to GetProtectionMechanism.
        /// </summary>
        private static RteViewToTlViewEnvironment env {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        #endregion


        /// <summary>
        /// Gets the local copy buffer kind.
        /// </summary>
        /// <param name="rtePort">Rte model data access port</param>
        /// <param name="connectorPorts">All connector ports to find out wether the local copy is written or read by a runnable.</param>
        /// <returns></returns>
        public static LocalBufferKind GetLocalCopyBufferKind(RtePort rtePort, RtePort[] connectorPorts)
        {
            // Passes false for both useDataHandle and needsStatus. A provided port therefore never
            // takes the READ_WITH_STATUS shortcut, and its connector ports are always scanned.
            return GetLocalCopyBufferKind(rtePort, connectorPorts, false, false);
        }

        /// <summary>
        /// Gets the local copy buffer kind.
        /// </summary>
        /// <param name="rtePort">Rte model data access port</param>
        /// <param name="connectorPorts">All connector ports to find out wether the local copy is written or read by a runnable.</param>
        /// <param name="useDataHandle">use DataHandle feature or not</param>
        /// <param name="needsStatus">signal status variable needed or not</param>
        /// <returns></returns>
        public static LocalBufferKind GetLocalCopyBufferKind(RtePort rtePort, RtePort[] connectorPorts, bool useDataHandle, bool needsStatus)
        {
            // Protected IRV ports are decided before any connector scan. When Protection is
            // present and cannot be omitted, an RteIrvInport yields PROTECTED_READ and any other
            // IRV port yields PROTECTED_WRITE, and connectorPorts is not read at all. IRV ports
            // without protection, or whose protection can be omitted, fall through to the general
            // rules below.
            if (rtePort is RteIrvPort && ((RteIrvPort)rtePort).Protection != null && !((RteIrvPort)rtePort).Protection.CanBeOmitted)
            {
                if (rtePort is RteIrvInport)
                {
                    return LocalBufferKind.PROTECTED_READ;
                }
                else
                {
                    return LocalBufferKind.PROTECTED_WRITE;
                }
            }

            // Each branch below presets one of the two other-task flags to true before scanning. A
            // required port always has hasOtherTaskImplicitProvidedPortAccess set, and a provided
            // port always has hasOtherTaskImplicitRequiredPortAccess set. The scan can then only
            // add the opposite flag or a same-owner flag.
            bool hasSameTaskImplicitRequiredPortAccess = false;
            bool hasSameTaskImplicitProvidedPortAccess = false;
            bool hasOtherTaskImplicitRequiredPortAccess = false;
            bool hasOtherTaskImplicitProvidedPortAccess = false;
            if(rtePort.Direction==RtePortDirection.Required)
            { // required port (= provider component) direction
                hasOtherTaskImplicitProvidedPortAccess = true;
                // Only connector ports that are Provided with implicit access count here. The
                // first one owned by the same runnable sets the same-owner flag and ends the scan.
                // One with a different owner but the same Task as rtePort's owner sets
                // hasOtherTaskImplicitRequiredPortAccess. Ports belonging to other tasks change
                // nothing.
                foreach (RtePort port in connectorPorts) {
                    if (isImplicitRequired(port)) {
                        if(rtePort.Owner == port.Owner)
                        {
                            hasSameTaskImplicitRequiredPortAccess = true;
                            break;
                        }
                        else if(rtePort.Owner.Task == port.Owner.Task)
                        {
                            hasOtherTaskImplicitRequiredPortAccess = true;
                        }
                    }
                }
            }
            else // provide port (= client component) direction
            {
                hasOtherTaskImplicitRequiredPortAccess = true;
                // With the data-handle feature and a status variable, the scan is skipped and the
                // same-task provided flag is forced, which leads to READ_WITH_STATUS below.
                if(useDataHandle && needsStatus != false)
                {
                    hasSameTaskImplicitProvidedPortAccess = true;
                }
                else
                {
                    // Mirror of the required-port scan that counts only Required connector ports
                    // with implicit access. A same-owner match here also sets
                    // hasSameTaskImplicitRequiredPortAccess, so both directions share the
                    // same-owner flag.
                    foreach (RtePort port in connectorPorts)
                    {
                        if (isImplicitProvided(port))
                        {
                            if (rtePort.Owner == port.Owner)
                            {
                                hasSameTaskImplicitRequiredPortAccess = true;
                                break;
                            }
                            else if (rtePort.Owner.Task == port.Owner.Task)
                            {
                                hasOtherTaskImplicitProvidedPortAccess = true;
                            }
                        }
                    }
                }
            }

            // Flags are tested in priority order. A required non-IRV port with a same-owner match
            // gives WRITE_ONLY. A required port with only a different-owner, same-task match has
            // both other-task flags set and gives READ_WRITE. A required port with no match gives
            // WRITE_ONLY. A provided port with no match gives READ_ONLY. An IRV port with a
            // same-owner match gives READ_WRITE in either direction.
            if (hasSameTaskImplicitRequiredPortAccess)
                if(rtePort.Direction==RtePortDirection.Required)
                    if(rtePort is RteIrvPort)
                        return LocalBufferKind.READ_WRITE;
                    else
                        return LocalBufferKind.WRITE_ONLY;
                else
                    if (rtePort is RteIrvPort)
                        return LocalBufferKind.READ_WRITE;
                    else
                        return LocalBufferKind.READ_ONLY;
            else if (hasSameTaskImplicitProvidedPortAccess)
                return LocalBufferKind.READ_WITH_STATUS;
            else if (hasOtherTaskImplicitRequiredPortAccess && hasOtherTaskImplicitProvidedPortAccess)
                return LocalBufferKind.READ_WRITE;
            else if (hasOtherTaskImplicitRequiredPortAccess)
                return LocalBufferKind.READ_ONLY;
            else 
                return LocalBufferKind.WRITE_ONLY;
        }


        /// <summary>
        /// True for a Provided port with implicit access. The direction test comes first and
        /// &amp;&amp; short-circuits, so getAccessType, which throws for unknown port types, runs
        /// only on ports of the matching direction.
        /// </summary>
        private static bool isImplicitRequired(RtePort port)
        {
            bool result = false;
            if(port.Direction==RtePortDirection.Provided && getAccessType(port)==RteAccessType.Implicit)
            { // provide port (= client component) direction
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Counterpart of isImplicitRequired for Required ports with implicit access, used while
        /// scanning the connectors of a provided port.
        /// </summary>
        private static bool isImplicitProvided(RtePort port)
        {
            bool result = false;
            if(port.Direction==RtePortDirection.Required && getAccessType(port)==RteAccessType.Implicit)
            { // required port (= provider component) direction
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Starts from Explicit. Sender-receiver and IRV ports report their configured AccessType,
        /// and COM ports are always Explicit. Any other port subclass throws
        /// TlViewInternalException, which propagates out of GetLocalCopyBufferKind in the middle of
        /// the connector scan.
        /// </summary>
        private static RteAccessType getAccessType(RtePort port)
        {
            RteAccessType accessType = RteAccessType.Explicit;
            if(port is RteSenderReceiverPort) {
                accessType = ((RteSenderReceiverPort)port).AccessType;
            } else if(port is RteIrvPort) {
                accessType = ((RteIrvPort)port).AccessType;
            } else if(port is RteComPort) {
                accessType = RteAccessType.Explicit;
            } else {
                throw new TlViewInternalException();
            }
            return accessType;
        }



        /// <summary>
        ///  Gets the variable name for the variable that has the same type as <paramref name="signal"/> that stores the local signal data copy.
        /// </summary>
        /// <param name="port"> </param>
        /// <param name="kind"> </param>
        /// <param name="variableName"></param>
        /// <returns></returns>
        public static string GetLocalCopyVarName(RtePort port,LocalBufferKind kind, string variableName)
        {
            // The name is assembled from variableName, an owner part and a kind suffix, then made
            // unique. Example: variableName "DE1", task "TaskA" and kind READ_ONLY compose
            // "DE1_Lc_TaskA_RO" before the uniqueness step.
            string retval = variableName;

            string owner = String.Empty;
            // A runnable mapped to a task uses the task name as its owner part. All runnables of
            // one task therefore compose the same name for a given variable and kind.
            if (port.Owner.Task != null)
            {
                owner = port.Owner.Task.Name;
            }
            else
            {
                // An owner without its own task takes its tasks from CallingContextServer. If that
                // context holds more than one task and any of them is interruptible according to
                // ItcAnalyser, an error message linking to the owner is submitted and
                // TlViewException aborts. A null, empty or single-task context goes straight on.
                List<RteTask> context = CallingContextServer.GetContext(port.Owner);
                if (context != null && context.Count > 1)
                {
                    foreach(RteTask task in context){
                        bool interruptible = ItcAnalyser.IsTaskInterruptible(context, task);
                        if (interruptible)
                        {
                            string link = MessageService.EncodeParameterLinkInfo(port.Owner.SystemDeskEntity);
                            MessageService.Submit(new TlViewServerRunnableWithImplicitDataAccessIsCalledFromDifferentTasksErrMessage(port.Owner.Name, link));
                            throw new TlViewException();
                        }
                    }
                }
                // Fallback owner part built from the SWC instance and owner names. For example,
                // instance "Swc1" and runnable "Run1" give "Swc1_Run1".
                owner = port.Swc.SwcInstanceName + "_" + port.Owner.Name;
            }

            // IRV ports ignore kind and get only the owner suffix, so "Irv1" in task "TaskA"
            // becomes "Irv1_Lc_TaskA".
            if (port is RteIrvPort)
            {
                retval = retval + "_Lc_" + owner;
            }
            else
            {
                // Sender-receiver ports get an access suffix. PROTECTED_READ shares "_RO" with
                // READ_ONLY and PROTECTED_WRITE shares "_WO" with WRITE_ONLY, so each pair
                // composes identical names. A kind not listed here leaves variableName unchanged,
                // with no owner part.
                switch (kind)
                {
                    case LocalBufferKind.READ_ONLY:
                        retval = retval + "_Lc_" + owner;
                        retval = retval + "_RO";
                        break;
                    case LocalBufferKind.READ_WITH_STATUS:
                        retval = retval + "_Lc_" + owner;
                        retval = retval + "_RO_STATUS";
                        break;
                    case LocalBufferKind.READ_WRITE:
                        retval = retval + "_Lc_" + owner;
                        retval = retval + "_RW";
                        break;
                    case LocalBufferKind.WRITE_ONLY:
                        retval = retval + "_Lc_" + owner;
                        retval = retval + "_WO";
                        break;
                    case LocalBufferKind.PROTECTED_READ:
                        retval = retval + "_Lc_" + owner;
                        retval = retval + "_RO";
                        break;
                    case LocalBufferKind.PROTECTED_WRITE:
                        retval = retval + "_Lc_" + owner;
                        retval = retval + "_WO";
                        break;
                    case LocalBufferKind.PORT:
                        // PORT drops variableName entirely and builds "Rte_" plus the owner part
                        // plus the qualified port name from TransformerUtilities.
                        retval = "Rte_" + owner; /* "Rte_ServerCompName_Rte_Runnable_"*/
                        retval = retval + TransformerUtilities.GetQualifiedPortName(port);
                        break;
                }
            }

            // The composed name goes through RteNameServer.DemandUniqueId, and the returned id is
            // prefixed with "Rte_Buffer_". Uniqueness depends on the name server, not on this
            // method.
            return "Rte_Buffer_" + RteNameServer.DemandUniqueId(retval);
        }

        /// <summary>
        /// Load direction: the signals are read into the local copy. Both public entry points pass
        /// their arguments through unchanged.
        /// </summary>
        public static RteILCodeBlock CreateLocalCopyLoadIL(DDVariableID[] signal, DDVariableID[] copy, RteProtection protection, RteVariable rteSignalVariable, LocalCopyVariable variable, RtePort dataAccess)
        {
            return createCriticalSectionLoadIL(signal, copy, protection, rteSignalVariable, variable, dataAccess);
        }

        /// <summary>
        /// Save direction: the local copy is written back to the signals.
        /// </summary>
        public static RteILCodeBlock CreateLocalCopySaveIL(DDVariableID[] signal, DDVariableID[] copy, RteProtection protection, RteVariable rteSignalVar, LocalCopyVariable variable, RtePort dataAccess)
        {
            return createCriticalSectionSaveIL(signal, copy, protection, rteSignalVar, variable, dataAccess);
        }


        /// <summary>
        /// Factory method to create loading of local copy<br/>
        /// as a critical section if needed (protected)
        /// </summary>
        private static RteILCodeBlock createCriticalSectionLoadIL(DDVariableID[] signals, DDVariableID[] copies, RteProtection protection, RteVariable rteSignalVar, LocalCopyVariable variable, RtePort dataAccess)
        {
            DSDataDictionary dd = env.DD;

            // Outer block, filled in this order: enter critical section, the copy comment, the
            // copy (possibly inside an invalid check), the status block, and leave critical
            // section.
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            //get status variable
            bool hasStatus = false;
            // hasStatus is true only for a sender-receiver copy that has a Status variable. It can
            // force buffering below and also enables the status block.
            if (variable is LocalCopySenderReceiverVariable) {
                if (((LocalCopySenderReceiverVariable)variable).Status != null)
                    hasStatus = true;
            }
            bool bufferingNeeded = false;
            // Buffering is needed when some Provided port owned by a runnable in the copy's Scope
            // task is changeable and is either not atomically accessible, or atomic but paired
            // with a status variable. Example: one changeable atomic writer and no status leaves
            // bufferingNeeded false; adding a status makes it true. The first qualifying entry
            // stops the loop.
            if (variable.ItcData != null)
            {
                foreach (KeyValuePair<RtePort, ItcData> kv in variable.ItcData)
                {
                    if (kv.Key.Direction == RtePortDirection.Provided && kv.Key.Owner != null 
                        && kv.Key.Owner.Task != null && kv.Key.Owner.Task == variable.Scope && kv.Value.changeable)
                    {
                        if (!kv.Value.atomicAccessable)
                        {
                            bufferingNeeded = true;
                            break;
                        }
                        else
                        { // is atomicAccessable
                            if (hasStatus)
                            { // but status reception must also be atomic (for the buffer case), so protect it
                                bufferingNeeded = true;
                                break;
                            }
                        }
                    }
                }
            }
            else{
                // Without ItcData, the load is always treated as needing buffering.
                bufferingNeeded = true;
            }

            DDProtectionMechanismID protectionMechanism = null;
            // A critical section is chosen when buffering is needed or when a protection cannot be
            // omitted. As a side effect, the mechanism is stored on variable.Protection. If
            // GetProtectionMechanism returns null, no enter or leave statements are emitted.
            if (bufferingNeeded || (protection != null && !(protection.CanBeOmitted)))
            {
                protectionMechanism = TransformerUtilities.GetProtectionMechanism(dd, protection, rteSignalVar);
                variable.Protection = protectionMechanism;
            }

            if (protectionMechanism != null)
            {
                codeBlock.AddStatement(RteOsBuilder.CreateEnterCriticalSection(protectionMechanism));
            }

            // Copy statements go into their own block so they can be placed either directly in
            // codeBlock or in the else branch of the invalid check. For a load, the copies are the
            // left side and the signals the right side, with update kind WRITE.
            RteILCodeBlock copyBlock = new RteILCodeBlock(false);

            // Copy statements
            CreateCopyAssignment(copyBlock, copies, signals, LocalBufferUpdateKind.WRITE, variable, dataAccess);

            codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCreateDataCopy));
            

            // add signal invalid 
            if(dataAccess != null && dataAccess is RteRequireSenderReceiverPort && ((RteRequireSenderReceiverPort)dataAccess).HandleInvalid==RteInvalidHandlingEnum.KEEP) {
                // Reached only when dataAccess is a receiving sender-receiver port whose invalid
                // handling is KEEP. If the connector is a DataConnector with Invalidate set and
                // yields an is-invalid expression, the emitted code is: if invalid, assign
                // copies[0] the value InitValueServer returns for the connector's signal, else run
                // the copy block. In every other case the copy block is added unconditionally.
                if(variable.Connector is DataConnector && ((DataConnector)variable.Connector).Invalidate!=null) {
                    RteILExpression isInvalidExpression = ((DataConnector)variable.Connector).CreateIsInvalidate();
                    if (isInvalidExpression!=null) {
                        codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCheckDataElementInvalidation));
                        RteILIfStatement isInvalidateStatement = new RteILIfStatement(isInvalidExpression);
                        codeBlock.AddStatement(isInvalidateStatement);
                        DDVariableID invalidValueMacroVar = InitValueServer.DemandInitValue(((DataConnector)variable.Connector).Signal); //invalid value
                        // Only copies[0] is assigned in the invalid branch, as a single expression
                        // statement.
                        RteILExpression signalExpression = new RteILVariableAccessExpression(copies[0]); //signal var
                        RteILOpBinaryExpr assignInvalidValueExpression = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, signalExpression, new RteILSymbolExpression(invalidValueMacroVar));
                        isInvalidateStatement.IfCodeBlock.AddAsCmdLineExpStatement(assignInvalidValueExpression); //buffer = <InvalidValue>
                        isInvalidateStatement.ElseCodeBlock.AddCodeBlock(copyBlock);
                    }
                    else
                    {
                        codeBlock.AddCodeBlock(copyBlock);
                    }
                }
                else
                {
                    codeBlock.AddCodeBlock(copyBlock);
                }
            }
            else
            {
                codeBlock.AddCodeBlock(copyBlock);
            }
            
            #region Set status variable
            // The status code comes after the data copy and before the leave statement, so it
            // stays inside the same critical section as the copy.
            if (hasStatus)
            {
                DDVariableID statusVariable = ((LocalCopySenderReceiverVariable)variable).Status;
                RteILExpression statusExpression = new RteILVariableAccessExpression(statusVariable);
                RteILCodeBlock statusBlock = new RteILCodeBlock(false);
                statusBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentSaveSignalStatus));
                // The cast uses as and the result is dereferenced without a check, so a copy with
                // a Status variable requires a DataConnector.
                DataConnector dataConnector = variable.Connector as DataConnector;

                RteILIfStatement neverReceivedStatement = null;
                // The never-received check comes first. When it is present, the invalid and OK
                // assignments below are nested in its else branch, so NEVER_RECEIVED takes
                // precedence. With both checks enabled the result is: if not received, status =
                // NEVER_RECEIVED; else if invalid, status = INVALID; else status = OK.
                if (dataConnector.HandleNeverReceived)
                {
                    neverReceivedStatement = new RteILIfStatement(dataConnector.CreateIsNotDataReceived());
                    RteILExpression neverReceivedValue = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_NEVER_RECEIVED);
                    // Every status value is passed through DemandStatusTestPoint with
                    // "Rte_IStatus" before it is assigned.
                    neverReceivedValue = RteTestPointServer.DemandStatusTestPoint(dataAccess, neverReceivedValue, "Rte_IStatus");
                    neverReceivedStatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignment(statusExpression, neverReceivedValue));
                    statusBlock.AddStatement(neverReceivedStatement);
                }

                if (dataConnector.HandleInvalidateKeep)
                {
                    RteILIfStatement isInvalidStatement = new RteILIfStatement(dataConnector.CreateIsInvalidate());
                    if (neverReceivedStatement != null)
                    {
                        neverReceivedStatement.ElseCodeBlock.AddStatement(isInvalidStatement);
                    }
                    else
                    {
                        statusBlock.AddStatement(isInvalidStatement);
                    }
                    RteILExpression invalidValue = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_INVALID);
                    invalidValue = RteTestPointServer.DemandStatusTestPoint(dataAccess, invalidValue, "Rte_IStatus");
                    isInvalidStatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignment(statusExpression, invalidValue));
                    RteILExpression okValue = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
                    okValue = RteTestPointServer.DemandStatusTestPoint(dataAccess, okValue, "Rte_IStatus");
                    isInvalidStatement.ElseCodeBlock.AddStatement(RteILCodePatterns.CreateAssignment(statusExpression, okValue));
                }
                else
                {
                    // Without invalid handling the status is simply OK. It goes into the
                    // never-received else branch when that check exists, and directly into the
                    // status block otherwise.
                    RteILExpression okValue = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
                    okValue = RteTestPointServer.DemandStatusTestPoint(dataAccess, okValue, "Rte_IStatus");
                    if (neverReceivedStatement != null)
                    {
                        neverReceivedStatement.ElseCodeBlock.AddStatement(RteILCodePatterns.CreateAssignment(statusExpression, okValue));
                    }
                    else
                    {
                        statusBlock.AddStatement(RteILCodePatterns.CreateAssignment(statusExpression, okValue));
                    }
                }

                if (dataConnector.HandleAliveTimeout)
                {
                    RteILIfStatement aliveTimeoutStatement = new RteILIfStatement(dataConnector.CreateIsAliveTimeout());
                    // The bitwise OR-assignment combines MAX_AGE_EXCEEDED with whatever status was
                    // assigned above instead of replacing it. This check is appended after the
                    // other status statements, not nested in them.
                    RteILExpression maxAgeExpression = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_OR_ASSIGNMENT, statusExpression, RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_MAX_AGE_EXCEEDED));
                    maxAgeExpression = RteTestPointServer.DemandStatusTestPoint(dataAccess, maxAgeExpression, "Rte_IStatus");
                    aliveTimeoutStatement.IfCodeBlock.AddAsCmdLineExpStatement(maxAgeExpression);
                    statusBlock.AddStatement(aliveTimeoutStatement);
                }

                codeBlock.AddCodeBlock(statusBlock);
            }
            #endregion            

            if (protectionMechanism != null)
            {
                // Matches the enter statement, under the same condition.
                codeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protectionMechanism));
            }

            return codeBlock;
        }

        /// <summary>
        /// Adds a check for each data element on invalidity.
        /// </summary>
        /// <param name="dataElement">Data element of port that should be checked on invalidity.</param>
        /// <param name="variable">DD variable that represents the data element in the task copy. (To get the value for invalidity.)</param>
        /// <param name="cmp">RteILExpression that include all previously created comparisons.</param>
        /// <returns>True if only single predicates are to be added to cmp, false for && or ||.</returns>
        static private bool invalidateSignal(RteDataElementBase dataElement, DDVariableID variable, ref RteILExpression cmp)
        {
            // Builds into cmp a conjunction of "leaf != invalid value" checks. A data element
            // without components compares variable against the invalid value of its data type and
            // ANDs the result onto any existing cmp. For a structured element, each DD child is
            // paired with the component of the same name and handled recursively; unmatched
            // children add nothing. Example: struct members a and b give (v.a != invalid a) AND
            // (v.b != invalid b). The method returns true on every path, and the recursive results
            // are not used.
            bool result = true;
            if (dataElement.Components.Count == 0)
            {
                DDVariableID invalidFlagMacroVar = RteVariableServer.DemandInvalidValue(dataElement.DataType);
                RteILExpression exchangeExpression = new RteILVariableAccessExpression(variable);
                RteILOpBinaryExpr comparison = new RteILOpBinaryExpr(RteILBinaryOpType.UNEQUAL, exchangeExpression, new RteILSymbolExpression(invalidFlagMacroVar));
                if (cmp != null)
                {
                    cmp = new RteILOpBinaryExpr(RteILBinaryOpType.AND, cmp, comparison);
                }
                else
                {
                    cmp = comparison;
                }
            }
            else
            {
                foreach (DDVariableID child in variable.Children)
                {
                    foreach (RteDataElementBase dataElementChild in dataElement.Components)
                    {
                        if (dataElementChild.Name == child.GetShortName())
                        {
                            invalidateSignal(dataElementChild, child, ref cmp);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Creates the save code block for a local copy as a critical section (if neccessary (protected))
        /// </summary>
        private static RteILCodeBlock createCriticalSectionSaveIL( DDVariableID[] signals, DDVariableID[] copies, RteProtection protection , RteVariable rteSignalVar, LocalCopyVariable variable, RtePort dataAccess)
        {
            DSDataDictionary dd = env.DD; 

            //get status variable
            bool hasStatus = false;
            if (variable is LocalCopySenderReceiverVariable) {
                if (((LocalCopySenderReceiverVariable)variable).Status != null)
                    hasStatus = true;
            }
            // Atomic access is assumed necessary unless ItcData has an entry for this very
            // dataAccess that shows either a non-interruptible task, or atomic access with no
            // status. Example: interruptible task, atomic access and no status gives no critical
            // section; the same with a status gives one.
            bool atomicAccessNeeded = true;
            if (variable.ItcData.ContainsKey(dataAccess))
            {
                ItcData itcData = variable.ItcData[dataAccess];
                if (itcData.taskIsInterruptible == false || (itcData.atomicAccessable && !hasStatus))
                    atomicAccessNeeded = false;
            }

            DDProtectionMechanismID protectionMechanism = null;
            if (atomicAccessNeeded || (protection != null && !(protection.CanBeOmitted)))
            {
                protectionMechanism = TransformerUtilities.GetProtectionMechanism(dd, protection, rteSignalVar);
                variable.Protection = protectionMechanism;
            }

            RteILCodeBlock codeBlock = new RteILCodeBlock(false);
            if (protectionMechanism != null)
            {
                codeBlock.AddStatement(RteOsBuilder.CreateEnterCriticalSection(protectionMechanism));
            }

            codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentDataElementWrite));
            // For a save the roles swap. The signals are the left side and the copies the right
            // side, with update kind READ, so each signal is assigned from the local copy.
            CreateCopyAssignment(codeBlock, signals, copies, LocalBufferUpdateKind.READ, variable, dataAccess);

            // The critical section closes here, so the status reset and the explicit COM signal
            // writes below run outside it.
            if (protectionMechanism != null)
            {
                codeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protectionMechanism));
            }

            #region set signal status
            if (variable.Connector is DataConnector)
            {
                DataConnector dataConnector = (DataConnector)variable.Connector;
                // Status reset statements from the connector are appended only when there are any.
                RteILStatement[] statusConfigStatement = dataConnector.CreateResetSignalStatus();
                if (statusConfigStatement != null && statusConfigStatement.Length > 0)
                {
                    codeBlock.AddStatement(statusConfigStatement);
                }

                // Each COM signal receiver builder emits explicit send code from the copy. For
                // ARRAY data types the root of copies[0] (the whole buffer) is passed; otherwise
                // copies[0] itself is passed. useNonPrimitives is always false here.
                foreach(RteSendSignalBuilder comSignalBuilder in dataConnector.ComSignalReceiver.Values) { // explicit set signals like on communication bus (only rx buffer)
                    RteDataElementBase dataElement = dataAccess.Element;
                    RteILExpression signalExpression = null;
                    bool useNonPrimitives = false;
                    if(dataElement.DataType.BaseType.TypeKind == RteBaseTypeEnum.ARRAY) {
                        signalExpression = new RteILVariableAccessExpression(copies[0].Root); //'Rte_buffer' as passed signal var
                    } else {
                        signalExpression = new RteILVariableAccessExpression(copies[0]); //signal var
                    }
                    RteILCodeBlock explicitSignalCodeBlock = comSignalBuilder.CreateExplicit(dataAccess.Element, signalExpression, useNonPrimitives, false);
                    codeBlock.AddCodeBlock(explicitSignalCodeBlock);
                }
            }
            #endregion

            // finalBlock wraps the write block. ITC actions that start on-data-received runnables
            // and wake waitpoints get their own block, but only when at least one action statement
            // exists.
            RteILCodeBlock finalBlock = new RteILCodeBlock(false);
            RteILCodeBlock itcCodeBlock = null;
            RteILStatement[] itcActions = null;
            if (variable.Connector is DataConnector) {
                DataConnector dataConnector = (DataConnector)variable.Connector;
                RtePrioBaseActionList actionList = new RtePrioBaseActionList();
                actionList.AddStartOnEventRunnable(dataConnector.StartOnDataReceivedRunnables);
                actionList.AddWakeUpFromWaitpoint(dataConnector.WakeupFromWaitPoint);
                itcActions = actionList.GetActionStatements();
                if (itcActions != null && itcActions.Length > 0) {
                    itcCodeBlock = new RteILCodeBlock(false);
                    itcCodeBlock.AddStatement(itcActions);
                }
            }

            // For a providing port that can invalidate, when the connector yields non-empty
            // invalidate code, the result is: if all leaves differ from their invalid value, the
            // write block and the ITC actions; else the invalidate code and the on-error
            // runnables. The method then returns early. This path casts variable to
            // LocalCopySenderReceiverVariable and its Connector to DataConnector.
            if (dataAccess != null && dataAccess is RteProvideSenderReceiverPort && ((RteProvideSenderReceiverPort)dataAccess).CanInvalidate) {
                RteILCodeBlock invalidateBlock = (((LocalCopySenderReceiverVariable)variable).SignalVariable.Connector.CreateSetInvalidate(null));
                if (invalidateBlock != null && invalidateBlock.Statements.Count > 0)
                {
                    RteDataElementBase invalidDataElement = (RteDataElementBase)((RteProvideSenderReceiverPort)dataAccess).Element;
                    RteILExpression cmp = null;

                    // The invalid check runs on the buffer root. When the root's type name starts
                    // with "Rte_DE", it is unwrapped to its first child, the same unwrapping
                    // CreateCopyAssignment applies.
                    DDVariableID signalBufferID = copies[0].Root;
                    if (signalBufferID.Type.GetShortName().StartsWith("Rte_DE")) 
                        signalBufferID = signalBufferID.Children[0];

                    //add && Rte_Buffer.a.b.c != invalidValue to if clause
                    invalidateSignal(invalidDataElement, signalBufferID, ref cmp);

                    finalBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCheckDataElementInvalidation));
                    RteILIfStatement isInvalidateStatement = new RteILIfStatement(cmp);
                    finalBlock.AddStatement(isInvalidateStatement);
                    isInvalidateStatement.IfCodeBlock.AddCodeBlock(codeBlock);
                    if (itcCodeBlock != null)
                    {
                        isInvalidateStatement.IfCodeBlock.AddCodeBlock(itcCodeBlock);
                    }
                    isInvalidateStatement.ElseCodeBlock.AddCodeBlock(invalidateBlock);

                    DataConnector dataConnector = (DataConnector)variable.Connector;
                    RtePrioBaseActionList actionList = new RtePrioBaseActionList();
                    actionList.AddStartOnEventRunnable(dataConnector.StartOnDataReceivedErrorRunnables);
                    isInvalidateStatement.ElseCodeBlock.AddStatement(actionList.GetActionStatements());
                    return finalBlock;
                }
            }

            // Default shape: the write block, followed by the ITC block if there is one.
            finalBlock.AddCodeBlock(codeBlock);
            if (itcCodeBlock != null)
            {
                finalBlock.AddCodeBlock(itcCodeBlock);
            }

            return finalBlock;
        }

        /// <summary>
        /// Finds the signal whose dotted path below signalRootVar equals copyComponentVar's path
        /// below copyRootVar. It returns the first match, or null. Example: copy component b under
        /// a under root Buf gives "a.b", which matches a signal b under a under its own root. A
        /// walk also stops at a variable whose Parent is null, and that variable's name is left out
        /// of the path.
        /// </summary>
        private static DDVariableID getMatchingSignalVar(DDVariableID copyRootVar, DDVariableID copyComponentVar, DDVariableID signalRootVar, DDVariableID[] signals)
        {
            DDVariableID retval = null;
            /*
             * get qualified name of copyVariable with respect to copyRoot
             * structure: myTask_Lc_mySWC_DE1.x1.x2.x3 etc.
             * get qualified name of signalVariable with respect to signalRoot
             * structure: myCompOut.U32.x1.x2 etc.
             */
            string expectedName = copyComponentVar.GetShortName();
            DDVariableID parent = copyComponentVar.Parent;
            while (parent != null && parent.Parent != null && parent != copyRootVar)
            {
                expectedName = parent.GetShortName() + "." + expectedName;
                parent = parent.Parent;
            }

            // Signals are checked in array order, so when two signals have the same path, the
            // earlier one wins.
            foreach (DDVariableID candidate in signals)
            {
                string qName = candidate.GetShortName();
                parent = candidate.Parent;
                while (parent != null && parent.Parent != null && parent != signalRootVar)
                {
                    qName = parent.GetShortName() + "." + qName;
                    parent = parent.Parent;
                }
                //qNames should match on complex signals of equal type
                if (expectedName == qName)
                {
                    retval = candidate;
                    break;
                }
            }
            return retval;
        }


        /// <summary>
        ///  Creates the codeBlock to update the variable copyVariable.
        /// </summary>
        /// <param name="codeBlock">CodeBlock to the statements for the assignment for each primitive element will be added.</param>
        /// <param name="leftSideVariables">Left hand side of assignment (lvalue) represents the signal var buffer if a read buffer is created and the signal variable if a write buffer is created</param>
        /// <param name="rigthSideVariables">Rigth hand side of assignment (rvalue) represents the signal variable if a read buffer is created and the signal var buffer if a write buffer is created.</param>
        /// <param name="updateKind">Determines wether a read or a write buffer should be created.</param>
        /// <param name="copyVariable">CopyVariable</param>
        /// <param name="dataAccess">Represents the data access from which the copy is created</param>
        private static void CreateCopyAssignment(RteILCodeBlock codeBlock, DDVariableID[] leftSideVariables, DDVariableID[] rigthSideVariables, LocalBufferUpdateKind updateKind, LocalCopyVariable copyVariable, RtePort dataAccess)
        {
            // A root whose type name starts with "Rte_DE" is unwrapped to its first child. That
            // child is then used for the width, the struct test and whole-variable assignment.
            // Each side is unwrapped independently of the other.
            bool leftSideVariableHasRteWrapper = leftSideVariables[0].Root.Type.GetShortName().StartsWith("Rte_DE");
            DDVariableID leftSideRootVar = null;
            if (leftSideVariableHasRteWrapper)
            {
                leftSideRootVar = leftSideVariables[0].Root.Children[0];
            }
            else
            {
                leftSideRootVar = leftSideVariables[0].Root;
            }

            bool rigthSideVariableHasRteWrapper = rigthSideVariables[0].Root.Type.GetShortName().StartsWith("Rte_DE");
            DDVariableID rigthSideRootVar = null;
            if (rigthSideVariableHasRteWrapper)
            {
                rigthSideRootVar = rigthSideVariables[0].Root.Children[0];
            }
            else
            {
                rigthSideRootVar = rigthSideVariables[0].Root;
            }
            // The width is taken from the left root only. One dimension means a single array copy
            // of leftSideWidth[0] elements. Several dimensions throw TlViewInternalException. A
            // null or empty result falls through to the struct and scalar cases.
            uint[] leftSideWidth = DDVariableServer.GetWidth(leftSideRootVar);

            if (leftSideWidth != null && leftSideWidth.Length > 0)
            {
                if (leftSideWidth.Length == 1)
                {
                    // WRITE (load) always uses the array writer with a test point. READ (save)
                    // skips the test point for PORT copies and uses it for every other kind. This
                    // same three-way choice is repeated in each case below.
                    if (updateKind == LocalBufferUpdateKind.WRITE)
                    {
                        RteILCodePatterns.WriteArraySignalWithTestPoint(codeBlock, null, new RteILVariableAccessExpression(leftSideRootVar), new RteILVariableAccessExpression(rigthSideRootVar), leftSideWidth[0], dataAccess, null);
                    }
                    else
                    {
                        if (copyVariable.Kind == LocalBufferKind.PORT)
                        {
                            RteILCodePatterns.ReadArraySignal(codeBlock, new RteILVariableAccessExpression(leftSideRootVar), new RteILVariableAccessExpression(rigthSideRootVar), leftSideWidth[0]);
                        }
                        else
                        {
                            RteILCodePatterns.ReadArraySignalWithTestPoint(codeBlock, new RteILVariableAccessExpression(leftSideRootVar), new RteILVariableAccessExpression(rigthSideRootVar), leftSideWidth[0], dataAccess);
                        }
                    }
                }
                else
                {
                    throw new TlViewInternalException();
                }
            }

            else if (DDVariableServer.IsStructVar(leftSideRootVar.DdHandle))
            {
                // For struct roots, if the element counts or the root type names differ, each left
                // variable is paired with a right variable by dotted path and assigned on its own,
                // as an array or a scalar according to its own width. Otherwise the whole struct
                // is assigned in one statement. Example: both sides of type T with three entries
                // each give a single root assignment.
                if ((leftSideVariables.Length != rigthSideVariables.Length)
                    || (leftSideRootVar.Type.GetShortName() != rigthSideRootVar.Type.GetShortName()))
                {
                    foreach (DDVariableID leftSideVariable in leftSideVariables)
                    {
                        DDVariableID rightSideVariable = getMatchingSignalVar(leftSideRootVar, leftSideVariable, rigthSideRootVar, rigthSideVariables);

                        leftSideWidth = DDVariableServer.GetWidth(leftSideVariable);

                        if (leftSideWidth != null && leftSideWidth.Length > 0)
                        {
                            if (leftSideWidth.Length == 1)
                            {
                                if (updateKind == LocalBufferUpdateKind.WRITE)
                                {
                                    RteILCodePatterns.WriteArraySignalWithTestPoint(codeBlock, leftSideVariable, new RteILVariableAccessExpression(leftSideVariable), new RteILVariableAccessExpression(rightSideVariable), leftSideWidth[0], dataAccess, null);
                                }
                                else
                                {
                                    if (copyVariable.Kind == LocalBufferKind.PORT)
                                    {
                                        RteILCodePatterns.ReadArraySignal(codeBlock, new RteILVariableAccessExpression(leftSideVariable), new RteILVariableAccessExpression(rightSideVariable), leftSideWidth[0]);
                                    }
                                    else
                                    {
                                        RteILCodePatterns.ReadArraySignalWithTestPoint(codeBlock, new RteILVariableAccessExpression(leftSideVariable), new RteILVariableAccessExpression(rightSideVariable), leftSideWidth[0], dataAccess);
                                    }
                                }
                            }
                            else
                            {
                                throw new TlViewInternalException(); // not supported
                            }
                        }
                        else
                        {
                            if (updateKind == LocalBufferUpdateKind.WRITE)
                            {
                                RteILCodePatterns.WriteScalarSignalWithTestPoint(codeBlock, leftSideVariable, new RteILVariableAccessExpression(leftSideVariable), new RteILVariableAccessExpression(rightSideVariable), dataAccess);
                            }
                            else
                            {
                                if (copyVariable.Kind == LocalBufferKind.PORT)
                                {
                                    RteILCodePatterns.UpdateScalarSignal(codeBlock, new RteILVariableAccessExpression(leftSideVariable), new RteILVariableAccessExpression(rightSideVariable));
                                }
                                else
                                {
                                    RteILCodePatterns.ReadScalarSignalWithTestPoint(codeBlock, new RteILVariableAccessExpression(leftSideVariable), new RteILVariableAccessExpression(rightSideVariable), dataAccess, null, leftSideVariable);
                                }
                            }
                        }
                    }
                }
                else
                {


                    // Both sides have the same count and root type name, so one whole-struct
                    // assignment of the roots is emitted.
                    if (updateKind == LocalBufferUpdateKind.WRITE)
                    {
                        RteILCodePatterns.WriteScalarSignalWithTestPoint(codeBlock, leftSideRootVar, new RteILVariableAccessExpression(leftSideRootVar), new RteILVariableAccessExpression(rigthSideRootVar), dataAccess);
                    }
                    else
                    {
                        if (copyVariable.Kind == LocalBufferKind.PORT)
                        {
                            RteILCodePatterns.UpdateScalarSignal(codeBlock, new RteILVariableAccessExpression(leftSideRootVar), new RteILVariableAccessExpression(rigthSideRootVar));
                        }
                        else
                        {
                            RteILCodePatterns.ReadScalarSignalWithTestPoint(codeBlock, new RteILVariableAccessExpression(leftSideRootVar), new RteILVariableAccessExpression(rigthSideRootVar), dataAccess);
                        }
                    }
                }
            }
            else
            {
                // Plain scalars are paired by index, so the right side needs at least as many
                // entries as the left. For example, two left entries produce two assignments:
                // left[0] from right[0] and left[1] from right[1].
                for (int i = 0; i < leftSideVariables.Length; i++)
                {
                    RteILExpression rigthSide = new RteILVariableAccessExpression(rigthSideVariables[i]);

                    if (updateKind == LocalBufferUpdateKind.WRITE)
                    {
                        RteILCodePatterns.WriteScalarSignalWithTestPoint(codeBlock, leftSideVariables[i], new RteILVariableAccessExpression(leftSideVariables[i]), rigthSide, dataAccess);
                    }
                    else
                    {
                        if (copyVariable.Kind == LocalBufferKind.PORT)
                        {
                            RteILCodePatterns.UpdateScalarSignal(codeBlock, new RteILVariableAccessExpression(leftSideVariables[i]), rigthSide);
                        }
                        else
                        {
                            RteILCodePatterns.ReadScalarSignalWithTestPoint(codeBlock, new RteILVariableAccessExpression(leftSideVariables[i]), rigthSide, dataAccess);
                        }
                    }
                }
            }
        }
    }

}
