/*
 * Simulation command that carries one message for one bus. When triggered, it delivers the
 * message, confirms it and asks the bus to schedule again, all at the command's TriggerTime.
 */
using System;

using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;

namespace torneTec.Veos.Components.BusManager.Internal.SimCommands
{
    internal class TransmitSimCommand : SimCommand
    {
        #region Constructors and Destructors

        public TransmitSimCommand(Bus bus, BusMessage message)
        {
            if (bus == null)
            {
                throw new ArgumentNullException("bus");
            }

            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            this.message = message;
            this.bus = bus;
        }

        #endregion

        #region Public Methods

        public override void Trigger(IPriorityQueue<SimCommand> simCommandQueue)
        {
            // Delivery comes before ConfirmMessage, and Schedule runs last, so the bus plans its
            // next step only after this message is handled.
            bus.TransferMessage(TriggerTime, message);
            bus.ConfirmMessage(TriggerTime, message);
            bus.Schedule(TriggerTime);
        }

        #endregion

        #region Fields

        private readonly Bus bus;
        private readonly BusMessage message;

        #endregion
    }
}
