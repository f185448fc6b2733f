using System;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Common.Libraries.VeosCore
{
    public abstract class SimCommand : IComparable<SimCommand>
    {
        #region Fields
        /// <summary>
        /// Shared by every command type and increased under the lock, so ids stay unique across
        /// threads until the UInt32 counter wraps.
        /// </summary>
        private static UInt32 idCount = 0;
        private static readonly Object lockObject = new Object();
        private UInt32? priority;
        #endregion

        protected SimCommand()
        {
            Initialize(null);
        }

        protected SimCommand(UInt32 priority)
        {
            Initialize(priority);
        }

        private void Initialize(UInt32? priority)
        {
            this.priority = priority;
            this.ExecuteLastAtTime = false;
            RenewId();
        }

        #region Properties
        public UInt32 Id { get; private set; }

        public Double TriggerTime { get; set; }

        public Boolean ExecuteLastAtTime { get; set; }
        #endregion

        #region Methods
        /// <exception cref="SimulatorBaseException">Cannot compare SimCommands with same identifier!</exception>
        public int CompareTo(SimCommand simCommand2)
        {
            // Order: earlier TriggerTime first; at equal time, ExecuteLastAtTime goes last, then
            // lower Id first.
            int retVal = -1; // thisCommand < simCommand2

            if (this.TriggerTime > simCommand2.TriggerTime)
                retVal = +1; // thisCommand > simCommand2
            else if (this.TriggerTime == simCommand2.TriggerTime)
            { // TriggerTime equal, use ID to compare. Global Id counter guarantees uniqueness.

                // When both commands have a priority, their Ids are compared swapped so that the
                // lower priority value also counts as the lower Id; neither object is changed.
                var thisId = this.Id;
                var otherId = simCommand2.Id;
                if (this.priority != null && simCommand2.priority != null)
                {
                    /* Check order and re-sign if needed*/

                    if (this.priority.Value < simCommand2.priority.Value && this.Id > simCommand2.Id ||
                       this.priority.Value > simCommand2.priority.Value && this.Id < simCommand2.Id)
                    {
                        thisId = simCommand2.Id;
                        otherId = this.Id;
                    }
                }

                // When both commands set the last-at-time flag, their Ids decide the order.
                if (simCommand2.ExecuteLastAtTime && !this.ExecuteLastAtTime)
                    retVal = -1; // thisCommand < simCommand2
                else if (thisId > otherId || this.ExecuteLastAtTime && !simCommand2.ExecuteLastAtTime)
                    retVal = +1; // thisCommand > simCommand2
                else if (thisId == otherId)
                    throw new SimulatorBaseException("Cannot compare SimCommands with same identifier!\n" + this.ToString()
                    + "\n" + simCommand2.ToString() + "\n" + this.Id);

            }

            return retVal;
        }

        /// <summary>
        /// Gives the command a new, larger id, which moves it behind commands with the same trigger
        /// time that already exist.
        /// </summary>
        public void RenewId()
        {
            lock (lockObject)
            {
                Id = idCount;
                idCount++;
            }
        }

        #endregion Methods

        public abstract void Trigger(IPriorityQueue<SimCommand> simCommandQueue);
    }
}
