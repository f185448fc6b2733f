/*
 * Decides which code a server-side operation should generate when a client-server call finishes,
 * choosing among waking waiting client runnables, activating client runnables, or leaving the
 * result to be polled. Client require ports are fed in one at a time through AddPort, which builds
 * the wakeup or activation helper on first need and registers every timeout it uses with
 * RteOsBuilder. The ActionKind and Action properties then pick one helper, and the code-generation
 * and alarm methods delegate to it.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    class ServerCallResultAction
    {

        //**********-----members of class------**************

        private WakeUpClientRunnables wakeupRunnables = null;
        /// <summary>
        /// Created by the first asynchronous client port whose return event has no wait point;
        /// later ports only add their owner runnable to it.
        /// </summary>
        private ActivateClientRunnables activateRunnables = null;
        /// <summary>
        /// Created in the constructor, so Action always has this fallback when neither other helper
        /// exists.
        /// </summary>
        private ResultPolling resultPolling = null;
        private string swcPortId = null;
        private RteProvideClientServerPort server = null;
        private List<RteRequireClientServerPort> clients = null;
        /// <summary>
        /// Order gives precedence: once any port has created wakeupRunnables, that kind wins even
        /// if activateRunnables also exists.
        /// </summary>
        public ServerCallReturnAction ActionKind
        {
            get
            {
                if (wakeupRunnables != null) return ServerCallReturnAction.WAKEUP_RUNNABLES;
                else if (activateRunnables != null) return ServerCallReturnAction.ACTIVATE_RUNNABLES;
                else return ServerCallReturnAction.POLLING_RESULT;
            }
        }

        /// <summary>
        /// Never returns null, because resultPolling is set in the constructor and backs both the
        /// POLLING_RESULT and default branches.
        /// </summary>
        public IServerCallResultAction Action
        {
            get
            {
                switch (ActionKind)
                {
                    case ServerCallReturnAction.ACTIVATE_RUNNABLES:
                        return activateRunnables;
                    case ServerCallReturnAction.WAKEUP_RUNNABLES:
                        return wakeupRunnables;
                    case ServerCallReturnAction.POLLING_RESULT:
                    default:
                        return resultPolling;
                }
            }
        }

        public double Timeout
        {
            get
            {
                return Action.GetTimeoutValue();
            }
        }

        //constructor
        public ServerCallResultAction(string swcPortId, RteProvideClientServerPort server)
        {
            this.swcPortId = swcPortId;
            this.server = server;
            clients = new List<RteRequireClientServerPort>();
            resultPolling = new ResultPolling();
        }



        //*************-------Methods--------**************
        public bool AddPort(RteRequireClientServerPort rPort)
        {
            bool flag = true;
            // A port passed twice is stored once, but the steps below still run again for it.
            if (!clients.Contains(rPort)) clients.Add(rPort);
            // Only used as the constructor argument when a helper is first created, so later ports
            // do not change the helper's state variable name.
            string resultStateVarName = TransformerUtilities.GetQualifiedPortName(rPort);

            if (rPort.AccessType == RteOperationAccessType.ASYNCHRONOUS)
            {
                if (rPort.RteViewEvents.Count > 0)
                {
                    foreach (RteViewEvent evt in rPort.RteViewEvents)
                    {
                        if (evt is RteAsynchronousServerCallReturnsEvent)
                        {
                            RteAsynchronousServerCallReturnsEvent rteAsyncSrvCallRtnsEvt = evt as RteAsynchronousServerCallReturnsEvent;
                            // A wait point means the client blocks on the return, so it is woken
                            // using the wait point's own timeout rather than the port's.
                            if (rteAsyncSrvCallRtnsEvt.WaitPoint != null)
                            {
                                if (wakeupRunnables == null) wakeupRunnables = new WakeUpClientRunnables(resultStateVarName);
                                flag &= wakeupRunnables.AddPort(rPort, rteAsyncSrvCallRtnsEvt, rteAsyncSrvCallRtnsEvt.WaitPoint.Timeout);
                                RteOsBuilder.RegisterTimeout(rteAsyncSrvCallRtnsEvt.WaitPoint.Timeout);
                            }
                            else
                            {
                                // The port timeout is fixed by whichever port creates the helper;
                                // later ports' timeouts are registered with RteOsBuilder but not
                                // passed here.
                                if (activateRunnables == null) activateRunnables = new ActivateClientRunnables(resultStateVarName, rPort.Timeout);
                                flag &= activateRunnables.AddRunnable(rPort.Owner);
                                RteOsBuilder.RegisterTimeout(rPort.Timeout);
                            }
                        }
                    }
                }
            }
            else if (server != null && server.Owner != null && server.Owner.Task != null)
            {
                bool flag1 = true;
                // Reached for non-asynchronous ports, and only when the server runnable is mapped
                // to a task.
                List<RteTask> serverRunnableTasks = CallingContextServer.GetContext(rPort.Owner);
                if (serverRunnableTasks != null && serverRunnableTasks.Count > 0)
                {
                    // Despite its name, the loop keeps the smallest priority value; for calling
                    // tasks with priorities 5, 3 and 7 it ends as 3.
                    int maxPriority = serverRunnableTasks[0].Priority;
                    flag1 &= serverRunnableTasks[0].TaskType == RteTaskType.EVENT;
                    for (int index = 1; index < serverRunnableTasks.Count; index++) 
                    {
                        flag1 &= serverRunnableTasks[index].TaskType == RteTaskType.EVENT;
                        if (serverRunnableTasks[index].Priority < maxPriority) 
                            maxPriority = serverRunnableTasks[index].Priority;
                    }
                    // Wakeup needs every calling task to be an EVENT task, and either the server
                    // task's priority value at most that smallest one (3 <= 3 qualifies) or a
                    // positive port timeout; otherwise this port adds no helper.
                    if (flag1 && (server.Owner.Task.Priority <= maxPriority || rPort.Timeout > 0))
                    {
                        if (wakeupRunnables == null) wakeupRunnables = new WakeUpClientRunnables(resultStateVarName);
                        flag &= wakeupRunnables.AddPort(rPort, null, rPort.Timeout);
                        RteOsBuilder.RegisterTimeout(rPort.Timeout);
                    }
                }
            }
            // Starts true and is ANDed with each helper add, so it stays true when the port adds
            // nothing.
            return flag;
        }

        public void GetCodeStatementOnServerReturns(RteILCodeBlock codeBlock, RteILSymbolExpression opArgBufPtr, RteILComponentAccessType bufferAccess, RteILSymbolExpression fcnReturn, RteProvideClientServerPort server)
        {
            // Emits the code of whichever helper Action selects at the moment of the call.
            Action.GetCodeStatements(codeBlock, opArgBufPtr, bufferAccess, fcnReturn, server);
        }

        /// <summary>
        /// Delegates to the selected helper, which supplies both the statements and the event ID.
        /// </summary>
        public RteILStatement[] GetSetRelAlarm(out DDEventID eventID)
        {
            return Action.GetSetRelAlarm(out eventID);
        }


    }
}
