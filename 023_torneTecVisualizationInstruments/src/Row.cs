using System;
using System.Linq;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// A row of the variable array: its place on the instrument and its cells.
    /// </summary>
    [Serializable]
    public class Row
    {
        [NonSerialized]
        private MultiVarArray variableArray;
        private int top;
        private int height = 20;

        [field: NonSerialized]
        public event EventHandler TopChanged;

        [field: NonSerialized]
        public event EventHandler HeightChanged;

        public Row(MultiVarArray variableArray)
        {
            this.variableArray = variableArray;
            Cells = new CellCollection(this);
            variableArray?.Rows.Add(this);
        }

        /// <summary>
        /// The instrument the row is on; <c>null</c> after deserialization.
        /// </summary>
        public MultiVarArray VariableArray => variableArray;

        public CellCollection Cells { get; }

        /// <summary>
        /// A row stays valid while it is on a valid instrument.
        /// </summary>
        public bool IsValid => variableArray != null && variableArray.IsValid && variableArray.Rows.Contains(this);

        public int Top
        {
            get { return top; }
            set
            {
                if (top != value)
                {
                    top = value;
                    TopChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int Height
        {
            get { return height; }
            set
            {
                if (height != value)
                {
                    height = value;
                    HeightChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// A row that shows a variable: its min/max macro (setting the values to the variable's limits)
    /// is offered while the row holds a value cell.
    /// </summary>
    [Serializable]
    public class VariableRow : Row
    {
        public VariableRow(MultiVarArray variableArray)
            : base(variableArray)
        {
        }

        public bool MinMaxMacroEnabled { get; private set; }

        internal void UpdateMinMaxMacroEnabled()
        {
            MinMaxMacroEnabled = Cells.OfType<ValueColumnElement>().Any();
        }
    }
}
