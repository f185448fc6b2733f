using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// A cell of the variable array, where a row and a column cross. The instrument draws its cells
    /// and hands them its mouse and key events.
    /// </summary>
    [Serializable]
    public abstract class GridCell : ISerializable, IDeserializationCallback, INotifyPropertyChanged, IDisposable
    {
        [NonSerialized]
        private MultiVarArray variableArray;
        private readonly Row row;
        private readonly ColumnBase column;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected GridCell(MultiVarArray variableArray, Row row, ColumnBase column)
        {
            this.variableArray = variableArray;
            this.row = row;
            this.column = column;
        }

        protected GridCell(SerializationInfo info, StreamingContext context)
        {
            // Version 1 is the first version: the row and the column.
            info.GetInt32("GridCellVersion");
            this.row = info.GetValue<Row>("GridCellRow");
            this.column = info.GetValue<ColumnBase>("GridCellColumn");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("GridCellVersion", 1); // increment this when anything about this class changes
            info.AddValue("GridCellRow", this.row);
            info.AddValue("GridCellColumn", this.column);
        }

        /// <summary>
        /// Called when the whole object graph is deserialized.
        /// </summary>
        public virtual void OnDeserialization(object sender)
        {
        }

        /// <summary>
        /// The instrument; after deserialization, the one of the row.
        /// </summary>
        public MultiVarArray VariableArray => variableArray ?? row?.VariableArray;

        /// <summary>
        /// The instrument as the layout host sees it.
        /// </summary>
        public object Instrument => VariableArray;

        public Row Row => row;

        public ColumnBase Column => column;

        /// <summary>
        /// The cell's area on the instrument, before scrolling.
        /// </summary>
        public Rectangle Bounds => new Rectangle(column.Left, row.Top, column.Width, row.Height);

        public virtual int PreferredHeight => row.Height;

        public virtual int PreferredWidth => column.Width;

        /// <summary>
        /// A cell is valid while its instrument and its row are.
        /// </summary>
        protected internal bool IsValid => VariableArray != null && VariableArray.IsValid && row != null && row.IsValid;

        /// <summary>
        /// Draws the cell's background and frame.
        /// </summary>
        public virtual void DrawEnabled(PaintEventArgs e)
        {
            Rectangle rect = VariableArray.RemoveScrollOffset(Bounds);
            using (var background = new SolidBrush(VariableArray.BackColor))
            {
                e.Graphics.FillRectangle(background, rect);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }

        /// <summary>
        /// Whether the cell has settings of its own in the property grid.
        /// </summary>
        public virtual bool IsConfigurable()
        {
            return false;
        }

        /// <summary>
        /// A press selects the cell.
        /// </summary>
        public virtual void OnLButtonDown(MouseEventArgs e)
        {
            VariableArray.SelectedCell = this;
        }

        public virtual void OnMouseLeave(EventArgs e)
        {
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Starts editing the cell (Enter, F2 or a double click).
        /// </summary>
        internal virtual void StartEditing()
        {
        }

        /// <summary>
        /// Starts editing the cell with the key typed into it.
        /// </summary>
        internal virtual void StartEditing(int key, Keys modifier)
        {
        }

        /// <summary>
        /// Repaints the cell.
        /// </summary>
        public void Invalidate()
        {
            VariableArray?.Invalidate(VariableArray.RemoveScrollOffset(Bounds));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
