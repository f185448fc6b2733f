/*
 * Simulation command that, when triggered, asks its bus to schedule at the command's TriggerTime;
 * the queue passed to Trigger is not used.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;

namespace torneTec.Veos.Components.BusManager.Internal.SimCommands
{
    internal class ScheduleSimCommand : SimCommand
    {
        #region Constructors and Destructors

        internal ScheduleSimCommand(Bus bus)
        {
            // A null bus is rejected here, so Trigger never dereferences null.
            if (bus == null)
            {
                throw new ArgumentNullException("bus");
            }

            this.bus = bus;
        }

        #endregion

        #region Public Methods

        public override void Trigger(IPriorityQueue<SimCommand> simCommandQueue)
        {
            bus.Schedule(TriggerTime);
        }

        #endregion

        #region Fields

        private readonly Bus bus;

        #endregion
    }
}
