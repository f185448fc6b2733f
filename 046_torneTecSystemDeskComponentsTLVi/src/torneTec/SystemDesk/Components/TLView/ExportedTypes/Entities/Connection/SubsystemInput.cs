using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>
    /// An input of a subsystem seen from outside: it stands for the Inport block inside the
    /// subsystem that passes the signal on.
    /// </summary>
    public class SubsystemInput : InputPort
    {
        public SubsystemInput(TLSubsystem owner, uint number, Block associatedSimulinkBlock)
            : base(owner, number, dimensionOf(associatedSimulinkBlock))
        {
            AssociatedSimulinkBlock = associatedSimulinkBlock;
            Name = associatedSimulinkBlock.BlockName;
        }

        /// <summary>The block inside the subsystem this input stands for.</summary>
        public Block AssociatedSimulinkBlock { get; private set; }

        /// <summary>Name of the signal the input carries.</summary>
        public string SignalName { get; set; }

        private static uint dimensionOf(Block block)
        {
            return block.GetNumberOfOutports() > 0 ? block.GetBlockOutput(0).Dimension : 1;
        }
    }
}
