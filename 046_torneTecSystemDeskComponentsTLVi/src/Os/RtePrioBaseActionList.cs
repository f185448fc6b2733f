/*
 * Builds the OS actions that a trigger performs on runnables: a basic task is activated, and an
 * extended task has OS events set. Actions are grouped so that each task gets a single builder
 * with a list of event names without duplicates. Builders are sorted by task priority and turned
 * into IL statements, which can be wrapped in a function-call subsystem holding a custom code
 * block. RtePrioBaseActionList hands each new runnable, waitpoint port or other list to the first
 * builder with the same task, and creates a new builder when none matches. TlViewWaitPoint pairs a
 * port with its wait-related event, checks one wait point or two against each other, and submits
 * an error message for each failed rule.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os
{        
    /// <summary>
    /// Holds one OS action for one task: ACTIVATE_TASK or SET_EVENT with event names. Further
    /// runnables or events for the same task are added through Add or Merge instead of creating
    /// another builder.
    /// </summary>
    public class RteCodeActionBuilder
    {
        private RteTask task;

        public RteTask Task
        {
            get { return task; }
        }

        /// <summary>
        /// Names of the OS events to set. Add and Merge keep the list free of duplicates, and
        /// GetCodeStatements uses it only for SET_EVENT.
        /// </summary>
        private List<string> events;

        public List<string> Events
        {
            get { return events; }
        }

        private ActionKindEnum actionKind;

        internal ActionKindEnum ActionKind
        {
            get { return actionKind; }
        }

        /// <summary>
        /// Read from the task on every call; RtePrioBaseActionList.Compare uses it to order
        /// builders.
        /// </summary>
        public int Priotity
        {
            get { return task.Priority; }
        }

        /// <summary>
        /// starts a task
        /// </summary>
        /// <param name="startOnEventRunnable"></param>
        public RteCodeActionBuilder(RteRunnable startOnEventRunnable)
        {
            // The task type picks the action: a basic task is activated and carries no events, and
            // any other type gets SET_EVENT with exactly one event name.
            if (startOnEventRunnable.Task.TaskType == RteTaskType.BasicTask)
            {
                this.actionKind = ActionKindEnum.ACTIVATE_TASK;
                this.task = startOnEventRunnable.Task;
                this.events = new List<string>(0);
            }
            else
            {
                // in the case of an extended Task the runnable can only have one StartOnEvent...
                this.actionKind = ActionKindEnum.SET_EVENT;
                this.task = startOnEventRunnable.Task;
                this.events = new List<string>();
                // Stays null when the runnable has no events, and GetOsEventName then receives
                // null together with the runnable.
                RteViewEvent startOnEvent = null;
                if ((startOnEventRunnable.RteViewEvents != null) && (startOnEventRunnable.RteViewEvents.Count > 0))
                {
                    foreach (RteViewEvent rteViewEvent in startOnEventRunnable.RteViewEvents)
                    {
                        // there can be only one...
                        startOnEvent = rteViewEvent;
                        break;
                    }
                }
                events.Add(RteOsBuilder.GetOsEventName(startOnEvent, startOnEventRunnable));
            }
        }

        /// <summary>
        /// Adds a start-on-event runnable only when it maps to the same task object (a reference
        /// comparison) and returns false otherwise, so the caller tries the next builder. For an
        /// extended task the runnable's OS event name, derived with a null event, is appended once.
        /// For a basic task nothing changes, since a single activation covers every runnable on it.
        /// </summary>
        public bool Add(RteRunnable startOnEventRunnable)
        {
            bool success = false;
            if (this.task == startOnEventRunnable.Task)
            {
                if (task.TaskType == RteTaskType.ExtendedTask)
                {
                    String osEventName = RteOsBuilder.GetOsEventName(null, startOnEventRunnable);
                    if (!events.Contains(osEventName))
                    {
                        events.Add(osEventName);
                    }
                }
                success = true;
            }
            return success;
        }


        /// <summary>
        /// wake up tasks
        /// </summary>
        public RteCodeActionBuilder(RteTask wakeupTask, String[] events)
        {
            // Wakeup builders are always SET_EVENT, whatever the task type, and the given names
            // are copied as they are, duplicates included.
            this.actionKind = ActionKindEnum.SET_EVENT;
            this.task = wakeupTask;
            this.events = new List<String>(1);
            this.events.AddRange(events);
        }

        /// <summary>
        /// Matches by task like the runnable overload, then appends each event not yet present. For
        /// example, events {A} plus {A,B} gives {A,B}.
        /// </summary>
        public bool Add(RteTask wakeupTask, String[] wakeupEvents)
        {
            bool success = false;
            if (this.task == wakeupTask)
            {
                foreach (String wakeupEvent in wakeupEvents)
                {
                    if (!events.Contains(wakeupEvent))
                    {
                        events.Add(wakeupEvent);
                    }
                }
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Merge code builders in case there is more than one runnable in a trigger.
        /// </summary>
        /// <returns>Flag if merged or not</returns>
        public bool Merge(RteCodeActionBuilder otherCodeBuilder)
        {
            bool success = false;
            // Only the other builder's event names are taken over; its action kind is ignored and
            // the other builder itself is left unchanged.
            if (this.task == otherCodeBuilder.Task)
            {
                foreach (String wakeupEvent in otherCodeBuilder.Events)
                {
                    if (!events.Contains(wakeupEvent))
                    {
                        events.Add(wakeupEvent);
                    }
                }
                success = true;
            }
            return success;
        }


        /// <summary>
        /// Both constructors set one of the two handled kinds, so the statements come from
        /// RteOsBuilder; the events go in as an array copy of the list at call time.
        /// </summary>
        public RteILStatement[] GetCodeStatements()
        {
            RteILStatement[] codeStatements = null;
            if (this.actionKind == ActionKindEnum.ACTIVATE_TASK)
            {
                codeStatements = RteOsBuilder.CreateCustomCodeActivateTask(this.task);
            }
            else if (this.actionKind == ActionKindEnum.SET_EVENT)
            {
                codeStatements = RteOsBuilder.CreateSetEvent(task, events.ToArray());
            }
            return codeStatements;
        }


    }

    /// <summary>
    /// Wraps a list of code builders with some convinient methods...
    /// </summary>
    public class RtePrioBaseActionList : IComparer<RteCodeActionBuilder>
    {
        /// <summary>
        /// Holds builders in the order they were added until GetActionStatements sorts it in place
        /// by priority.
        /// </summary>
        private List<RteCodeActionBuilder> codeBuilders = new List<RteCodeActionBuilder>();

        public List<RteCodeActionBuilder> CodeBuilders
        {
            get { return codeBuilders; }
        }


        public RtePrioBaseActionList()
        {
            codeBuilders = new List<RteCodeActionBuilder>();
        }

        /// <summary>
        /// For each runnable the first builder with the same task takes it in; when none matches, a
        /// new builder is appended, so this path yields one builder per task.
        /// </summary>
        public void AddStartOnEventRunnable(RteRunnable[] runnables)
        {
            foreach (RteRunnable startOnEventRunnable in runnables)
            {
                bool suc = false;
                foreach (RteCodeActionBuilder builder in codeBuilders)
                {
                    if (builder.Add(startOnEventRunnable))
                    {
                        suc = true;
                        break;
                    }
                }
                if (!suc)
                {
                    codeBuilders.Add(new RteCodeActionBuilder(startOnEventRunnable));
                }
            }
        }

        public void AddWakeUpFromWaitpoint(RtePort[] wakeupWaitPointPorts)
        {
            foreach (RtePort waitpointPort in wakeupWaitPointPorts)
            {
                // Each waitpoint port yields one data-received OS event, which is set on the task
                // that owns the port's runnable.
                DDEventID dataRecEvId = RteOsBuilder.GetOSEventNameForDataReceivedWaitPoint(waitpointPort);

                String[] osEventsToWakeUp = new String[] { dataRecEvId.Name };

                bool suc = false;
                foreach (RteCodeActionBuilder builder in codeBuilders)
                {
                    if (builder.Add(waitpointPort.Owner.Task, osEventsToWakeUp))
                    {
                        suc = true;
                        break;
                    }
                }
                if (!suc)
                {
                    codeBuilders.Add(new RteCodeActionBuilder(waitpointPort.Owner.Task, osEventsToWakeUp));
                }

            }
        }

        /// <summary>
        /// Builders from the other list that match no task here are added by reference, so both
        /// lists then share that object, and later merges into it change both lists.
        /// </summary>
        public void AddPrioBaseActionList(RtePrioBaseActionList otherActionList)
        {
            foreach (RteCodeActionBuilder otherCodeBuilder in otherActionList.CodeBuilders)
            {
                bool suc = false;
                foreach (RteCodeActionBuilder thisCodeBuilder in codeBuilders)
                {
                    if (thisCodeBuilder.Merge(otherCodeBuilder))
                    {
                        suc = true;
                        break;
                    }
                }
                if (!suc)
                {
                    codeBuilders.Add(otherCodeBuilder);
                }
            }
        }

        public RteILStatement[] GetActionStatements()
        {
            // An empty list gives an empty array with no comment statement. Otherwise a leading
            // comment statement is followed by each builder's statements in ascending priority.
            if (this.codeBuilders != null && this.codeBuilders.Count > 0)
            {
                List<RteILStatement> rteStatements = new List<RteILStatement>();
                rteStatements = new List<RteILStatement>();
                rteStatements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentRunnableActivation));
                // List.Sort is not stable, so builders with equal priority can come out in any
                // order relative to each other.
                codeBuilders.Sort(this);
                foreach (RteCodeActionBuilder codeBuilder in codeBuilders)
                {
                    rteStatements.AddRange(codeBuilder.GetCodeStatements());
                }
                return rteStatements.ToArray();
            }
            else
            {
                return new RteILStatement[0];
            }
        }

        /// <summary>
        /// Creates a TriggeredSubsystem from the action code
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public TLSubsystem GetAsFcnCallSubsystem(TLSubsystem parent)
        {
            TLSubsystem fcncallSubsystem = null;
            RteILStatement[] actionStatements = GetActionStatements();
            // The subsystem is created only when there are statements; for an empty list the
            // method returns null and leaves parent untouched.
            if (actionStatements != null && actionStatements.Length > 0)
            {
                fcncallSubsystem = new TLSubsystem();
                // The new subsystem is attached to parent first, then receives a function-call
                // trigger and a custom code block as children, in that order.
                parent.AddChildBlock(fcncallSubsystem);
                SLTrigger trigger = new SLTrigger(TriggerKindEnum.FUNCTION_CALL_TASK_TEMPORAL_TRIGGER);
                fcncallSubsystem.AddChildBlock(trigger);
                TLCustomCode customCodeBlock = new TLCustomCode();
                fcncallSubsystem.AddChildBlock(customCodeBlock);
                // Calls GetActionStatements again, which sorts once more and builds a fresh
                // statement array before it is converted to code for the Exec section.
                customCodeBlock.AddCode(CustomCodeSectionEnum.Exec, RteILFactory.ToCode(GetActionStatements()));
            }
            return fcncallSubsystem;
        }



        #region IComparer<RteCodeActionBuilder> Members

        /// <summary>
        /// Sorts in ascending priority. For priorities 5 and 2 the result is 1, so the priority-2
        /// builder sorts ahead.
        /// </summary>
        public int Compare(RteCodeActionBuilder x, RteCodeActionBuilder y)
        {
            if (x.Priotity > y.Priotity)
            {
                return 1;
            }
            else if (x.Priotity < y.Priotity)
            {
                return -1;
            }
            else
            {
                return 0;
            }

        }

        #endregion
    }

    /// <summary>
    /// reference to either a RteDataReceiveEvent or RteDatasendCompletedEvent and the containing runnable together...
    /// </summary>
    internal class TlViewWaitPoint
    {
        /// <summary>
        /// Null for the port-only constructor, and for the server-call-returns constructor when it
        /// receives a null event.
        /// </summary>
        private RteViewEvent rteViewEvent;

        public RteViewEvent RteViewEvent
        {
            get { return rteViewEvent; }
        }


        /// <summary>
        /// Taken from the runnable that owns the port; null when that runnable has no task.
        /// </summary>
        public RteTask Task
        {
            get
            {
                if (this.Runnable == null)
                {
                    return null;
                }
                return this.Runnable.Task;
            }
        }

        /// <summary>
        /// A wait point's timeout comes first. Without a wait point, a required client-server port
        /// supplies its timeout, and otherwise the result is 0.
        /// </summary>
        public double Timeout
        {
            get
            {
                if (waitPoint != null)
                {
                    return waitPoint.Timeout;
                }
                else if (port is RteRequireClientServerPort)
                {
                    return ((RteRequireClientServerPort)port).Timeout;
                }
                return 0;
            }
        }

        private RteWaitPoint waitPoint;

        public RteWaitPoint WaitPoint
        {
            get { return waitPoint; }
        }

        private RtePort port;


        /// <summary>
        /// port is either the port on which the data is received or on which the senr completed comes in.
        /// </summary>
        public RtePort Port
        {
            get { return port; }
        }


        private RteRunnable Runnable
        {
            get { return port.Owner; }
        }

        public TlViewWaitPoint(RtePort port, RteDataReceivedEvent rteViewEvent)
        {
            this.port = port;
            this.rteViewEvent = rteViewEvent;
            this.waitPoint = rteViewEvent.WaitPoint;
        }

        public TlViewWaitPoint(RtePort port, RteDataSendCompletedEvent rteViewEvent)
        {
            this.port = port;
            this.rteViewEvent = rteViewEvent;
            this.waitPoint = rteViewEvent.WaitPoint;
        }

        public TlViewWaitPoint(RtePort port, RteModeSwitchedAckEvent rteViewEvent)
        {
            this.port = port;
            this.rteViewEvent = rteViewEvent;
            this.waitPoint = rteViewEvent.WaitPoint;
        }

        public TlViewWaitPoint(RtePort port, RteAsynchronousServerCallReturnsEvent rteViewEvent)
        {
            this.port = port;
            this.rteViewEvent = rteViewEvent;
            // With a null event both the event and the wait point stay null, so Timeout falls back
            // to the port.
            if (rteViewEvent != null)
            {
                this.waitPoint = rteViewEvent.WaitPoint;
            }
        }
        public TlViewWaitPoint(RtePort port)
        {
            this.port = port;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so one wait point can submit
        /// several error messages; a failure sets the result to MessageService.SuccessFalse.
        /// </summary>
        public bool CheckWaitPoint()
        {
            bool success = true;
            if (this.Task == null)
            {
                String paramInfo = MessageService.EncodeParameterLinkInfo(this.Runnable.SystemDeskEntity);
                MessageService.Submit(new FoundUnmappedRunnableErrMessage(this.Runnable.Name, paramInfo));
                success = MessageService.SuccessFalse;
            }
            else if (Task.TaskType == RteTaskType.BasicTask)
            {
                // Waiting needs an extended task, so a runnable mapped to a basic task is reported
                // together with that task.
                String paramInfo = MessageService.EncodeParameterLinkInfo(this.Runnable.SystemDeskEntity);
                String paramInfo2 = MessageService.EncodeParameterLinkInfo(this.Runnable.Task.SystemDeskEntity);
                MessageService.Submit(new Cat2RunnablesHaveToBeMappedToExtendedTasksErrMessage(this.Runnable.Name, paramInfo, this.Runnable.Task.Name, paramInfo2));
                success = MessageService.SuccessFalse;
            }
            // Any mode-disabling dependency on the event is reported.
            if ((rteViewEvent != null) && (rteViewEvent.ModeDisablingDependencies != null) && (rteViewEvent.ModeDisablingDependencies.Count > 0))
            {
                String paramInfo = MessageService.EncodeParameterLinkInfo(this.Runnable.SystemDeskEntity);
                MessageService.Submit(new Cat2RunnableWithModeDependenciesErrMessage(this.Runnable.Name, paramInfo, this.rteViewEvent.Name));
                success = MessageService.SuccessFalse;
            }
            // Only a negative timeout is rejected; zero passes.
            if (this.Timeout < 0)
            {
                String paramInfo = MessageService.EncodeParameterLinkInfo(this.Port);
                MessageService.Submit(new TimeoutValueInvalidErrMessage(this.Port.Name, paramInfo));
                success = MessageService.SuccessFalse;
            }
            return success;
        }

        /// <summary>
        /// Tests three rules and adds the code of each failed rule to reason: 1 for a different
        /// task, 2 for a different timeout, 3 for different events. Two null events count as
        /// matching, a single null fails, and two events are compared by OSEventName. For example,
        /// a different task and timeout give "1,2". One message is submitted for w1's port when any
        /// rule fails.
        /// </summary>
        public static bool CheckCompatibility(TlViewWaitPoint w1, TlViewWaitPoint w2)
        {
            bool success = true;
            String reason = "";
            // first all have to be mapped to the same task
            if (w1.Task != w2.Task) { success = false; reason += (String.IsNullOrEmpty(reason)) ? "1" : ",1"; }

            // if the timeout is not the same =>  it is no viable solution
            if (w1.Timeout != w2.Timeout) { success = false; reason += (String.IsNullOrEmpty(reason)) ? "2" : ",2"; }

            // if the OsEventGroup is not the same => 
            //		AND due to the fact you cannot OR with wait points on the time base anyway...
            if (((w1.RteViewEvent == null) != (w2.RteViewEvent == null)) || ((w1.RteViewEvent != null) && (w1.RteViewEvent.OSEventName != w2.RteViewEvent.OSEventName))) { success = false; reason += (String.IsNullOrEmpty(reason)) ? "3" : ",3"; }

            if (!success)
            {
                String paramInfo = MessageService.EncodeParameterLinkInfo(w1.Port.SystemDeskEntity);
                MessageService.Submit(new FoundIncompatibleWaitPointsErrMessage(w1.Port.Name, paramInfo, reason));
                success = false;
            }
            return success;
        }
    }



}
