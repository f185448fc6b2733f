/*
 * Works out, for a set of ports or runnables that share data, whether the data can change while a
 * runnable runs, whether its task can be preempted, whether the runnable itself can be
 * interrupted, and whether the data can be read in one atomic access. The Analyse overloads
 * compute these flags once into one ItcData per key. They use CallingContextServer to find the
 * tasks each runnable runs in, and compare those priorities with the highest priority among the
 * other members of the set. When CgOptions.EmitITCInfo is set they also build debug text. The
 * public Is... helpers then query such a dictionary, and GetFunctionComment joins the debug text.
 * All state is static: Boot stores the base type table read by
 * IsAtomicAccessable(RteBaseTypeEnum), Shutdown clears it, and the priority bounds and order are
 * shared by the priority checks.
 */
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication
{
    /// <summary>
    /// The purpose of this class is to analyse the data for inter task communication.
    /// </summary>
    internal class ItcAnalyser
    {
        /// <summary>
        /// Priority order according to ASCENDING(increasing priority) or DESCENDING(decreasing priority)
        /// </summary>
        private enum ItcAnalyserPriorityOrderEnum
        {
            ASCENDING,
            DESCENDING
        }

        /// <summary>
        /// Holds the list passed to Boot by reference, so later changes the caller makes to that
        /// list are seen here; it is null before Boot and after Shutdown.
        /// </summary>
        private static List<RteBaseType> baseTypeInfo = null;
        /// <summary>
        /// Starting value for each highest-competing-priority scan, and the priority given to a
        /// providing COM port that has no callback name.
        /// </summary>
        private static int minPriority = 0;
        /// <summary>
        /// Priority given to competitors treated as able to preempt at any time: ports with a COM
        /// callback, ports without an owner and owners with no task context. In ASCENDING order
        /// this is 65535, so any lower task priority loses to it.
        /// </summary>
        private static int maxPriority = ushort.MaxValue;

        /// <summary>
        /// In ASCENDING order the scans take the maximum and the own task must be strictly lower to
        /// be interruptible. In DESCENDING order they take the minimum and the own task must be
        /// strictly higher.
        /// </summary>
        private static ItcAnalyserPriorityOrderEnum priorityOrder = ItcAnalyserPriorityOrderEnum.ASCENDING;

        /// <summary>
        /// Gets the base type info.
        /// </summary>
        /// <value>The base type info.</value>
        public static List<RteBaseType> BaseTypeInfo
        {
            get
            {
                return baseTypeInfo;
            }
        }

        /// <summary>
        /// Boots the analyser.
        /// </summary>
        /// <returns></returns>
        public static bool Boot(List<RteBaseType> baseTypeInfo)
        {
            bool retVal = true;
            // Only keeps the reference and always reports success. It must run before
            // IsAtomicAccessable(RteBaseTypeEnum), which otherwise answers false.
            ItcAnalyser.baseTypeInfo = baseTypeInfo;
            return retVal;
        }

        /// <summary>
        /// Shuts the analyser down.
        /// </summary>
        /// <returns></returns>
        public static bool Shutdown()
        {
            bool retVal = true;
            // After this, IsAtomicAccessable(RteBaseTypeEnum) answers false for every type until
            // Boot is called again.
            baseTypeInfo = null;
            return retVal;
        }

        /// <summary>
        /// Analyses the specified rte ports.
        /// </summary>
        /// <param name="rtePorts">The rte ports.</param>
        /// <returns></returns>
        public static Dictionary<RtePort, ItcData> Analyse(RteViewToTlViewEnvironment env, List<RtePort> rtePorts)
        {
            // Copies the list into an array and uses the array overload, so the same rules and
            // duplicate handling apply.
            return Analyse(env, rtePorts.ToArray());
        }

        /// <summary>
        /// Analyses the specified rte ports.
        /// </summary>
        /// <param name="rtePorts">The rte ports.</param>
        /// <returns></returns>
        public static Dictionary<RtePort, ItcData> Analyse(RteViewToTlViewEnvironment env, RtePort[] rtePorts)
        {
            // Checks the priority bounds against the order: in ASCENDING order minPriority must
            // not exceed maxPriority, and in DESCENDING order it must not be below it. With the
            // defaults 0, 65535 and ASCENDING, nothing is thrown.
            if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
            {
                if (minPriority > maxPriority)
                {
                    throw new TlViewInternalException();
                }
            }
            else
            {
                if (minPriority < maxPriority)
                {
                    throw new TlViewInternalException();
                }
            }

            // Sized for one entry per port. A port listed twice keeps the data of its first
            // occurrence because of the ContainsKey check below.
            Dictionary<RtePort, ItcData> dic = new Dictionary<RtePort, ItcData>(rtePorts.Length);

            foreach (RtePort port in rtePorts)
            {
                ItcData itcData = new ItcData();
                // Depends only on the port's data element, so it is set even for ports without an
                // owner.
                itcData.atomicAccessable = isAtomicAccessable(port);

                // A port with no owning runnable is treated as fully exposed: all three
                // concurrency flags are true and no priority comparison is made.
                if (port.Owner == null)
                {
                    itcData.changeable = true;

                    // port needs to have an owner
                    itcData.taskIsInterruptible = true;
                    itcData.runnableIsInterruptible = true;
                }
                else
                {
                    // Each check compares this port's task context with every other port in the
                    // same array, so the result depends on which ports are analysed together.
                    itcData.changeable = isChangeable(rtePorts, port);
                    itcData.taskIsInterruptible = isTaskInterruptible(rtePorts, port);
                    // If the task cannot be preempted, the runnable cannot be interrupted either,
                    // so the exclusive area check is skipped.
                    if (!itcData.taskIsInterruptible)
                    {
                        itcData.runnableIsInterruptible = false;
                    }
                    else
                    {
                        itcData.runnableIsInterruptible = isRunnableInterruptible(rtePorts, port);
                    }
                }

                // Debug text is built only when the option is set; GetFunctionComment later joins
                // it for all entries.
                if (CgOptions.EmitITCInfo)
                {
                    if (port.Owner != null)
                    {
                        string sTasks = "";
                        string sPriorities = "";
                        string sPreemptive = "";

                        // The tasks listed here always come from the calling context server, even
                        // when the owner has a fixed Task. They can therefore differ from the
                        // context used for the flags.
                        List<RteTask> context = CallingContextServer.GetContext(port.Owner);

                        foreach (RteTask task in context)
                        {
                            sTasks += " " + task.Name;
                            sPriorities += " " + task.Priority;
                            sPreemptive += " " + task.IsPreemptive;
                        }

                        // The task name, priority and preemptive lists each begin with a space per
                        // task. The bool values are written by their ToString as True or False,
                        // since the format letters do not change how a bool or string is written.
                        itcData.debugInfo += String.Format("\n\nport: " + TransformerUtilities.GetApiFunctionName(port));
                        itcData.debugInfo += String.Format("\n\t(task: {0:s}  ", sTasks);
                        itcData.debugInfo += String.Format("priority: {0:d}  ", sPriorities);
                        itcData.debugInfo += String.Format("preemptive: {0:b})\n", sPreemptive);

                        itcData.debugInfo += String.Format("\n\tatomicAccessable: {0:b}  ", itcData.atomicAccessable);
                        itcData.debugInfo += String.Format("changeable: {0:b}  ", itcData.changeable);
                        itcData.debugInfo += String.Format("runnableIsInterruptible: {0:b}  ", itcData.runnableIsInterruptible);
                        itcData.debugInfo += String.Format("taskIsInterruptible: {0:b}", itcData.taskIsInterruptible);
                    }
                    else
                    {
                        // An owner-less port gets only its name line, because it has no calling
                        // context to list.
                        itcData.debugInfo += String.Format("\n\nport: " + TransformerUtilities.GetApiFunctionName(port));
                    }
                }

                // A duplicate port is dropped here, although its flags and debug text were still
                // computed.
                if (!dic.ContainsKey(port))
                {
                    dic.Add(port, itcData);
                }
            }

            return dic;
        }

        /// <summary>
        /// Same as the port overload but keyed by runnable. It sets only the two interruptibility
        /// flags and does not set atomicAccessable or changeable. There is no owner-less case,
        /// because each runnable supplies its own context.
        /// </summary>
        public static Dictionary<RteRunnable, ItcData> Analyse(RteRunnable[] rteRunnables)
        {
            // Same bound check as in the port overload.
            if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
            {
                if (minPriority > maxPriority)
                {
                    throw new TlViewInternalException();
                }
            }
            else
            {
                if (minPriority < maxPriority)
                {
                    throw new TlViewInternalException();
                }
            }

            Dictionary<RteRunnable, ItcData> dic = new Dictionary<RteRunnable, ItcData>(rteRunnables.Length);

            foreach (RteRunnable rteRunnable in rteRunnables)
            {
                ItcData itcData = new ItcData();
                // Compares this runnable's tasks with those of every other runnable in the array.
                // When the task cannot be preempted, runnableIsInterruptible is false and the
                // exclusive areas are not examined.
                itcData.taskIsInterruptible = isTaskInterruptible(rteRunnables, rteRunnable);

                if (!itcData.taskIsInterruptible)
                {
                    itcData.runnableIsInterruptible = false;
                }
                else
                {
                    itcData.runnableIsInterruptible = isRunnableInterruptible(rteRunnables, rteRunnable);
                }

                if (CgOptions.EmitITCInfo)
                {
                    string sTasks = "";
                    string sPriorities = "";
                    string sPreemptive = "";

                    // Uses the calling context server even for a runnable with a fixed Task, so
                    // the listed tasks can differ from those used in isTaskInterruptible.
                    List<RteTask> context = CallingContextServer.GetContext(rteRunnable);

                    foreach (RteTask task in context)
                    {
                        sTasks += " " + task.Name;
                        sPriorities += " " + task.Priority;
                        sPreemptive += " " + task.IsPreemptive;
                    }

                    itcData.debugInfo += String.Format("\n\nrunnable: " + rteRunnable.SymbolName);
                    itcData.debugInfo += String.Format("\n\t(task: {0:s}  ", sTasks);
                    itcData.debugInfo += String.Format("priority: {0:d}  ", sPriorities);
                    itcData.debugInfo += String.Format("preemptive: {0:b})\n", sPreemptive);

                    itcData.debugInfo += String.Format("runnableIsInterruptible: {0:b}  ", itcData.runnableIsInterruptible);
                    itcData.debugInfo += String.Format("taskIsInterruptible: {0:b}", itcData.taskIsInterruptible);
                }

                // A runnable listed twice keeps the data of its first occurrence.
                if (!dic.ContainsKey(rteRunnable))
                {
                    dic.Add(rteRunnable, itcData);
                }
            }

            return dic;
        }

        /// <summary>
        /// Determines whether the specified port is changeable.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        private static bool isChangeable(RtePort[] rtePorts, RtePort port)
        {
            // Decides whether other writers can change the port's data while its runnable runs.
            // The result is true when one of the port's tasks can be preempted and some other IN
            // port has a strictly higher priority. taskPriority collects the highest competing
            // priority. It requires port.Owner to be non-null, which Analyse ensures.
            int taskPriority = minPriority;
            List<RteTask> context = null;

            // A fixed Task on the owner takes precedence over the calling context server.
            if (port.Owner.Task == null)
            {
                context = CallingContextServer.GetContext(port.Owner);
            }
            else
            {
                context = new List<RteTask>();
                context.Add(port.Owner.Task);
            }

            // With no known task the owner could run anywhere, so the data is taken as changeable.
            if (context.Count == 0)
            {
                // no task context found, so we can be 
                // preempted always
                return true;
            }

            bool canPreempt = false;

            // canPreempt becomes true if any task is preemptive. For a non-preemptive task it also
            // becomes true if the set holds an owner-less port other than this one, since outside
            // ports are treated as able to interrupt any task.
            foreach (RteTask rteTask in context)
            {
                if (!rteTask.IsPreemptive)
                {
                    // look for another outside port ...
                    foreach (RtePort p in rtePorts)
                    {
                        if (p != port && p.Owner == null)
                        {
                            canPreempt = true;
                            break;
                        }
                    }
                }
                else
                {
                    canPreempt = true;
                }
            }

            if (!canPreempt)
            {
                return false;
            }


            // Only other IN ports count as writers in this scan, unlike isTaskInterruptible, which
            // counts ports of any direction.
            foreach (RtePort p in rtePorts)
            {
                if (p != port && p.Direction == RtePortDirection.IN)
                {
                    int otherPriority = minPriority;


                    // A providing COM port counts as maxPriority when it has a COM callback name
                    // and as minPriority otherwise, whatever its owner.
                    if (p is RteProvideComPort)
                    {
                        // ComCallback can interrrupt RunnableEntity
                        if (!String.IsNullOrEmpty(((RteProvideComPort)p).ComCallbackName))
                        {
                            otherPriority = maxPriority;
                        }
                        else
                        {
                            otherPriority = minPriority;
                        }
                    }
                    else if (p.Owner == null)
                    {
                        // outside port, can preempt at any time ...
                        otherPriority = maxPriority;
                    }
                    else
                    {
                        // For an owned port the highest priority among its calling-context tasks
                        // is taken (the lowest number in DESCENDING order). A missing or empty
                        // context counts as maxPriority.
                        List<RteTask> otherContext = CallingContextServer.GetContext(p.Owner);

                        if (otherContext == null || otherContext.Count == 0)
                        {
                            // ... an outside runnable
                            otherPriority = maxPriority;
                        }
                        else
                        {
                            otherPriority = otherContext[0].Priority;
                            for (int i = 1; i < otherContext.Count; ++i)
                            {
                                if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
                                {
                                    otherPriority = Math.Max(otherContext[i].Priority, otherPriority);
                                }
                                else
                                {
                                    otherPriority = Math.Min(otherContext[i].Priority, otherPriority);
                                }
                            }
                        }
                    }

                    if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
                    {
                        taskPriority = Math.Max(taskPriority, otherPriority);
                    }
                    else
                    {
                        taskPriority = Math.Min(taskPriority, otherPriority);
                    }
                }
            }

            // Example in ASCENDING order: own tasks at 5 and 12, and another IN port whose
            // runnable runs at 8, so taskPriority is 8 and the task at 5 gives true. If the other
            // port ran at 3, neither 5 nor 12 is below 3 and the result is false; equal priorities
            // never count.
            if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
            {
                foreach (RteTask task in context)
                {
                    if (task.Priority < taskPriority)
                    {
                        return true;
                    }
                }
            }
            else
            {
                foreach (RteTask task in context)
                {
                    if (task.Priority > taskPriority)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified port is atomic accesable.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        private static bool isAtomicAccessable(RtePort port)
        {
            // Only plain data elements can be atomic; any other element kind returns false.
            if (port.Element is RteDataElement)
            {
                RteDataElementBase dataElement = port.Element;

                // Any width above 1, whether on the element or on its data type, rules out atomic
                // access. A null width passes these checks.
                if (dataElement.Width != null && dataElement.Width > 1)
                {
                    return false;
                }

                if (dataElement.DataType.Width != null && dataElement.DataType.Width > 1)
                {
                    return false;
                }

                // The final answer comes from the base type's own flag, not from the table stored
                // by Boot.
                return dataElement.DataType.BaseType.IsAtomicAccessible;
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified port is TaskInterruptible.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns></returns>
        private static bool isTaskInterruptible(RtePort[] rtePorts, RtePort port)
        {
            // Decides whether the port's task can be preempted by another member of the set.
            // portPriority collects the highest priority among all other ports and starts at
            // minPriority.
            int portPriority = minPriority;

            // For an OUT port, any providing COM port with a callback name anywhere in the set,
            // the port itself included, makes the task interruptible at once.
            if (port.Direction == RtePortDirection.OUT)
            {
                foreach (RtePort p in rtePorts)
                {
                    if (p is RteProvideComPort && !String.IsNullOrEmpty(((RteProvideComPort)p).ComCallbackName))
                    {
                        return true;
                    }
                }
            }

            // An owner-less port leaves the context empty and so is reported interruptible below;
            // Analyse never calls this with a null owner.
            List<RteTask> context = new List<RteTask>();

            if (port.Owner != null)
            {
                if (port.Owner.Task == null)
                {
                    // runnable
                    context = CallingContextServer.GetContext(port.Owner);
                }
                else
                {
                    // exclusive area
                    context.Add(port.Owner.Task);
                }
            }

            if (context.Count == 0)
            {
                // no task context found, so we can be 
                // preempted always
                return true;
            }

            // If none of the tasks is preemptive, nothing can cut in, so false is returned before
            // any priority comparison.
            bool hasPreemptiveTasks = false;
            foreach (RteTask rteTask in context)
            {
                if (rteTask.IsPreemptive)
                {
                    hasPreemptiveTasks = true;
                    break;
                }
            }

            if (!hasPreemptiveTasks)
            {
                return false;
            }

            // Every other port counts here regardless of direction, with the same priority rules
            // as in isChangeable. A COM callback or a missing owner gives maxPriority, a COM port
            // without a callback gives minPriority, and otherwise the top priority of the owner's
            // context is used.
            foreach (RtePort p in rtePorts)
            {
                if (p != port)
                {
                    int otherPriority = minPriority;

                    if (p is RteProvideComPort)
                    {
                        // ComCallback can interrrupt RunnableEntity
                        if (!String.IsNullOrEmpty(((RteProvideComPort)p).ComCallbackName))
                        {
                            otherPriority = maxPriority;
                        }
                        else
                        {
                            otherPriority = minPriority;
                        }
                    }
                    else if (p.Owner == null)
                    {
                        // outside RTE port, can preempt at any time ...
                        otherPriority = maxPriority;
                    }
                    else
                    {
                        List<RteTask> otherContext = CallingContextServer.GetContext(p.Owner);
                        if (otherContext == null || otherContext.Count == 0)
                        {
                            // ... an outside runnable
                            otherPriority = maxPriority;
                        }
                        else
                        {
                            otherPriority = otherContext[0].Priority;
                            for (int i = 1; i < otherContext.Count; ++i)
                            {
                                if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
                                {
                                    otherPriority = Math.Max(otherContext[i].Priority, otherPriority);
                                }
                                else
                                {
                                    otherPriority = Math.Min(otherContext[i].Priority, otherPriority);
                                }
                            }
                        }
                    }

                    if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
                    {
                        portPriority = Math.Max(portPriority, otherPriority);
                    }
                    else
                    {
                        portPriority = Math.Min(portPriority, otherPriority);
                    }
                }
            }

            // Example in ASCENDING order: own task at 4 and other ports at 2 and 6, so
            // portPriority is 6 and 4 < 6 returns true. Because the scan starts at 0, a task at 0
            // facing others at 0 gives false.
            if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
            {
                foreach (RteTask task in context)
                {
                    if (task.Priority < portPriority)
                    {
                        return true;
                    }
                }
            }
            else
            {
                foreach (RteTask task in context)
                {
                    if (task.Priority > portPriority)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runnable version of the task check. The own context comes from runnable.Task when it is
        /// set, otherwise from the calling context server. The tasks of every other runnable raise
        /// runnablePriority.
        /// </summary>
        private static bool isTaskInterruptible(RteRunnable[] rteRunnables, RteRunnable runnable)
        {
            int runnablePriority = minPriority;

            List<RteTask> context = new List<RteTask>();

            if (runnable.Task == null)
            {
                // no task mapping for runnable => context server
                context = CallingContextServer.GetContext(runnable);
            }
            else
            {
                // take static mapping
                context.Add(runnable.Task);
            }

            if (context.Count == 0)
            {
                // no task context found, so we can be 
                // preempted always
                return true;
            }

            bool hasPreemptiveTasks = false;
            foreach (RteTask rteTask in context)
            {
                if (rteTask.IsPreemptive)
                {
                    hasPreemptiveTasks = true;
                    break;
                }
            }

            if (!hasPreemptiveTasks)
            {
                return false;
            }

            foreach (RteRunnable other in rteRunnables)
            {
                if (other != runnable)
                {
                    List<RteTask> otherContext = CallingContextServer.GetContext(other);

                    // Any other runnable without task context ends the check with true at once,
                    // before the remaining runnables are examined.
                    if (otherContext == null || otherContext.Count == 0)
                    {
                        // ... an outside runnable or Timing event
                        return true;
                    }

                    // All tasks of the other runnable fold into runnablePriority directly, which
                    // gives the same result as taking its top priority first.
                    foreach (RteTask task in otherContext)
                    {
                        if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
                        {
                            runnablePriority = Math.Max(runnablePriority, task.Priority);
                        }
                        else
                        {
                            runnablePriority = Math.Min(runnablePriority, task.Priority);
                        }
                    }
                }
            }

            // Example in ASCENDING order: own task at 3 and other runnables with tasks at 2 and 9,
            // so runnablePriority is 9 and 3 < 9 gives true.
            if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
            {
                foreach (RteTask task in context)
                {
                    if (task.Priority < runnablePriority)
                    {
                        return true;
                    }
                }
            }
            else
            {
                foreach (RteTask task in context)
                {
                    if (task.Priority > runnablePriority)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Decides from the exclusive areas the port's owner uses whether that runnable can be
        /// interrupted while it runs; only areas marked ProtectCompleteRunnable matter. It requires
        /// port.Owner to be non-null, and Analyse calls it only in that case.
        /// </summary>
        private static bool isRunnableInterruptible(RtePort[] rtePorts, RtePort port)
        {
            foreach (RteUseExclusiveArea area in port.Owner.UsedExclusiveAreas)
            {
                if (area.ProtectCompleteRunnable)
                {
                    switch (area.ExclusiveArea.Protection.ProtectionType)
                    {
                        // continue moves on to the next exclusive area, not merely out of the
                        // switch.
                        case RteProtectionTypeEnum.NONE:
                            continue;

                        // at these protections other resources can claim the resource!
                        case RteProtectionTypeEnum.OSINTERRUPTLOCK:
                        case RteProtectionTypeEnum.OSRESOURCE:
                        case RteProtectionTypeEnum.LOCALINTERRUPTLOCK:
                        case RteProtectionTypeEnum.INTERRUPTLOCK:
                        case RteProtectionTypeEnum.RESERVED1:
                        case RteProtectionTypeEnum.SCHEDULERLOCK:
                        case RteProtectionTypeEnum.SPINLOCK:
                        case RteProtectionTypeEnum.USER:
                            // Any of these protection kinds makes the runnable count as not
                            // interruptible at once, without looking at the other ports.
                            return false;

                        case RteProtectionTypeEnum.RTERESOURCE:
                            // other RteResources could access lock, 
                            // iff all use the same resource
                            bool allUseTheSameResource = true;
                            // Example: this runnable and the owners of all other ports protect
                            // with a resource named R, so false is returned. A single owner-less
                            // port, or a single owner without R, leaves this area undecided. With
                            // no other ports, nothing contradicts the resource and the result is
                            // also false.
                            foreach (RtePort other in rtePorts)
                            {
                                if (other != port)
                                {
                                    // A port without an owner cannot share the resource. For the
                                    // others, isSameResourceUsed reads the owner's
                                    // UsedExclusiveAreas.
                                    if (other.Owner == null || !isSameResourceUsed(other.Owner, area.ExclusiveArea))
                                    {
                                        allUseTheSameResource = false;
                                        break;
                                    }
                                }
                            }
                            if (allUseTheSameResource)
                            {
                                // other Rte ports always use the same resource, 
                                // so they cannot interrupt
                                return false;
                            }

                            // break leaves only the switch, and the loop continues with the next
                            // area; protection kinds not listed above also fall through to it.
                            break;
                    }
                }
            }
            // Reached when no area forced protection, including when the runnable uses no
            // exclusive areas.
            return true;
        }

        /// <summary>
        /// Applies the same rules as the port overload, but to the other runnables of the array
        /// instead of the owners of other ports.
        /// </summary>
        private static bool isRunnableInterruptible(RteRunnable[] rteRunnables, RteRunnable runnable)
        {

            foreach (RteUseExclusiveArea area in runnable.UsedExclusiveAreas)
            {
                if (area.ProtectCompleteRunnable)
                {
                    switch (area.ExclusiveArea.Protection.ProtectionType)
                    {
                        case RteProtectionTypeEnum.NONE:
                            continue;

                        // at these protections other resources can claim the resource!
                        case RteProtectionTypeEnum.OSINTERRUPTLOCK:
                        case RteProtectionTypeEnum.OSRESOURCE:
                        case RteProtectionTypeEnum.LOCALINTERRUPTLOCK:
                        case RteProtectionTypeEnum.INTERRUPTLOCK:
                        case RteProtectionTypeEnum.RESERVED1:
                        case RteProtectionTypeEnum.SCHEDULERLOCK:
                        case RteProtectionTypeEnum.SPINLOCK:
                        case RteProtectionTypeEnum.USER:
                            return false;

                        case RteProtectionTypeEnum.RTERESOURCE:
                            // other RteResources could access lock, 
                            // iff all use the same resource
                            bool allUseTheSameResource = true;
                            foreach (RteRunnable other in rteRunnables)
                            {
                                if (other != runnable)
                                {
                                    // No owner check is needed here, because each entry is itself
                                    // a runnable.
                                    if (!isSameResourceUsed(other, area.ExclusiveArea))
                                    {
                                        allUseTheSameResource = false;
                                        break;
                                    }
                                }
                            }
                            if (allUseTheSameResource)
                            {
                                // other Rte ports always use the same resource, 
                                // so they cannot interrupt
                                return false;
                            }
                            break;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Determines whether the specified runnable uses the same resource as the exclusive area.
        /// </summary>
        /// <param name="r">The runnable.</param>
        /// <param name="area">The area.</param>
        /// <returns></returns>
        private static bool isSameResourceUsed(RteRunnable r, RteExclusiveArea area)
        {
            // Returns true as soon as one of r's complete-runnable areas names the same resource
            // as area. Areas without ProtectCompleteRunnable are skipped, and the protection type
            // of r's area is not compared.
            foreach (RteUseExclusiveArea otherProt in r.UsedExclusiveAreas)
            {
                // use exactly the same resource - no interrupts
                if (otherProt.ProtectCompleteRunnable)
                {
                    RteExclusiveArea otherEa = otherProt.ExclusiveArea;

                    // they could have same resource, but they could have also
                    // an empty resource name
                    if (otherEa.Protection.Resource != null &&
                          area.Protection.Resource != null &&
                          !String.IsNullOrEmpty(otherEa.Protection.Resource.Name) &&
                          !String.IsNullOrEmpty(area.Protection.Resource.Name) &&
                          otherEa.Protection.Resource.Name == area.Protection.Resource.Name)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the runnable of any of the specified ports is interruptible.
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <param name="rtePorts">The ports.</param>
        /// <returns>
        /// 	<c>true</c> if a runnable is interruptible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsRunnableInterruptible(Dictionary<RtePort, ItcData> itcData, RtePort[] rtePorts)
        {
            // Ports missing from the dictionary are skipped, so an empty array, or one with only
            // unknown ports, returns false.
            foreach (RtePort rtePort in rtePorts)
            {
                ItcData localItcData;

                if (itcData.TryGetValue(rtePort, out localItcData))
                {
                    if (localItcData.runnableIsInterruptible)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the task of the specified port is interruptible.
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <param name="rtePort">The port.</param>
        /// <returns>
        /// 	<c>true</c> if the task is interruptible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTaskInterruptible(Dictionary<RtePort, ItcData> itcData, RtePort rtePort)
        {
            // Wraps the single port in an array to reuse the any-of check below.
            RtePort[] rtePorts = { rtePort };
            return IsTaskInterruptible(itcData, rtePorts);
        }

        /// <summary>
        /// Determines whether this the specified task is TaskInterruptible.
        /// </summary>
        /// <param name="otherTasks">The other tasks.</param>
        /// <param name="task">The task.</param>
        /// <returns>
        /// 	<c>true</c> if the specified task is TaskInterruptible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTaskInterruptible(List<RteTask> otherTasks, RteTask task)
        {
            // Compares the task with the highest priority in otherTasks. The list may contain the
            // task itself, which never counts against it because the comparison is strict.
            int portPriority = minPriority;

            if (task == null)
            {
                // outside Task can preempt OS Task
                return true;
            }

            if (!task.IsPreemptive)
            {
                return false;
            }

            foreach (RteTask otherTask in otherTasks)
            {
                // A null entry is treated like a null task and makes the result true at once.
                if (otherTask == null)
                {
                    return true;
                }

                if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
                {
                    portPriority = Math.Max(portPriority, otherTask.Priority);
                }
                else
                {
                    portPriority = Math.Min(portPriority, otherTask.Priority);
                }
            }

            // Example in ASCENDING order with tasks at 3 and 7, both preemptive: for 3 the top is
            // 7 and 3 < 7 gives true, while for 7 the top is 7 and the result is false. An empty
            // otherTasks leaves 0, which gives false for any non-negative priority.
            if (priorityOrder == ItcAnalyserPriorityOrderEnum.ASCENDING)
            {
                return (task.Priority < portPriority);
            }
            else
            {
                return (task.Priority > portPriority);
            }
        }

        /// <summary>
        /// Determines whether the data of any of the specified ports is changeable.
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <param name="rtePorts">The ports.</param>
        /// <returns>
        /// 	<c>true</c> if the data is changeable; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsChangeable(Dictionary<RtePort, ItcData> itcData, RtePort[] rtePorts)
        {
            // Same any-of lookup as IsRunnableInterruptible, applied to the changeable flag;
            // unknown ports are skipped.
            foreach (RtePort port in rtePorts)
            {
                ItcData localItcData;

                if (itcData.TryGetValue(port, out localItcData))
                {
                    if (localItcData.changeable)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the task of any of the specified ports is interruptible.
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <param name="rtePorts">The ports.</param>
        /// <returns>
        /// 	<c>true</c> if a task is interruptible; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsTaskInterruptible(Dictionary<RtePort, ItcData> itcData, RtePort[] rtePorts)
        {
            // True if any listed port found in the dictionary has taskIsInterruptible set; an
            // empty array gives false.
            foreach (RtePort port in rtePorts)
            {
                ItcData localItcData;

                if (itcData.TryGetValue(port, out localItcData))
                {
                    if (localItcData.taskIsInterruptible)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether any of the specified ports is atomic accessable.
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <param name="rtePorts">The ports.</param>
        /// <returns>
        /// 	<c>true</c> if a port is atomic accessable; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsAtomicAccessable(Dictionary<RtePort, ItcData> itcData, RtePort[] rtePorts)
        {
            // True if any listed port found in the dictionary is atomic, so one atomic port is
            // enough even if the others are not.
            foreach (RtePort port in rtePorts)
            {
                ItcData localItcData;

                if (itcData.TryGetValue(port, out localItcData))
                {
                    if (localItcData.atomicAccessable)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the given base type is atomic accessable.
        /// </summary>
        /// <param name="baseType">The base type.</param>
        /// <returns></returns>
        public static bool IsAtomicAccessable(RteBaseTypeEnum baseType)
        {
            // Before Boot or after Shutdown there is no table, and every type is reported as not
            // atomic.
            if (baseTypeInfo == null)
            {
                return false;
            }

            // The first entry with a matching TypeKind decides; a type missing from the table
            // gives false.
            foreach (RteBaseType glBaseType in baseTypeInfo)
            {
                if (glBaseType.TypeKind == baseType)
                {
                    return glBaseType.IsAtomicAccessible;
                }
            }

            return false;
        }


        /// <summary>
        /// Determines whether [is any runnable interruptable] [the specified ITC data].
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <returns>
        /// 	<c>true</c> if [is any runnable interruptable] [the specified ITC data]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsAnyRunnableInterruptable(Dictionary<RtePort, ItcData> itcData)
        {
            // Looks at every analysed entry, not only selected ports; an empty dictionary gives
            // false.
            foreach (ItcData data in itcData.Values)
            {
                if (data.runnableIsInterruptible)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is any Task interruptible] [the specified ITC data].
        /// </summary>
        /// <param name="itcData">The ITC data.</param>
        /// <returns>
        /// 	<c>true</c> if [is any Task interruptible] [the specified ITC data]; otherwise, <c>false</c>.
        /// </returns>
        internal static bool IsAnyTaskInterruptible(Dictionary<RtePort, ItcData> itcData)
        {
            // Same scan over all entries for the task flag.
            foreach (ItcData data in itcData.Values)
            {
                if (data.taskIsInterruptible)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is any Task interruptible] [the specified tasks].
        /// </summary>
        /// <param name="tasks">The tasks.</param>
        /// <returns>
        /// 	<c>true</c> if [is any Task interruptible] [the specified tasks]; otherwise, <c>false</c>.
        /// </returns>
        internal static bool IsAnyTaskInterruptible(List<RteTask> tasks)
        {
            // Each task is measured against the whole list, itself included, so in ASCENDING order
            // the highest-priority task never counts. The loop stops at the first interruptible
            // task. An empty list gives false and a null entry gives true.
            bool isTaskInterruptible = false;
            foreach (RteTask task in tasks)
            {
                isTaskInterruptible = IsTaskInterruptible(tasks, task);
                if (isTaskInterruptible)
                {
                    break;
                }
            }
            return isTaskInterruptible;
        }

        /// <summary>
        /// Returns the debug text of all entries joined together, or an empty string when the
        /// option is off or itcData is null.
        /// </summary>
        public static string GetFunctionComment(RteViewToTlViewEnvironment env, Dictionary<RtePort, ItcData> itcData)
        {
            String comment = "";

            if (CgOptions.EmitITCInfo)
            {
                if (itcData != null)
                {
                    foreach (ItcData localItcData in itcData.Values)
                    {
                        comment += localItcData.debugInfo;
                    }
                }
            }

            return comment;
        }
    }
}
