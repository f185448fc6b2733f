using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection
{
    /// <summary>
    /// A signal line from an output port to an input port. It lies in the subsystem that holds
    /// the source block.
    /// </summary>
    public class Line
    {
        private OutputPort input;
        private InputPort output;

        private Line(OutputPort input, InputPort output, string name)
        {
            this.input = input;
            this.output = output;
            Name = name;
        }

        /// <summary>Name of the signal the line carries; null for none.</summary>
        public string Name { get; set; }

        /// <summary>Connects an output port to an input port.</summary>
        public static Line Connect(OutputPort from, InputPort to)
        {
            return Connect(from, to, null);
        }

        /// <summary>Connects an output port to an input port, naming the signal.</summary>
        public static Line Connect(OutputPort from, InputPort to, string name)
        {
            Line line = new Line(from, to, name);
            from.Lines.Add(line);
            to.Line = line;
            TLSubsystem subsystem = from.Owner.ParentSubsystem;
            if (subsystem != null)
            {
                subsystem.Lines.Add(line);
            }
            return line;
        }

        /// <summary>The output port the line starts at.</summary>
        public OutputPort GetLineInput()
        {
            return input;
        }

        /// <summary>The input port the line ends at.</summary>
        public InputPort GetLineOutput()
        {
            return output;
        }

        /// <summary>The block the line starts at.</summary>
        public Block GetLineInputBlock()
        {
            return input.Owner;
        }

        /// <summary>Moves the end of the line to another input port.</summary>
        public void SetLineOutput(InputPort newOutput)
        {
            if (output != null && output.Line == this)
            {
                output.Line = null;
            }
            output = newOutput;
            newOutput.Line = this;
        }
    }
}
