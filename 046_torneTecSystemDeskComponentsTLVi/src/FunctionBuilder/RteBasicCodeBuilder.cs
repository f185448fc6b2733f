/*
 * Holds a software-component name, port ID and element name as protected state, and provides
 * static helpers that collect and validate waitpoints for a set of ports. GetWaitPoints wraps
 * every port event that carries a waitpoint in a TlViewWaitPoint. CheckWaitpointCompatibility
 * validates such a list and takes the task and timeout counter increments from its first entry.
 * GetRunnablesByPortsAndTask gathers the distinct port-owning runnables that are mapped to one
 * task.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Object providing basic helper functions for code builders.
    /// </summary>
    internal partial class RteBasicCodeBuilder
    {
        #region protected members
        protected string swcPortId;
        protected string swc;
        /// <summary>
        /// Unlike swc and swcPortId, element has no public property, so only this class and its
        /// subclasses can read it.
        /// </summary>
        protected string element;
        #endregion

        #region constructor
        public RteBasicCodeBuilder(string swcPortId, string swc, string element)
        {
            this.swc = swc;
            this.swcPortId = swcPortId;
            this.element = element;
        }
        #endregion

        #region public properties
        public string Swc
        {
            get { return swc; }
            set { swc = value; }
        }
        public string SwcPortId
        {
            get { return swcPortId; }
            set { swcPortId = value; }
        }
        #endregion

        #region static methods
        /// <summary>
        /// Keeps the order of first occurrence and lists each runnable once. Contains is a linear
        /// search, so the cost grows quadratically with the number of ports. Tasks are compared
        /// with ==, and a port without an owner would throw.
        /// </summary>
        public static List<RteRunnable> GetRunnablesByPortsAndTask(RtePort[] rtePorts, RteTask task)
        {
            List<RteRunnable> usedRunnables = new List<RteRunnable>();
            foreach (RtePort rtePort in rtePorts)
            {
                RteRunnable owner = rtePort.Owner;
                if (owner.Task == task && !usedRunnables.Contains(owner))
                    usedRunnables.Add(owner);
            }

            return usedRunnables;
        }
        public static bool CheckWaitpointCompatibility(List<TlViewWaitPoint> waitPoints, out RteTask waitPointTask, 
            out uint timeoutIncrements)
        {
            bool wpIsValid = true;

            // Every waitpoint must pass its own check. The &= operator evaluates each check
            // without short-circuiting.
            if (waitPoints != null && waitPoints.Count > 0)
            {
                for (int i = 0; i < waitPoints.Count; i++)
                {
                    wpIsValid &= waitPoints[i].CheckWaitPoint();
                }
                // Compatibility is checked only between neighbours, and only when every individual
                // check passed. For three waitpoints, the pairs checked are (0,1) and (1,2).
                if (wpIsValid && waitPoints.Count > 1)
                {
                    for (int i = 1; i < waitPoints.Count; i++)
                    {
                        wpIsValid &= TlViewWaitPoint.CheckCompatibility(waitPoints[i - 1], waitPoints[i]);
                    }
                }
            }

            // A null or empty list returns true, with a null task and zero increments. An invalid
            // list returns false, with the same null and zero outputs.
            if (wpIsValid && waitPoints != null && waitPoints.Count > 0)
            {
                // Task and timeout come from the first waitpoint alone. The checks above are what
                // make the rest of the list consistent with it.
                waitPointTask = waitPoints[0].Task;
                timeoutIncrements = RteOsBuilder.GetTimeOutCounterIncrements(waitPoints[0].Timeout);
            }
            else
            {
                waitPointTask = null;
                timeoutIncrements = 0;
            }

            return wpIsValid;
        }
        /// <summary>
        /// Each port matches at most one branch, tested in this order. Events that have no
        /// waitpoint are skipped.
        /// </summary>
        public static List<TlViewWaitPoint> GetWaitPoints(RtePort[] ports)
        {
            List<TlViewWaitPoint> waitPoints = new List<TlViewWaitPoint>();
            foreach (RtePort port in ports)
            {
                if (port is RteRequireSenderReceiverPort)
                {
                    RteRequireSenderReceiverPort rcvPort = port as RteRequireSenderReceiverPort;
                    foreach (RteViewEvent rteViewEvent in rcvPort.RteViewEvents)
                    {
                        if (rteViewEvent is RteDataReceivedEvent &&
                            ((RteDataReceivedEvent)rteViewEvent).WaitPoint != null)
                        {
                            TlViewWaitPoint waitPoint = new TlViewWaitPoint(rcvPort, rteViewEvent as RteDataReceivedEvent);
                            waitPoints.Add(waitPoint);
                        }
                    }
                }
                else if (port is RteProvideSenderReceiverPort)
                {
                    RteProvideSenderReceiverPort sndPort = port as RteProvideSenderReceiverPort;
                    foreach (RteViewEvent rteViewEvent in sndPort.RteViewEvents)
                    {
                        if (rteViewEvent is RteDataSendCompletedEvent &&
                            ((RteDataSendCompletedEvent)rteViewEvent).WaitPoint != null)
                        {
                            TlViewWaitPoint waitPoint = new TlViewWaitPoint(sndPort, rteViewEvent as RteDataSendCompletedEvent);
                            waitPoints.Add(waitPoint);
                        }
                    }
                }
                else if (port is RteRequireClientServerPort)
                {
                    RteRequireClientServerPort clSPort = port as RteRequireClientServerPort;
                    foreach (RteViewEvent rteViewEvent in clSPort.RteViewEvents)
                    {
                        if (rteViewEvent is RteAsynchronousServerCallReturnsEvent &&
                            ((RteAsynchronousServerCallReturnsEvent)rteViewEvent).WaitPoint != null)
                        {
                            TlViewWaitPoint waitPoint = new TlViewWaitPoint(clSPort, rteViewEvent as RteAsynchronousServerCallReturnsEvent);
                            waitPoints.Add(waitPoint);
                        }
                    }
                }
                else if (port is RteProvideModePort)
                {
                    RteProvideModePort moPort = port as RteProvideModePort;
                    // Provide mode ports are read from ModeSwitchedAckEvents, whereas the other
                    // port kinds use RteViewEvents.
                    foreach (RteViewEvent rteViewEvent in moPort.ModeSwitchedAckEvents)
                    {
                        if (rteViewEvent is RteModeSwitchedAckEvent &&
                            ((RteModeSwitchedAckEvent)rteViewEvent).WaitPoint != null)
                        {
                            TlViewWaitPoint waitPoint = new TlViewWaitPoint(moPort, rteViewEvent as RteModeSwitchedAckEvent);
                            waitPoints.Add(waitPoint);
                        }
                    }
                }
            }

            return waitPoints;
        }
        #endregion
    }
}
