/*
 * Generates the IL for an RTE send of a COM signal or signal group. The constructor fixes the
 * identifier, signal name and base type from the first COM port. CreateExplicit, called directly
 * or through CreateImplicitIL, emits either shadow-signal updates followed by Com_SendSignalGroup,
 * or a single Com_SendSignal. When the signal has concurrent access and the caller isn't already
 * protected, these statements are wrapped in enter and leave critical-section calls of the default
 * protection mechanism. An optional status symbol turns the send into a check against E_OK that
 * sets RTE_E_COM_STOPPED on failure and hands the success and failure blocks back to the caller.
 * CreateComInvalidateSignal emits the matching invalidate call for the same identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.Interfaces;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Class provides the functionalty to create the IL-code for the calls to AUTOSAR Software Communication (COM) services.
    /// </summary>
    internal class RteSendSignalBuilder
    {
        #region Member

        /// <summary>
        /// Connector the code is generated for. CreateImplicitIL and the parameterless
        /// CreateComSendSignalFcnCall cast it to DataConnector, and CreateExplicit adds the
        /// COM-stopped acknowledge status only when it is one.
        /// </summary>
        private IFeedbackConnector connector;
        /// <summary>
        /// Never empty after construction, because the constructor adds its port first.
        /// AddRequirePort appends only ports not already contained, and the generation methods here
        /// read only the first entry.
        /// </summary>
        private List<RteRequireComPort> comPorts;
        private string baseType;
        /// <summary>
        /// First argument of Com_SendSignal and of the invalidate calls. It is the signal group ID
        /// string when the first port has one, otherwise that port's first COM ID string.
        /// </summary>
        private string id;

        /// <summary>
        /// Group name or first signal name, used as the key for the concurrent-access lookup in
        /// ProtectedAccess.
        /// </summary>
        private string signalName;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the builder's own list, not a copy, so changes made by a caller affect what this
        /// builder generates.
        /// </summary>
        public List<RteRequireComPort> ComPorts
        {
            get
            {
                return comPorts;
            }
        }
        /// <summary>
        /// Evaluated on each read through the reentrancy server, so CreateExplicit sees the
        /// server's answer at the time it runs, not at construction.
        /// </summary>
        public bool ProtectedAccess
        {
            get
            {
                return torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server.ComSignalReentrancyServer.HasComSignalConcurrentAccess(this.signalName);
            }
        }

        public IFeedbackConnector Connector
        {
            get
            {
                return connector;
            }
        }

        /// <summary>
        /// Global environment whose data dictionary supplies the default protection mechanism and
        /// the COM signal index type.
        /// </summary>
        private RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// All three callback properties look only at the first COM port and return false for a
        /// null or empty list. A callback counts as present when its name is non-empty.
        /// </summary>
        public bool HasNotificationCallback
        {
            get
            {
                
                bool hasNotification = false;
                if (comPorts != null && comPorts.Count>0)
                {
                    hasNotification = !string.IsNullOrEmpty(comPorts[0].ComCallbackTXAcknowledgeName);
                }

                return hasNotification;
            }
        }

        public bool HasErrorNotificationCallback
        {
            get
            {

                bool hasNotification = false;
                if (comPorts != null && comPorts.Count > 0)
                {
                    hasNotification = !string.IsNullOrEmpty(comPorts[0].ComCallbackTXErrorName);
                }

                return hasNotification;
            }
        }

        public bool HasTimeoutNotificationCallback
        {
            get
            {

                bool hasNotification = false;
                if (comPorts != null && comPorts.Count > 0)
                {
                    hasNotification = !string.IsNullOrEmpty(comPorts[0].ComCallbackTXTimeoutName);
                }

                return hasNotification;
            }
        }


        #endregion

        /// <summary>
        /// Constructor to create a RteSendSignalBuilder.
        /// </summary>
        /// <param name="connector">Related connector element to use for signal transmissions.</param>
        /// <param name="comPort">COM port to send the signal.</param>
        public RteSendSignalBuilder(IFeedbackConnector connector, RteRequireComPort comPort)
        {
            // The list starts with the constructor's port, so ComPorts[0] is always the port that
            // decides identifier, signal name and base type.
            this.comPorts = new List<RteRequireComPort>();
            this.comPorts.Add(comPort);

            // The group ID takes precedence. Without one, the port needs at least one COM ID
            // string, otherwise indexing element 0 throws.
            this.id = !string.IsNullOrEmpty(comPort.ComGroupIDString) ? comPort.ComGroupIDString : comPort.ComIDStrings[0];

            // Same precedence for the name: a signal group name wins, otherwise the first signal
            // name is taken, which again needs a non-empty list.
            this.signalName = !string.IsNullOrEmpty(comPort.SignalGroupName) ? comPort.SignalGroupName : comPort.SignalNames[0];
                

            this.connector = connector;
            // The base type name is derived once, from the data type created for the constructor's
            // port.
            DDTypedefID typedef = RteDataTypeServer.CreateBaseType(comPort);
            baseType = DDTypedefServer.GetBaseTypeName(typedef);
        }

        /// <summary>
        /// Adds another signal to be send.
        /// </summary>
        /// <param name="comPort">A new signal to be send by this function.</param>
        public void AddRequirePort(RteRequireComPort comPort)
        {
            // Duplicates, as judged by List.Contains, are skipped, so a port is listed once
            // however often it is added.
            if (!comPorts.Contains(comPort))
            {
                comPorts.Add(comPort);
            }
        }

        /// <summary>
        /// Creates the explicit part of Rte_Send API data send.
        /// </summary>
        /// <returns>The created IL-code.</returns>
        public RteILCodeBlock CreateExplicit(RteDataElementBase argumentDescription, RteILExpression argument, bool isPointerArgument, bool calledProtected)
        {
            // Passing null as status makes the send call a bare statement, so both out blocks stay
            // null and are discarded here.
            RteILCodeBlock ignore1, ignore2;
            return this.CreateExplicit(null, argumentDescription, argument, isPointerArgument, calledProtected, out ignore1, out ignore2);
        }

        /// <summary>
        /// Creates the explicit part of Rte_Send API data send.
        /// </summary>
        /// <returns>The created IL-code.</returns>
        public RteILCodeBlock CreateExplicit(RteILSymbolExpression status, RteDataElementBase argumentDescription, RteILExpression argument, bool isPointerArgument, bool calledProtected, out RteILCodeBlock successCodeBock, out RteILCodeBlock failedCodeBock)
        {
            // Statements are appended in emission order: optional enter critical section, shadow
            // updates, send call or status check, optional leave critical section.
            RteILCodeBlock codeBlock = new RteILCodeBlock();
            DDProtectionMechanismID pm = null;
            successCodeBock = null;
            failedCodeBock = null;

            // A caller already inside protection passes true, which avoids a nested critical
            // section. Otherwise a section is requested only for signals with concurrent access.
            if (calledProtected == false)
            {
                if (ProtectedAccess)
                {
                    pm = DDProtectionMechanismServer.DemandDefaultProtectionMechanism(env.DD);
                }
            }

            if (pm != null)
            {
                codeBlock.AddStatement(RteOsBuilder.CreateEnterCriticalSection(pm));
                
            }
            RteILFcnCallExpr sendCall = null;
            // A group ID on the first port selects the signal-group path: update each member's
            // shadow signal, then send the whole group in one call.
            if (!string.IsNullOrEmpty(this.ComPorts[0].ComGroupIDString))
            {
                Dictionary<string, RteComPort> signalGroupMap = new Dictionary<string, RteComPort>();
                // Fills the map from member name to COM port for the first port's group, starting
                // from an empty name prefix.
                FunctionBuilderHelpers.GetComplexSignalPorts(this.ComPorts[0], "", ref signalGroupMap);

                codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateShadowBuffer));
                // With no members found, the whole argument is treated as an array and written
                // element by element through the first port's COM IDs.
                if (signalGroupMap.Count == 0)
                {
                    sendArraySignal(codeBlock, this.ComPorts[0], argument);
                }
                else
                {
                    foreach (KeyValuePair<string, RteComPort> signal in signalGroupMap)
                    {
                        // Members with no matching element in the argument produce no update call.
                        RteILExpression dataElement = FunctionBuilderHelpers.GetMatchingDataElement(signal.Key, argument, isPointerArgument, argumentDescription);
                        if (dataElement != null)
                        {
                            // One COM ID means a scalar member updated directly. Several COM IDs
                            // mean an array member, split by sendArraySignal into one update per
                            // element.
                            if (signal.Value.ComIDStrings.Count == 1)
                            {
                                RteILFcnCallExpr fcnCall = CreateComUpdateShadowSignalFcnCall(signal.Value.ComIDStrings[0], dataElement); ;
                                codeBlock.AddAsCmdLineExpStatement(fcnCall);
                            }
                            else
                            {
                                 sendArraySignal(codeBlock, signal.Value, dataElement);
                            }
                        }
                    }
                }
                codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentCopySignalGroup));
                // Com_SendSignalGroup takes only the group ID, because the data was already
                // written to the shadow signals above.
                sendCall = this.CreateComSendSignalGroupFcnCall(this.ComPorts[0].ComGroupIDString);
            }
            else
            {
                codeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentSendSignal));
                // Without a group ID: one Com_SendSignal with the stored id and the address of the
                // whole argument.
                sendCall = this.CreateComSendSignalFcnCall(argument);
            }

            if (status == null)
            {
                codeBlock.AddAsCmdLineExpStatement(sendCall);
            }
            else
            {
                // Builds if (E_OK != call), so any result of the COM service other than E_OK is
                // treated as a stopped I-PDU.
                DDVariableID eOKVar = RteVariableServer.DemandStdTypeSymbol(STD_TYPE_SYMBOL.E_OK);
                RteILSymbolExpression eOKSymbol = new RteILSymbolExpression(eOKVar);
                RteILOpBinaryExpr checkStatus = new RteILOpBinaryExpr(RteILBinaryOpType.UNEQUAL, eOKSymbol, sendCall);
                RteILIfStatement ifSttm = new RteILIfStatement(checkStatus);
                // The else branch is the success path and the then branch is the failure path.
                // Returning both lets the caller append further statements to either outcome.
                successCodeBock = ifSttm.ElseCodeBlock;
                failedCodeBock = ifSttm.IfCodeBlock;
                ifSttm.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentIPDUWasStopped));
                ifSttm.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(status, STD_RETURN_VARIABLES.RTE_E_COM_STOPPED));
                // Only a DataConnector adds the statements that record the COM-stopped acknowledge
                // status.
                if (this.Connector is DataConnector)
                {
                    ifSttm.IfCodeBlock.AddCodeBlock((this.Connector as DataConnector).CreateSetComStoppedAckStatus());
                }
                codeBlock.AddStatement(ifSttm);
            }

            // The leave call is appended last, so the section opened above encloses every
            // generated statement, the status check included.
            if (pm != null)
            {
                codeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(pm));
            }

            return codeBlock;
        }

        /// <summary>
        /// Emits one Com_UpdateShadowSignal per COM ID of the port, pairing the ID at position i
        /// with element i of the data. For example, three IDs give updates of elements 0, 1 and 2,
        /// in that order.
        /// </summary>
        private void sendArraySignal(RteILCodeBlock fcnCode, RteComPort comPort, RteILExpression dataElement)
        {
            for (int index = 0; index < comPort.ComIDStrings.Count; index++)
            {
                string comId = comPort.ComIDStrings[index];
                DDTypedefID typeArraySigIdx = RteDataTypeServer.DemandComSignalIdType(this.env.DD);
                // The index literal is typed with the COM signal index type demanded from the data
                // dictionary.
                RteILLiteralNumber constantIndex = new RteILLiteralNumber(typeArraySigIdx.RteBaseType.Value, null, index);
                RteILOpIndexExpr argument = new RteILOpIndexExpr(dataElement, constantIndex);
                argument.Braces = true;
                RteILFcnCallExpr updateCall = CreateComUpdateShadowSignalFcnCall(comId, argument); ;
                fcnCode.AddAsCmdLineExpStatement(updateCall);
            }
        }        

        /// <summary>
        /// Creates the implicit part of Rte_Send API data send.
        /// </summary>
        /// <returns>The created IL-code.</returns>
        public RteILCodeBlock CreateImplicitIL(bool calledProtected)
        {
            // Requires the connector to be a DataConnector, otherwise the cast throws. Its signal
            // variable is passed by value (not as a pointer), and no status is tracked.
            DDVariableID senderReceiverVar = ((DataConnector)this.connector).Signal;
            RteILExpression argument = new RteILVariableAccessExpression(senderReceiverVar);
            RteDataElementBase argumentDescription = ((DataConnector)this.connector).SenderReceiverVariable.RteDataElement;
            bool isPointerArgument = false;
            RteILCodeBlock ignore1, ignore2;
            return this.CreateExplicit(null, argumentDescription, argument, isPointerArgument, calledProtected, out ignore1, out ignore2);
        }

        /// <summary>
        /// Create the call to the COM-stack service to invalidate the signal send by
        /// this call.
        /// </summary>
        /// <param name="rteStatus">Ingoing non-return value Std_ReturnType rteStatus.</param>
        /// <returns>Generated IL-code.</returns>
        public RteILCodeBlock CreateComInvalidateSignal(RteILSymbolExpression rteStatus)
        {
            RteILCodeBlock comInvalidateSignalfcnCode = new RteILCodeBlock();
            RteILSymbolExpression functionName = null;
            // A first port with components gets Com_InvalidateSignalGroup, otherwise
            // Com_InvalidateSignal. Both take the stored id as their only argument.
            if (this.ComPorts[0].Components.Count > 0)
            {
                comInvalidateSignalfcnCode.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentInvalidSignalGroup));
                functionName = new RteILSymbolExpression("Com_InvalidateSignalGroup");
            }
            else
            {                
                comInvalidateSignalfcnCode.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentInvalidSignal));
                functionName = new RteILSymbolExpression("Com_InvalidateSignal");
            }
            RteILFcnCallExpr funcCall;
            RteILExpression[] arguments = new RteILExpression[1];
            arguments[0] = new RteILSymbolExpression(id);
            funcCall = new RteILFcnCallExpr(functionName, arguments);
            if (rteStatus == null)
            {
                comInvalidateSignalfcnCode.AddAsCmdLineExpStatement(funcCall);
            }
            else
            {                
                // Only the failure branch is filled here: a result other than E_OK sets the status
                // to RTE_E_COM_STOPPED. No success block is returned to the caller.
                RteILOpBinaryExpr expr = new RteILOpBinaryExpr(RteILBinaryOpType.UNEQUAL, RteVariableServer.DemandCCStdTypeSymbol(STD_TYPE_SYMBOL.E_OK), funcCall);
                RteILIfStatement ifRteStatus = new RteILIfStatement(expr);
                comInvalidateSignalfcnCode.AddStatement(ifRteStatus);
                ifRteStatus.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentIPDUWasStopped));
                ifRteStatus.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(rteStatus, STD_RETURN_VARIABLES.RTE_E_COM_STOPPED));
            }

            return comInvalidateSignalfcnCode;
        }

        /// <summary>
        /// Creates a COM-stack service function call to send a signal.
        /// </summary>
        /// <returns>Generated IL-code.</returns>
        public RteILFcnCallExpr CreateComSendSignalFcnCall()
        {
            // Same DataConnector requirement as CreateImplicitIL. The connector's signal variable
            // becomes the buffer argument.
            DDVariableID senderReceiverVar = ((DataConnector)this.connector).Signal;
            RteILExpression arg2 = new RteILVariableAccessExpression(senderReceiverVar);

            return this.CreateComSendSignalFcnCall(id, arg2);
        }

        /// <summary>
        /// Creates a COM-stack service function call to send a signal.
        /// </summary>
        /// <param name="arg2">IL-expression to be used as signal buffer.</param>
        /// <returns>Generated IL-code.</returns>
        public RteILFcnCallExpr CreateComSendSignalFcnCall(RteILExpression arg2)
        {            
            return this.CreateComSendSignalFcnCall(id, arg2);
        }

        /// <summary>
        /// Creates a COM-stack service function call to send a signal with given signal identifier.
        /// </summary>
        /// <param name="arg1">Signal identifier.</param>
        /// <param name="arg2">IL-expression to be used as signal buffer.</param>
        /// <returns>Generated IL-code.</returns>
        private RteILFcnCallExpr CreateComSendSignalFcnCall(string arg1, RteILExpression arg2)
        {
            RteILSymbolExpression functionName = new RteILSymbolExpression("Com_SendSignal");

            RteILExpression[] arguments = new RteILExpression[2];
            arguments[0] = new RteILSymbolExpression(arg1);

            // "set to 'void *'" requests this specific format!
            RteILSimpleTypeIdent voidPointer = new RteILSimpleTypeIdent(false, "const void*", "");
            // The buffer is passed as the address of the expression, cast to const void*, since
            // the COM service takes an untyped pointer.
            RteILOpUnaryExpr argument = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, arg2);
            RteILCastExpression bufferArgument = new RteILCastExpression(voidPointer, argument);
            arguments[1] = bufferArgument;
            return new RteILFcnCallExpr(functionName, arguments);
        }

        /// <summary>
        /// Creates a COM-stack service function call to update a signal.
        /// </summary>
        /// <param name="arg1">Signal identifier.</param>
        /// <param name="arg2">IL-expression to be used as signal buffer.</param>
        /// <returns>Generated IL-code.</returns>
        private RteILFcnCallExpr CreateComUpdateShadowSignalFcnCall(string arg1, RteILExpression arg2)
        {
            RteILSymbolExpression functionName = new RteILSymbolExpression("Com_UpdateShadowSignal");

            RteILExpression[] arguments = new RteILExpression[2];
            arguments[0] = new RteILSymbolExpression(arg1);

            // "set to 'void *'" requests this specific format!
            RteILSimpleTypeIdent voidPointer = new RteILSimpleTypeIdent(false, "const void*", "");
            RteILOpUnaryExpr argument = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, arg2);
            RteILCastExpression bufferArgument = new RteILCastExpression(voidPointer, argument);
            arguments[1] = bufferArgument;
            return new RteILFcnCallExpr(functionName, arguments);
        }

        /// <summary>
        /// Creates a COM-stack service function call to send a signal group.
        /// </summary>
        /// <param name="arg1">Signal group identifier.</param>
        /// <returns>Generated IL-code.</returns>
        private RteILFcnCallExpr CreateComSendSignalGroupFcnCall(string arg1)
        {
            RteILSymbolExpression functionName = new RteILSymbolExpression("Com_SendSignalGroup");

            RteILExpression[] arguments = new RteILExpression[1];
            arguments[0] = new RteILSymbolExpression(arg1);


            return new RteILFcnCallExpr(functionName, arguments);
        }
    }
}
