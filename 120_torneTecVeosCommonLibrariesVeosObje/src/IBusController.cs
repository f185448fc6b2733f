using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A bus controller of a VPU: the bus it is connected to and the messages it receives and sends.
    /// </summary>
    public interface IBusController : IVeosObject, IOwnedSimulationObject<IVpu>
    {
        IVpu Owner { get; }

        /// <summary>Number of the controller inside its VPU.</summary>
        uint ControllerId { get; set; }

        BusProtocolType ControllerType { get; }

        IBus ConnectedBus { get; }

        IReadOnlyReferenceCollection<IBusMessage> RxMessages { get; }

        IReadOnlyReferenceCollection<ITransmittedBusMessage> TxMessages { get; }

        /// <summary>Connects the controller to a bus and registers it there.</summary>
        void ConnectToBus(IBus bus);

        void DisconnectFromBus();

        void AddRxMessageReference(IBusMessage busMessage);

        ITransmittedBusMessage AddTxMessageReference(IBusMessage busMessage, uint pduIdentifier);
    }

    /// <summary>
    /// A CAN controller: identifier width and filter mode.
    /// </summary>
    public interface ICanBusController : IBusController
    {
        bool IsExtended { get; set; }

        CanBusOperationMode OperationMode { get; set; }
    }

    /// <summary>
    /// A message a controller sends, with the PDU identifier it sends it under. Id and name are those
    /// of the message.
    /// </summary>
    public interface ITransmittedBusMessage : IVeosObject, IOwnedSimulationObject<IBusController>
    {
        IBusMessage BusMessageToTransmit { get; }

        uint PduIdentifier { get; set; }
    }
}
