using System;
using System.Collections;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Common.Components
{
    /// <summary>
    /// The bus manager as the simulator kernel and backplane see it: buses are built from the
    /// simulation system, messages sent by VPU bus controllers come in through
    /// <see cref="BusMessageReceived"/>, and transfers go out as sim commands and events.
    /// </summary>
    public interface IBusManager
    {
        /// <summary>A message is delivered to a receiving controller.</summary>
        event Action<IBusController, IBusMessage, byte[]> SendBusMessage;

        /// <summary>The sender's message has been transmitted.</summary>
        event Action<IBusController, IBusMessage> ConfirmBusMessage;

        /// <summary>A sim command is to be queued by the backplane.</summary>
        event Action<SimCommand> AddSimCommand;

        void Initialize(ISimulationSystem simulationSystem);

        void PrepareToStart();

        void CyclicNotification();

        void Reset();

        void SimulationComplete();

        void BusMessageReceived(double simulationTime, IBusController senderBusController, IBusMessage senderBusMessage, byte[] busMessageData, Hashtable receptionOptions);
    }
}
