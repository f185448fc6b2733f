/*
 * Builds the Rte_Feedback API function for one SWC port, which reports the send status of data
 * written to provide sender-receiver ports. Callers first register feedback connectors and ports
 * through AddConnector and AddPort, then call Create. Create emits IL code that sets a local
 * status variable through one chain of checks per connector and returns that status through a
 * feedback test point. Create needs at least one port registered, because it reads the first port.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder.Interfaces;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Properties;
using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{

    /// <summary>
    /// <para> 
    /// Rte_Feedback
    ///  
    /// In parameters:
    ///   void* instance
    /// Return
    ///   Std_ReturnType
    /// </para>    
    /// </summary>
    internal class RteFeedbackBuilder : RteCustomCodeApiFunctionBuilder
    {
        /// <summary>
        /// Connectors that each contribute one status-check section to the generated body, in the
        /// order they were added; duplicates are dropped by AddConnector.
        /// </summary>
        private List<IFeedbackConnector> connectors;
        private string swcPortId;
        private RteSwc rteSwc;
        private List<RteProvideSenderReceiverPort> rtePorts;

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteFeedbackFcnHeadComment;
        }

        public override string GetApiName()
        {
            // The name is the prefix followed by the port id, so a swcPortId of "P1" gives
            // "Rte_Feedback_P1".
            return "Rte_Feedback_" + this.swcPortId;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCStdReturnType();
        }

        public override RtePort[] GetPorts()
        {
            return rtePorts.ToArray();
        }

        public List<RteProvideSenderReceiverPort> RtePorts
        {
            get { return this.rtePorts; }
        }


        public RteFeedbackBuilder(string swcPortId, RteSwc rteSwc)
        {
            this.swcPortId = swcPortId;
            this.rteSwc = rteSwc;
            this.connectors = new List<IFeedbackConnector>(1);
            this.rtePorts = new List<RteProvideSenderReceiverPort>(1);
        }


        /// <summary>
        /// List.Contains uses the connector's equality, so adding the same connector twice still
        /// yields only one generated section.
        /// </summary>
        public void AddConnector(IFeedbackConnector connector)
        {
            if (!this.connectors.Contains(connector))
            {
                this.connectors.Add(connector);
            }
        }

        public void AddPort(RteProvideSenderReceiverPort port)
        {
            if (!this.rtePorts.Contains(port))
            {
                this.rtePorts.Add(port);
            }
        }

        /// <summary>
        /// True as soon as any registered port has a TXAckRequestTimeout with a value greater than
        /// zero; false when there are no ports or when every timeout is null or zero.
        /// </summary>
        public bool WithTimeoutMonitoring
        {
            get
            {
                bool ret = false;
                if (this.rtePorts != null)
                {
                    foreach (RteProvideSenderReceiverPort port in this.rtePorts)
                    {
                        if (port.TXAckRequestTimeout != null)
                        {
                            if (port.TXAckRequestTimeout.Value > 0)
                            {
                                ret = true;
                            }
                        }
                    }
                }
                return ret;
            }
        }


        public bool Create()
        {

            RteILSymbolExpression statusVariable = null;
            RteILCodeBlock mainBlock = new RteILCodeBlock(false);
            // The status variable starts out as the no-data value, so a path on which no check
            // fires returns that value.
            mainBlock.AddStatement(RteILCodePatterns.CreateLocalStatusVarDefInitWithNoData(out statusVariable));

            // pro connector ein connector abschnitt
            foreach (IFeedbackConnector connector in this.connectors)
            {

                // Either expression may be null, and the matching if statement is then left out.
                RteILExpression isComStopped = connector.CreateIsComStopped();
                RteILExpression isTimeout = connector.CreateIsAckTimeout();

                //---------------------------------------------------------------------
                // primary control branch
                RteILCodeBlock currentBranch = mainBlock;

                // Later checks go into this else block, so they run only when the communication is
                // not stopped.
                if (isComStopped != null)
                {
                    RteILIfStatement isComStoppedIfStatement = new RteILIfStatement(isComStopped);
                    currentBranch.AddStatement(isComStoppedIfStatement);
                    isComStoppedIfStatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(statusVariable, STD_RETURN_VARIABLES.RTE_E_COM_STOPPED));
                    currentBranch = isComStoppedIfStatement.ElseCodeBlock;
                }

                if (connector.WakeupOnSendCompleted != null
                    && connector.WakeupOnSendCompleted.Length > 0)
                {

                    // Only the first send-completed wakeup and its first event are used; the cast
                    // throws InvalidCastException when that event is not an
                    // RteDataSendCompletedEvent.
                    TlViewWaitPoint waitPoint = new TlViewWaitPoint(connector.WakeupOnSendCompleted[0],
                                                                    (RteDataSendCompletedEvent)connector.WakeupOnSendCompleted[0].RteViewEvents[0]);

                    if (waitPoint.Timeout > 0)
                    {
                        RteILCodeBlock eventExp = null;
                        currentBranch.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithTimeout));
                        // The helper hands back through its out parameter the block in which the
                        // following checks are placed.
                        RteOsBuilder.CreateCustomCodeWaitEventWithTimeout(currentBranch, waitPoint, statusVariable,
                            STD_RETURN_VARIABLES.RTE_E_NO_DATA, false, out eventExp, out currentBranch);
                    }
                    else
                    {
                        currentBranch.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentWaitpointWithoutTimeOut));
                        // Without a timeout, the generated code waits for the wait point's event
                        // and then clears it.
                        DDEventID evId = RteOsBuilder.GetEventForWaitPoint(waitPoint);
                        currentBranch.AddStatement(RteOsBuilder.CreateCustomCodeWaitAndClearEvent(evId));
                    }

                    if (connector.HandleTxError)
                    {
                        RteILIfStatement isComStoppedIfStatement = new RteILIfStatement(isComStopped);
                        currentBranch.AddStatement(isComStoppedIfStatement);
                        isComStoppedIfStatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(statusVariable, STD_RETURN_VARIABLES.RTE_E_COM_STOPPED));
                        currentBranch = isComStoppedIfStatement.ElseCodeBlock;
                    }

                }

                // Trace for a connector with both comStopped and timeout checks: if (comStopped)
                // status = COM_STOPPED; else if (timeout) status = COM_STOPPED; else the
                // transmit-ack check follows.
                if (isTimeout != null)
                {
                    RteILIfStatement isTimeoutIfStatement = new RteILIfStatement(isTimeout);
                    currentBranch.AddStatement(isTimeoutIfStatement);
                    isTimeoutIfStatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(statusVariable, STD_RETURN_VARIABLES.RTE_E_COM_STOPPED));
                    currentBranch = isTimeoutIfStatement.ElseCodeBlock;
                }

                //---------------------------------------------------------------------

                RteILExpression isTransmitAck = connector.CreateIsTransmitAck();
                // The transmit-ack if has no else, so when it fails the status keeps its earlier
                // value.
                if (isTransmitAck != null)
                {
                    RteILIfStatement isTransmitAckIfStatement = new RteILIfStatement(isTransmitAck);
                    currentBranch.AddStatement(isTransmitAckIfStatement);
                    isTransmitAckIfStatement.IfCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(statusVariable, STD_RETURN_VARIABLES.RTE_E_TRANSMIT_ACK));
                }
            }

            // The returned value is the status variable passed through a test point tied to the
            // first registered port; with no ports this indexing throws.
            RteILExpression fbStatusTestPoint = RteTestPointServer.DemandFeedbackStatusTestPoint(this.rtePorts[0], statusVariable, this.GetApiName());

            RteILReturnExpression returnStatment = new RteILReturnExpression(fbStatusTestPoint);
            mainBlock.AddAsCmdLineExpStatement(returnStatment);

            return base.Create(mainBlock.GetAllBlockStatements());
        }
    }
}
