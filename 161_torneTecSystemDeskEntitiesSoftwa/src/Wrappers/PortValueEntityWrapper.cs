using torneTec.SystemDesk.Entities.EntityFoundation.EntityWrappers;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Binding wrapper over PortValue for its property dialog.</summary>
    public partial class PortValueEntityWrapper : BaseEntityWrapper<global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue>
    {
        public PortValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue entity)
            : base(entity)
        {
        }

        public static implicit operator PortValueEntityWrapper(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue entity)
        {
            return entity == null ? null : new PortValueEntityWrapper(entity);
        }
    
        /// <summary>The kinds of interface a new interface of the port can be (the selection dialog's entries, in order).</summary>
        public enum InterfaceTypeEnum
        {
            SenderInterface,
            ReceiverInterface,
            RequiredClientServerInterface,
            ProvidedClientServerInterface,
            ModeSenderInterface,
            ModeReceiverInterface,
            RequiredCalprmInterface,
            ProvidedCalprmInterface,
            calibrationReceiver
        }

        /// <summary>Whether an interface is set on the port as provided or as required.</summary>
        public enum RequiredProvided
        {
            Provided,
            Required
        }
}
}
