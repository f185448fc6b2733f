/*
 * Exposes one cell of the data grid to UI Automation. It reads the cell's text and screen bounds
 * from the grid's cell array. It decides the read-only state from where the cell sits: the corner,
 * the row-0 axis, the column-0 axis or the value area. Both reads move to the grid control's
 * owning thread when they are called from another thread.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Drawing;
    using System.Windows;
    using System.Windows.Forms;

    using torneTec.Visualization.Instruments.TableEditor;

    internal class DataGridCellProvider : GridCellProviderBase
    {
        public override bool IsReadOnly
        {
            get
            {
                // The corner cell (0,0) is always read-only. Other cells follow a flag chosen by
                // position, for example (3,0) uses YAxisReadonly, (0,2) uses XAxisReadonly and
                // (2,5) uses FunctionValueReadOnly.
                if (RowIndex == 0 && ColumnIndex == 0)
                {
                    return true;
                }

                if (RowIndex > 0 && ColumnIndex == 0)
                {
                    return this.Grid.YAxisReadonly;
                }

                if (RowIndex == 0 && ColumnIndex > 0)
                {
                    return this.Grid.XAxisReadonly;
                }

                return this.Grid.FunctionValueReadOnly;
            }
        }

        public DataGridCellProvider(DataGridRowProvider parentProvider, GridWithLabel grid, int rowIndex, int columnIndex) : base(parentProvider, grid, rowIndex, columnIndex)
        {
        }

        private GridWithLabel Grid
        {
            get
            {
                return this.GridObject as GridWithLabel;
            }
        }

        public override void SetValue(string value)
        {

        }

        protected override Rect GetBounds()
        {
            var grid = this.Grid.GridPanel.Control; 
            if (grid.InvokeRequired)
            {
                // Re-runs this method on the control's owning thread, where InvokeRequired is
                // false, and unboxes the returned Rect.
                return (System.Windows.Rect)grid.Invoke(this.GetBounds);
            }

            // Cell bounds are in grid client coordinates, so they are converted to screen
            // coordinates before being returned.
            Rectangle rect = this.Grid.Cells[this.RowIndex, this.ColumnIndex].Bounds;
            return grid.RectangleToScreen(rect).ToRect();
        }

        protected override string GetValue()
        {
            var grid = this.Grid.GridPanel.Control;

            if (grid.InvokeRequired)
            {
                return (string)grid.Invoke(this.GetValue);
            }

            return this.Grid.Cells[RowIndex, ColumnIndex].Text;
        }
    }
}
