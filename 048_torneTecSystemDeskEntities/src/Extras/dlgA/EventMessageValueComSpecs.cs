namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class EventMessageValue
    {
        /// <summary>The receiver communication specification of a required event message; null if it has none.</summary>
        public EventMessageReceiverComSpecValue RequiredComSpec { get; set; }
    }
}
