using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// A subsystem: holds child blocks and the lines between them. Its ports come from its
    /// children: each Inport block gives it an input, each Outport block an output, and a trigger
    /// or action port block its trigger input.
    /// </summary>
    public class TLSubsystem : Block
    {
        private readonly List<Block> childBlocks = new List<Block>();
        private readonly List<Line> lines = new List<Line>();
        private SubsystemTriggerInput triggerPort;
        private TLModel model;

        public TLSubsystem()
            : this("Subsystem")
        {
        }

        public TLSubsystem(string name)
            : base(BlockType.Subsystem, name)
        {
            IsAtomic = true;
        }

        public bool IsAtomic { get; set; }

        /// <summary>Mask type of the subsystem (see <see cref="MaskTypes"/>).</summary>
        public uint MaskType { get; set; }

        /// <summary>
        /// Handle of the data dictionary object with the code generation options of a root
        /// subsystem: the option names are its properties, their values those of its first
        /// child, a property value list.
        /// </summary>
        public uint CodeGenOptions { get; set; }

        /// <summary>The model the subsystem belongs to, through its root subsystem.</summary>
        public TLModel Model
        {
            get { return ParentSubsystem == null ? model : ParentSubsystem.Model; }
            internal set { model = value; }
        }

        public override DSDataDictionary DD
        {
            get
            {
                TLModel owner = Model;
                return owner == null ? null : owner.DataDictinory;
            }
        }

        /// <summary>A root subsystem lies directly in the model.</summary>
        public bool IsRoot
        {
            get { return ParentSubsystem == null; }
        }

        /// <summary>Depth below the root subsystem, which is level 0.</summary>
        public int SubsystemLevel
        {
            get { return ParentSubsystem == null ? 0 : ParentSubsystem.SubsystemLevel + 1; }
        }

        public bool IsTriggered
        {
            get { return triggerPort != null; }
        }

        public List<Block> ChildBlockList
        {
            get { return childBlocks; }
        }

        public List<Line> Lines
        {
            get { return lines; }
        }

        /// <summary>
        /// Adds a block to the subsystem and returns it. An Inport block adds an input to the
        /// subsystem, an Outport block an output, a trigger or action port block the trigger
        /// input.
        /// </summary>
        public Block AddChildBlock(Block block)
        {
            block.ParentSubsystem = this;
            childBlocks.Add(block);
            if (block is SLInport)
            {
                SubsystemInput input = new SubsystemInput(this, (uint)GetNumberOfInports(), block);
                AddInputPort(input);
                ((SLInport)block).AssociatedSubsystemInput = input;
            }
            else if (block is SLOutport)
            {
                SubsystemOutput output = new SubsystemOutput(this, (uint)GetNumberOfOutports(), (SLOutport)block);
                AddOutputPort(output);
                ((SLOutport)block).AssociatedSubsystemOutput = output;
            }
            else if (block is SLTrigger)
            {
                triggerPort = new SubsystemTriggerInput(this, block, ((SLTrigger)block).BlockKind);
                ((SLTrigger)block).AssociatedSubsystemInput = triggerPort;
            }
            else if (block is SLActionPort)
            {
                triggerPort = new SubsystemTriggerInput(this, block, TriggerBlockKind.Ifaction);
                ((SLActionPort)block).AssociatedSubsystemInput = triggerPort;
            }
            return block;
        }

        /// <summary>The trigger or if-action input; null for a subsystem that isn't triggered.</summary>
        public SubsystemTriggerInput GetTriggerPort()
        {
            return triggerPort;
        }

        public SubsystemInput GetSubsystemInput(int number)
        {
            return (SubsystemInput)GetBlockInput(number);
        }

        /// <summary>The input that stands for an Inport block of the subsystem.</summary>
        public SubsystemInput GetSubsystemInput(Block inportBlock)
        {
            foreach (InputPort port in Inputs)
            {
                SubsystemInput input = port as SubsystemInput;
                if (input != null && input.AssociatedSimulinkBlock == inportBlock)
                {
                    return input;
                }
            }
            return null;
        }

        public SubsystemOutput GetSubsystemOutput(int number)
        {
            return (SubsystemOutput)GetBlockOutput(number);
        }

        /// <summary>The output that stands for an Outport block of the subsystem.</summary>
        public SubsystemOutput GetSubsystemOutput(Block outportBlock)
        {
            foreach (OutputPort port in Outputs)
            {
                SubsystemOutput output = port as SubsystemOutput;
                if (output != null && output.AssociatedSimulinkOutport == outportBlock)
                {
                    return output;
                }
            }
            return null;
        }
    }
}
