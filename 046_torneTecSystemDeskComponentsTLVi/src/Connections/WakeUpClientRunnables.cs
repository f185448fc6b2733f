/*
 * Generates the code that wakes a waiting client waitpoint when an asynchronous server call result
 * arrives. AddPort stores the waitpoint of the first require port and checks later ports against
 * it. With a positive timeout it also demands an alarm and its event, and each such call
 * overwrites the ones stored before. GetCodeStatements then emits either a guarded sequence
 * (critical section, timeout or status check, alarm cancellation, status, SetEvent) or just the
 * status and SetEvent. GetSetRelAlarm and GetCancelAlarm arm and cancel that same alarm. Task,
 * OsEventName and GetTimeoutValue all read the waitpoint, so AddPort must succeed first.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    internal class WakeUpClientRunnables : IServerCallResultAction
    {
        string swcPortId;
        public WakeUpClientRunnables(string swcPortId)
        {
            this.swcPortId = swcPortId;
        }

        /// <summary>
        /// Null until the first AddPort call that passes the timeout check.
        /// </summary>
        internal TlViewWaitPoint WakeupWaitpoint { get { return wakeupWaitpoint; } }
        TlViewWaitPoint wakeupWaitpoint;
        /// <summary>
        /// Set only when AddPort gets a positive timeout; a null alarm makes GetCodeStatements skip
        /// all alarm handling.
        /// </summary>
        DDAlarmID alarm;
        DDEventID alarmEvent;

        /// <summary>
        /// Null before the waitpoint exists, unlike OsEventName and GetTimeoutValue, which read the
        /// waitpoint directly.
        /// </summary>
        public RteTask Task
        {
            get
            {
                if (wakeupWaitpoint != null)
                {
                    return wakeupWaitpoint.Task;
                }
                return null;
            }
        }

        /// <summary>Name of the OS event that wakes up the waitpoint</summary>
        public string OsEventName
        {
            get
            {
                // The casts assume the waitpoint's port and event are the require port and
                // asynchronous return event that AddPort built it from.
                return RteOsBuilder.GetOsEventNameForASCREvent((RteRequireClientServerPort)this.wakeupWaitpoint.Port, (RteAsynchronousServerCallReturnsEvent)this.wakeupWaitpoint.RteViewEvent);
            }
        }

        public double GetTimeoutValue()
        {
            return this.wakeupWaitpoint.Timeout;
        }

        /// <summary>
        /// A waitpoint timeout different from the port's timeout is reported and returns failure at
        /// once, and nothing is stored. The error messages always come with a failure result.
        /// </summary>
        public bool AddPort(RteRequireClientServerPort rPort, RteAsynchronousServerCallReturnsEvent ascrEvent, double waitPointTimeout)
        {
            bool success = true;
            if (waitPointTimeout != rPort.Timeout)
            {
                MessageService.Submit(new RteSwc3764ErrMessage(rPort.Name, ascrEvent.WaitPoint.Name));
                success = MessageService.SuccessFalse;
                return success;
            }
            if (waitPointTimeout > 0)
            {
                // The alarm belongs to the task of the port owner, and its counter increments come
                // from the timeout.
                uint counterIncrements = RteOsBuilder.GetTimeOutCounterIncrements(waitPointTimeout);
                alarm = RteOsBuilder.DemandAlarmForWaitpointTimeout(rPort, rPort.Owner.Task, counterIncrements, out alarmEvent);
            }
            
            if(this.wakeupWaitpoint==null) //first rPort
            {
                this.wakeupWaitpoint = new TlViewWaitPoint(rPort, ascrEvent);
                success &= this.wakeupWaitpoint.CheckWaitPoint();
            }
            else //check comparable to other ports
            {
                // Later ports do not replace the stored waitpoint. They only have to pass the
                // compatibility check against it, and failing that reports an error on the port's
                // operation.
                TlViewWaitPoint w2 = new TlViewWaitPoint(rPort, ascrEvent);
                success &= this.wakeupWaitpoint.CheckWaitPoint();
                if (!TlViewWaitPoint.CheckCompatibility(this.wakeupWaitpoint, w2))
                {
                    string encodedID = MessageService.EncodeParameterLinkInfo(rPort.Operation.SystemDeskEntity);
                    MessageService.Submit(new RteSwc3014_2ErrMessage(rPort.Operation.Name, encodedID));
                    success = MessageService.SuccessFalse;
                }
            }
            return success;
        }

        /// <summary>Adds the elements that check/trigger the associated runnables to code.</summary>
        public void GetCodeStatements(RteILCodeBlock codeBlock, RteILSymbolExpression opArgBufPtr, RteILComponentAccessType bufferAccess, RteILSymbolExpression fcnReturn, RteProvideClientServerPort server)
        {
            if (this.alarm != null)
            {
                RteILStatement[] stmtsEnterCS = null;
                RteILStatement[] stmtsLeaveCS = null;

                stmtsEnterCS = RteOsBuilder.CreateEnterCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                codeBlock.AddStatement(stmtsEnterCS);

                RteILIfStatement ifBufStatusIsWaiting = null;

                // Chooses between two checks by priority. Example: server task priority 5 and
                // client task priority 3 take the event-mask branch. Priority 2 takes the
                // buffer-status branch.
                if (server.Owner.Task.Priority >= this.Task.Priority)
                {
                    DDTypedefID typedffId = RteDataTypeServer.DemandOsEventMaskType(RteViewToTlViewEnvironment.GlobalEnvironment.DD);
                    RteILTypeIdent tid = new RteILSimpleTypeIdent(typedffId);
                    RteILScalarVarDefStatement ifEventMask = codeBlock.DemandLocalScalar(typedffId, tid, "Rte_OsEvents");
                    codeBlock.AddStatement(RteOsBuilder.CreateGetEvent(this.Task, ifEventMask.Symbol));
                    // Tests whether the alarm's event bit is set in the events read from the
                    // waiting task into the local Rte_OsEvents mask.
                    RteILOpBinaryExpr checkAlarmBit = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, ifEventMask.Symbol, new RteILSymbolExpression(alarmEvent.Name, RteILVariableScope.GLOBAL));
 
                    // In this variant the if branch is the timeout case: the critical section is
                    // left and the buffer status becomes Timeout, so no result is delivered.
                    ifBufStatusIsWaiting = new RteILIfStatement(checkAlarmBit);
                    codeBlock.AddStatement(ifBufStatusIsWaiting);

                    stmtsLeaveCS = RteOsBuilder.CreateLeaveCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                    ifBufStatusIsWaiting.IfCodeBlock.AddStatement(stmtsLeaveCS);

                    ifBufStatusIsWaiting.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusTimeout(opArgBufPtr, bufferAccess));
                }
                else
                {
                    // Same buffer check as in ActivateClientRunnables: a buffer no longer waiting
                    // gets the no-data status and the critical section is left.
                    ifBufStatusIsWaiting = RteClientServerCodeBuilder.CreateArgBufferCheckIsNotWaiting(opArgBufPtr, bufferAccess);
                    codeBlock.AddStatement(ifBufStatusIsWaiting);

                    ifBufStatusIsWaiting.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(opArgBufPtr, bufferAccess));
                    stmtsLeaveCS = RteOsBuilder.CreateLeaveCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                    ifBufStatusIsWaiting.IfCodeBlock.AddStatement(stmtsLeaveCS);
                }
                // Both variants share the else branch: cancel the alarm, leave the critical
                // section, write the status, then set the event that wakes the waitpoint.
                ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(GetCancelAlarm());
                stmtsLeaveCS = RteOsBuilder.CreateLeaveCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(stmtsLeaveCS);

                if (fcnReturn == null)
                {
                    ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusOk(opArgBufPtr, bufferAccess));
                }
                else
                {
                    ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateArgBufferStatusFromServerReturn(opArgBufPtr, bufferAccess, fcnReturn));
                }

                ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(RteOsBuilder.CreateSetEvent(this.Task, this.OsEventName));
            }
            else
            {
                // Without an alarm the status is written only when a buffer pointer is given, but
                // the wake-up event is set in every case.
                if (opArgBufPtr != null)
                {
                    if (fcnReturn == null)
                    {
                        codeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusOk(opArgBufPtr, bufferAccess));
                    }
                    else
                    {
                        codeBlock.AddStatement(RteClientServerCodeBuilder.CreateArgBufferStatusFromServerReturn(opArgBufPtr, bufferAccess, fcnReturn));
                    }
                }
                codeBlock.AddStatement(RteOsBuilder.CreateSetEvent(this.Task, this.OsEventName));
            }
        }

        /// <summary>
        /// Creates the statements that set the required relative alarm
        /// </summary>
        public RteILStatement[] GetSetRelAlarm(out DDEventID eventId)
        {
            // Returns an empty array and a null eventId when AddPort created no alarm.
            List<RteILStatement> statements = new List<RteILStatement>();
            if (this.alarm != null)
            {
                RteViewToTlViewEnvironment env = RteViewToTlViewEnvironment.GlobalEnvironment;
                statements.AddRange(RteOsBuilder.CreateSetRelAlarm(alarm, this.GetTimeoutValue()));
                eventId = this.alarmEvent;
            }
            else
            {
                eventId = null;
            }
            return statements.ToArray();
        }

        /// <summary>
        /// Adds the statements to cancel the required alarms
        /// </summary>
        public RteILStatement[] GetCancelAlarm()
        {
            // Uses the alarm without a null check; GetCodeStatements calls it only after checking
            // that the alarm exists.
            List<RteILStatement> statements = new List<RteILStatement>();
            statements.AddRange(RteOsBuilder.CreateCancelAlarm(alarm));
            return statements.ToArray();
        }
    }
}
