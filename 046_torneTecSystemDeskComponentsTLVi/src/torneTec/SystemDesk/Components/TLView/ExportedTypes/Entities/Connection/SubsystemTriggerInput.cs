using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>
    /// The trigger (or if-action) input of a subsystem: it stands for the trigger or action port
    /// block inside the subsystem.
    /// </summary>
    public class SubsystemTriggerInput : SubsystemInput
    {
        public SubsystemTriggerInput(TLSubsystem owner, Block associatedSimulinkBlock, TriggerBlockKind kind)
            : base(owner, 0, associatedSimulinkBlock)
        {
            Kind = kind;
            Dimension = 1;
        }

        /// <summary>Event, task or if-action trigger.</summary>
        public TriggerBlockKind Kind { get; private set; }
    }
}
