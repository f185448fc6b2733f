using System;
using System.Runtime.Serialization;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// A cell in a value column: it shows the value of the variable of its <see cref="VariableManager"/>
    /// and is refreshed when the variable, its value, its conversion mode or its display formats change.
    /// </summary>
    [Serializable]
    public abstract class ValueColumnElement : GridCell, Automation.Internal.ICellInternal
    {
        private readonly VariableManager variableManager;

        protected ValueColumnElement(MultiVarArray variableArray, Row row, ColumnBase column)
            : base(variableArray, row, column)
        {
            variableManager = new VariableManager();
            SubscribeVariableManager();
        }

        protected ValueColumnElement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            info.GetInt32("ValueColumnElementVersion");
            variableManager = info.GetValue<VariableManager>("VariableManager");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ValueColumnElementVersion", 1); // increment this when anything about this class changes
            info.AddValue("VariableManager", variableManager);
        }

        public override void OnDeserialization(object sender)
        {
            base.OnDeserialization(sender);
            SubscribeVariableManager();
        }

        public abstract ValueCellTypes CellType { get; }

        VariableArrayCellTypeConstants Automation.Internal.ICellInternal.CellType
        {
            get
            {
                switch (CellType)
                {
                    case ValueCellTypes.Bitfield:
                        return VariableArrayCellTypeConstants.VariableArrayCellTypeBitfield;
                    default:
                        throw new NotSupportedException(CellType.ToString());
                }
            }
        }

        public VariableManager VariableManager => variableManager;

        /// <summary>
        /// Disabled while no value is available, read-only for a read-only variable.
        /// </summary>
        public VisualizationState VisualizationState
        {
            get
            {
                if (variableManager.Value == null)
                {
                    return VisualizationState.Disabled;
                }
                return variableManager.ReadOnly ? VisualizationState.ReadOnly : VisualizationState.Normal;
            }
        }

        /// <summary>
        /// Opens the dialog that sets the variable's bits.
        /// </summary>
        protected void ToggleBits()
        {
            variableManager.ShowToggleBitsDialog(string.Empty);
        }

        /// <summary>
        /// Brings the cell up to date with its variable and repaints it.
        /// </summary>
        protected virtual void RefreshDisplay(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Handles a change of the connected variable.
        /// </summary>
        protected virtual void VariableChanged(object sender, EventArgs e)
        {
            RefreshDisplay(sender, e);
        }

        protected virtual void ValueConversionModeChanged(object sender, EventArgs e)
        {
            RefreshDisplay(sender, e);
        }

        protected virtual void DisplayFormatChanged(object sender, EventArgs e)
        {
            RefreshDisplay(sender, e);
        }

        /// <summary>
        /// Called after the cell wrote a value: repaints the cell.
        /// </summary>
        protected void OnValueChangeInternal(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            variableManager.VariableChanged -= VariableChanged;
            variableManager.ValueChanged -= RefreshDisplay;
            base.Dispose(disposing);
        }

        private void SubscribeVariableManager()
        {
            variableManager.VariableChanged += VariableChanged;
            variableManager.ValueChanged += RefreshDisplay;
        }
    }
}
