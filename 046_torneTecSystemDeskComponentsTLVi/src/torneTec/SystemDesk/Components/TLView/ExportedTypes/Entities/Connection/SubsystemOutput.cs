using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>
    /// An output of a subsystem seen from outside: it stands for the Outport block inside the
    /// subsystem.
    /// </summary>
    public class SubsystemOutput : OutputPort
    {
        public SubsystemOutput(TLSubsystem owner, uint number, SLOutport associatedSimulinkOutport)
            : base(owner, number, associatedSimulinkOutport.GetBlockInput(0).Dimension)
        {
            AssociatedSimulinkOutport = associatedSimulinkOutport;
            Name = associatedSimulinkOutport.BlockName;
        }

        /// <summary>The Outport block inside the subsystem this output stands for.</summary>
        public SLOutport AssociatedSimulinkOutport { get; private set; }
    }
}
