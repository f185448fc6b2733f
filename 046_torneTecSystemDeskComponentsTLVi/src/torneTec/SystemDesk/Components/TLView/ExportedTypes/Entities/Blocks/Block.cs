using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// A block of the TL view: a named node of a subsystem with numbered input and output ports
    /// (numbered from 0), its sample time, its drawing place (-1 where unset) and the parameter,
    /// state and work data the data dictionary export gives it.
    /// </summary>
    public class Block
    {
        private readonly List<InputPort> inputs = new List<InputPort>();
        private readonly List<OutputPort> outputs = new List<OutputPort>();
        private readonly List<TLBlockParameter> parameters = new List<TLBlockParameter>();
        private readonly List<TLBlockState> states = new List<TLBlockState>();
        private readonly List<TLBlockState> works = new List<TLBlockState>();

        public Block(BlockType blockType, string blockName)
        {
            BlockType = blockType;
            BlockName = blockName;
            DrawingPosition = new Point(-1, -1);
            DrawingSize = new Size(-1, -1);
            SampleTime = -1.0;
            CodeComment = "";
        }

        public BlockType BlockType { get; protected set; }

        public string BlockName { get; set; }

        /// <summary>The subsystem the block was added to; null for a root subsystem.</summary>
        public TLSubsystem ParentSubsystem { get; internal set; }

        public Point DrawingPosition { get; set; }

        public Size DrawingSize { get; set; }

        public double SampleTime { get; set; }

        public double SampleTimeOffset { get; set; }

        public string CodeComment { get; set; }

        /// <summary>Handle of the block in the data dictionary once exported.</summary>
        public uint DdHandle { get; set; }

        /// <summary>The data dictionary of the model the block belongs to.</summary>
        public virtual DSDataDictionary DD
        {
            get { return ParentSubsystem == null ? null : ParentSubsystem.DD; }
        }

        public List<InputPort> Inputs
        {
            get { return inputs; }
        }

        public List<OutputPort> Outputs
        {
            get { return outputs; }
        }

        public List<TLBlockParameter> Parameters
        {
            get { return parameters; }
        }

        public List<TLBlockState> States
        {
            get { return states; }
        }

        public List<TLBlockState> Works
        {
            get { return works; }
        }

        public InputPort GetBlockInput(int number)
        {
            return inputs[number];
        }

        public OutputPort GetBlockOutput(int number)
        {
            return outputs[number];
        }

        public int GetNumberOfInports()
        {
            return inputs.Count;
        }

        public int GetNumberOfOutports()
        {
            return outputs.Count;
        }

        /// <summary>Adds the next input port, of the given width.</summary>
        protected InputPort AddInput(uint dimension)
        {
            InputPort port = new InputPort(this, (uint)inputs.Count, dimension);
            inputs.Add(port);
            return port;
        }

        /// <summary>Adds the next output port, of the given width.</summary>
        protected OutputPort AddOutput(uint dimension)
        {
            OutputPort port = new OutputPort(this, (uint)outputs.Count, dimension);
            outputs.Add(port);
            return port;
        }

        internal void AddInputPort(InputPort port)
        {
            inputs.Add(port);
        }

        internal void AddOutputPort(OutputPort port)
        {
            outputs.Add(port);
        }

        public override string ToString()
        {
            return BlockType + " " + BlockName;
        }
    }
}
