/*
 * Collects the client runnables to start when an asynchronous server call result is delivered, and
 * builds the intermediate-language statements for that delivery. AddRunnable registers the
 * runnables. GetSetRelAlarm, given a positive timeout, demands one alarm per runnable, stores it
 * in a list shared with GetCancelAlarm and GetCodeStatements, and emits the statements that arm
 * those alarms. GetCodeStatements emits the critical-section variant with alarm cancellation only
 * once that list is non-empty, so it should run after GetSetRelAlarm. Otherwise it just sets the
 * argument buffer status and starts the runnables.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections
{
    internal class ActivateClientRunnables : IServerCallResultAction
    {
        /// <summary>
        /// Timeout for the result, passed on to RteOsBuilder to get counter increments; a value of
        /// zero or less means GetSetRelAlarm creates no alarms.
        /// </summary>
        double timeout;
        public ActivateClientRunnables(string swcPortId, double timeout)
        {
            this.timeout = timeout;
            this.swcPortId = swcPortId;
            this.ascrRunnables = new List<RteRunnable>();
            this.alarms = new List<DDAlarmID>();
        }

        private string swcPortId;
        List<RteRunnable> ascrRunnables;

        /// <summary>
        /// Returns failure when the runnable has no task and reports it as unmapped, but still adds
        /// it to the list so later code generation sees it.
        /// </summary>
        public bool AddRunnable(RteRunnable ascrRunnable)
        {
            bool success = true;
            if (ascrRunnable.Task == null)
            {
                string encodedParamLink = MessageService.EncodeParameterLinkInfo(ascrRunnable);
                MessageService.Submit(new FoundUnmappedRunnableErrMessage(ascrRunnable.Name, encodedParamLink));
                success = MessageService.SuccessFalse;
            }
            // Keeps each runnable once, so it gets at most one alarm and one start action.
            if (!ascrRunnables.Contains(ascrRunnable))
            {
                ascrRunnables.Add(ascrRunnable);
            }
            return success;
        }


        public double GetTimeoutValue()
        {
            return this.timeout;
        }

        /// <summary>Adds the elements that check/trigger the associated runnables to code.</summary>
        public void GetCodeStatements(RteILCodeBlock codeBlock, RteILSymbolExpression opArgBufPtr, RteILComponentAccessType bufferAccess, RteILSymbolExpression fcnReturn, RteProvideClientServerPort server)
        {
            // The list is filled only by GetSetRelAlarm, so without that earlier call this branch
            // is never taken.
            if (this.alarms.Count > 0)
            {
                RteILStatement[] stmtsEnterCS = null;
                RteILStatement[] stmtsLeaveCS = null;

                stmtsEnterCS = RteOsBuilder.CreateEnterCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                codeBlock.AddStatement(stmtsEnterCS);

                // In the if branch the buffer is not in the waiting state: it is marked as having
                // no data and the critical section is left without starting any runnable.
                RteILIfStatement ifBufStatusIsWaiting = RteClientServerCodeBuilder.CreateArgBufferCheckIsNotWaiting(opArgBufPtr, bufferAccess);
                codeBlock.AddStatement(ifBufStatusIsWaiting);
                ifBufStatusIsWaiting.IfCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusNoData(opArgBufPtr, bufferAccess));
                // Each branch gets its own leave statements, so the generated code leaves the
                // critical section once on either path.
                stmtsLeaveCS = RteOsBuilder.CreateLeaveCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                ifBufStatusIsWaiting.IfCodeBlock.AddStatement(stmtsLeaveCS);

                // In the else branch the alarms are cancelled while still inside the critical
                // section, and only then is the section left.
                ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(GetCancelAlarm());
                stmtsLeaveCS = RteOsBuilder.CreateLeaveCriticalSection(new RteProtection(RteProtectionTypeEnum.CriticalSection, false), "");
                ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(stmtsLeaveCS);

                // With no server return expression the status is plain OK; otherwise the status is
                // taken from the server's return value.
                if (fcnReturn == null)
                {
                    ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusOk(opArgBufPtr, bufferAccess));
                }
                else
                {
                    ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(RteClientServerCodeBuilder.CreateArgBufferStatusFromServerReturn(opArgBufPtr, bufferAccess, fcnReturn));
                }
                
                // Start actions for all registered runnables come last, after the status is
                // written and the critical section is left.
                RtePrioBaseActionList prioList = new RtePrioBaseActionList();
                prioList.AddStartOnEventRunnable(this.ascrRunnables.ToArray());
                ifBufStatusIsWaiting.ElseCodeBlock.AddStatement(prioList.GetActionStatements());
            }
            else
            {
                if (fcnReturn == null)
                {
                    codeBlock.AddStatement(RteClientServerCodeBuilder.CreateSetArgBufferStatusOk(opArgBufPtr, bufferAccess));
                }
                else
                {
                    codeBlock.AddStatement(RteClientServerCodeBuilder.CreateArgBufferStatusFromServerReturn(opArgBufPtr, bufferAccess, fcnReturn));
                }
                RtePrioBaseActionList prioList = new RtePrioBaseActionList();
                prioList.AddStartOnEventRunnable(this.ascrRunnables.ToArray());
                codeBlock.AddStatement(prioList.GetActionStatements());
            }
        }

        List<DDAlarmID> alarms = new List<DDAlarmID>();

        /// <summary>
        /// Creates the statements that set the required relative alarms
        /// </summary>
        public RteILStatement[] GetSetRelAlarm(out DDEventID eventId)
        {
            // Example: a timeout of 0.5 with three runnables demands three alarms with the same
            // counter increments. eventId ends up as the event from the last demand, and stays
            // null when no alarm is created. Alarms add up across calls without duplicates, and
            // statements are emitted for every alarm in the list, including alarms from earlier
            // calls.
            List<RteILStatement> statements = new List<RteILStatement>();
            eventId = null;
            double timeoutValue = this.GetTimeoutValue();
            if (timeoutValue > 0 && this.ascrRunnables.Count>0)
            {
                RteViewToTlViewEnvironment env = RteViewToTlViewEnvironment.GlobalEnvironment;
                uint counterIncrements = RteOsBuilder.GetTimeOutCounterIncrements(timeoutValue);
                foreach (var ascrRunnable in this.ascrRunnables)
                {
                    DDAlarmID newAlarm = RteOsBuilder.DemandAlarmForTaskActivation(this.swcPortId, ascrRunnable, ascrRunnable.Task, counterIncrements, out eventId);
                    if (!this.alarms.Contains(newAlarm))
                    {
                        this.alarms.Add(newAlarm);
                    }
                }

                foreach (var alarm in this.alarms)
                {
                    statements.AddRange(RteOsBuilder.CreateSetRelAlarm(alarm, this.GetTimeoutValue()));
                }
            }
            return statements.ToArray();
        }

        /// <summary>Adds the statements to cancel the required alarms.</summary>
        public RteILStatement[] GetCancelAlarm()
        {
            // Returns an empty array when GetSetRelAlarm has created no alarms.
            List<RteILStatement> statements = new List<RteILStatement>();
            foreach (var alarm in this.alarms)
            {
                statements.AddRange(RteOsBuilder.CreateCancelAlarm(alarm));
            }
            return statements.ToArray();
        }
    }
}
